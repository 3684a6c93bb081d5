/*
 * Drives the file grid the way a user does, dropping ISF files written to a temporary folder onto
 * it. The tests check the row each file gets, how repeated files and other file types are handled,
 * how the plot-percentage cell is kept in range, and what clearing does. Each test starts with a
 * fresh form.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ISFReadPlot.Tests
{
    public class DataFileTests : FormMainTestBase
    {
        public DataFileTests()
        {
            this.Form = new FormMain();
        }

        [Fact]
        public void DroppedFilesGetOneRowEach()
        {
            // The event number and channel come from the name's '_' parts, and the temporary
            // folder's name also holds '_', so the path case is covered too; '.ISF' in upper case
            // is accepted as well.
            string first = this.WriteIsf("Ev100_244_CH3.isf", "Ch3", Ramp(40));
            string second = this.WriteIsf("5_241_CH4.ISF", "Ch4", Ramp(30));

            Assert.Equal(DragDropEffects.Copy, this.Drop(first, second));

            Assert.Equal(2, this.Grid.Rows.Count);
            DataGridViewCellCollection row = this.Grid.Rows[0].Cells;
            Assert.Equal(100u, row["EventID"].Value);
            Assert.Equal("CH3", row["Channel"].Value);
            Assert.Equal("Ph A D1b Vka", row["Label"].Value);
            Assert.Equal(40, row["TotalNumberOfDataPoints"].Value);
            // Max and Min stay 0 until the data is plotted.
            Assert.Equal(52, row["PercentageOfDataPointsToPlot"].Value);
            Assert.Equal("Ch3, DC coupling", row["Description"].Value);
            Assert.Equal(0, row["MaxValue"].Value);
            Assert.Equal(0, row["MinValue"].Value);
            Assert.Equal(first, row["FileName"].Value);
            row = this.Grid.Rows[1].Cells;
            Assert.Equal(5u, row["EventID"].Value);
            Assert.Equal("CH4", row["Channel"].Value);
            Assert.Equal("Vbc", row["Label"].Value);
            Assert.Equal(30, row["TotalNumberOfDataPoints"].Value);
            // The title names event 5, the event of the second file dropped, and both buttons are
            // enabled once the grid has rows.
            Assert.StartsWith("Event 5 ", this.Chart.Title.Text);
            Assert.True(this.Get<Button>("buttonPlotData").Enabled);
            Assert.True(this.Get<Button>("buttonMain_ClearPlots").Enabled);
        }

        [Fact]
        public void FileAlreadyInTheGridIsLoggedAndNotAdded()
        {
            string file = this.WriteIsf("Ev1_240_CH1.isf", "Ch1", Ramp(10));
            this.Drop(file);

            // The same path is dropped a second time, so the grid keeps one row and logs the
            // repeat.
            this.Drop(file);

            Assert.Equal(1, this.Grid.Rows.Count);
            Assert.Contains("File '" + file + "' already exists in the grid", this.Log);
        }

        [Fact]
        public void DropHoldingAFileThatIsNotIsfIsRefused()
        {
            string file = this.WriteIsf("Ev1_240_CH1.isf", "Ch1", Ramp(10));
            string text = Path.Combine(this.TestFolder, "notes.txt");
            File.WriteAllText(text, "notes");

            // One non-ISF file makes DragEnter choose None, so no drop happens and even the valid
            // ISF file gets no row.
            Assert.Equal(DragDropEffects.None, this.Drop(file, text));
            Assert.Equal(0, this.Grid.Rows.Count);
        }

        [Fact]
        public void PercentToPlotIsKeptWithin0And100()
        {
            this.Drop(this.WriteIsf("Ev1_240_CH1.isf", "Ch1", Ramp(10)));
            DataGridViewCell cell = this.Grid.Rows[0].Cells["PercentageOfDataPointsToPlot"];

            // Values above 100 become 100, and values below 0 or not numeric become 0, both stored
            // back as int. A value already in range is left as the string that was typed.
            cell.Value = "150";
            Assert.Equal(100, cell.Value);
            cell.Value = "-5";
            Assert.Equal(0, cell.Value);
            cell.Value = "abc";
            Assert.Equal(0, cell.Value);
            cell.Value = "75";
            Assert.Equal("75", cell.Value);
        }

        [Fact]
        public void ClearPlotsEmptiesTheGridAndTheChart()
        {
            this.Drop(this.WriteIsf("Ev1_240_CH1.isf", "Ch1", Ramp(10)));
            this.Click("buttonPlotData");
            Assert.Single(this.Chart.CurveList);

            // Clearing also restores the default title and disables both buttons, as at start.
            this.Click("buttonMain_ClearPlots");

            Assert.Equal(0, this.Grid.Rows.Count);
            Assert.Empty(this.Chart.CurveList);
            Assert.Equal("Waveform Plots", this.Chart.Title.Text);
            Assert.False(this.Get<Button>("buttonPlotData").Enabled);
            Assert.False(this.Get<Button>("buttonMain_ClearPlots").Enabled);
        }
    }
}
