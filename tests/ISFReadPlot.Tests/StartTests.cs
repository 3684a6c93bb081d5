/*
 * Checks the form right after it is built with the current settings: window title, help and config
 * lines in the log, axis titles, and both buttons disabled. It also checks that Clear Log empties
 * the log.
 */
using System.Windows.Forms;
using Xunit;

namespace ISFReadPlot.Tests
{
    public class StartTests : FormMainTestBase
    {
        [Fact]
        public void StartShowsHelpConfigAndSettingsTitles()
        {
            this.Form = new FormMain();

            Assert.Equal("Tektronix Scope Data Plotter V1.0", this.Form.Text);
            Assert.StartsWith("This application reads in and plots scope waveform files", this.Log);
            Assert.Contains("Config loaded", this.Log);
            Assert.Equal(Properties.Settings.Default.XAxisTitle, this.Chart.XAxis.Title.Text);
            Assert.Equal(Properties.Settings.Default.YAxisTitle, this.Chart.YAxis.Title.Text);
            Assert.False(this.Get<Button>("buttonPlotData").Enabled);
            Assert.False(this.Get<Button>("buttonMain_ClearPlots").Enabled);
        }

        [Fact]
        public void ClearLogEmptiesTheLog()
        {
            this.Form = new FormMain();

            // The log already holds the start-up text, so an empty result shows that Clear Log
            // removed it.
            this.Click("buttonMain_ClearLog");

            Assert.Equal(string.Empty, this.Log);
        }
    }
}
