/*
 * Checks that FormMain, when built, takes its chart titles and channel-name map from the settings,
 * so each test changes the settings before creating the form; the base class puts them back
 * afterwards.
 */
using Xunit;

namespace ISFReadPlot.Tests
{
    public class ConfigTests : FormMainTestBase
    {
        [Fact]
        public void SettingsGiveTheChartTitlesAndTheChannelMap()
        {
            Properties.Settings.Default.TitleText = "Bench test";
            Properties.Settings.Default.XAxisTitle = "Time";
            Properties.Settings.Default.YAxisTitle = "Amps";
            // Fields are trimmed, and the lookups show that the channel matches without regard to
            // case and that a pair not in the map gives an empty label.
            Properties.Settings.Default.ScopeChannelNameMap = " 240 , CH1 , Phase A Vce;241,CH2,Vbc";

            this.Form = new FormMain();

            Assert.Equal("Bench test", this.Chart.Title.Text);
            Assert.Equal("Time", this.Chart.XAxis.Title.Text);
            Assert.Equal("Amps", this.Chart.YAxis.Title.Text);
            Assert.Equal("Phase A Vce", this.Form.GetChannelLabel("240", "ch1"));
            Assert.Equal("Vbc", this.Form.GetChannelLabel("241", "CH2"));
            Assert.Equal(string.Empty, this.Form.GetChannelLabel("244", "CH3"));
        }

        [Fact]
        public void BadMapIsLoggedAndReplacedByTheBuiltInMap()
        {
            // The second entry lacks a label, so the whole map is refused and logged, labels come
            // from the built-in map, and the setting itself is reset to its default value.
            Properties.Settings.Default.ScopeChannelNameMap = "240,CH1,Phase A Vce;240,CH2";

            this.Form = new FormMain();

            Assert.Contains("Unable to read 'ScopeChannelNameMap' property; using default", this.Log);
            Assert.Equal("Ph A D1b Vka", this.Form.GetChannelLabel("244", "ch3"));
            Assert.Equal("Ch1", this.Form.GetChannelLabel("240", "CH1"));
            Assert.Equal(Properties.Settings.Default.Properties["ScopeChannelNameMap"].DefaultValue,
                Properties.Settings.Default.ScopeChannelNameMap);
        }
    }
}
