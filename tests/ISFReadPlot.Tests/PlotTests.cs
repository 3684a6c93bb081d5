/*
 * Checks plotting. ISF files are dropped, each row's percentage is set, and the Plot button draws
 * one curve per row, labelled from the channel map, with points scaled from the header and the
 * row's Max and Min filled in. Other tests read the header under a culture that writes decimals
 * with a comma, and plot a row whose file was deleted.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace ISFReadPlot.Tests
{
    public class PlotTests : FormMainTestBase
    {
        public PlotTests()
        {
            this.Form = new FormMain();
        }

        [Fact]
        public void PlotDataDrawsOneScaledCurvePerFile()
        {
            short[] sine = new short[1000];
            for (int i = 0; i < sine.Length; i++)
            {
                sine[i] = (short)(3000 * Math.Sin(2 * Math.PI * i / sine.Length));
            }
            // Unlike the ramp, some sample byte equals ';', so the full point count below shows
            // that such a byte inside the samples does not end the data.
            Assert.Contains(sine, sample => (byte)sample == ';' || (byte)(sample >> 8) == ';');
            this.Drop(this.WriteIsf("Ev7_240_CH1.isf", "Ch1", Ramp(100)), this.WriteIsf("Ev7_244_CH3.isf", "Ch3", sine));
            this.Grid.Rows[0].Cells["PercentageOfDataPointsToPlot"].Value = 100;
            this.Grid.Rows[1].Cells["PercentageOfDataPointsToPlot"].Value = 50;

            this.Click("buttonPlotData");

            Assert.Equal(2, this.Chart.CurveList.Count);
            CurveItem ramp = this.Chart.CurveList[0];
            Assert.Equal("Ch1", ramp.Label.Text);
            Assert.Equal(100, ramp.Points.Count);
            for (int i = 0; i < 100; i++)
            {
                // X is XZE plus i times XIN, and Y is the raw sample times YMU. For example, for i
                // = 99, X = -2.0E-4 + 99E-6 = -1.01E-4 and Y = (99 - 50) * 10 * 1.0E-3 = 0.49.
                Assert.Equal(-2.0E-4 + i * 1.0E-6, ramp.Points[i].X, 12);
                Assert.Equal((i - 50) * 10 * 1.0E-3, ramp.Points[i].Y, 12);
            }
            // Max is the last ramp point, 0.49, and Min is the first, (0 - 50) * 10 * 1.0E-3 =
            // -0.5.
            Assert.Equal(0.49, (double)this.Grid.Rows[0].Cells["MaxValue"].Value, 12);
            Assert.Equal(-0.5, (double)this.Grid.Rows[0].Cells["MinValue"].Value, 12);
            CurveItem sineCurve = this.Chart.CurveList[1];
            Assert.Equal("Ph A D1b Vka", sineCurve.Label.Text);
            // Plotting 50% of 1000 samples gives 500 points, and the peak sample 3000 scales to
            // 3.0.
            Assert.Equal(500, sineCurve.Points.Count);
            Assert.Equal(3.0, (double)this.Grid.Rows[1].Cells["MaxValue"].Value, 12);
            Assert.StartsWith("Event 7 ", this.Chart.Title.Text);
            Assert.False(this.Get<Button>("buttonPlotData").Enabled);
        }

        [Fact]
        public void HeaderDecimalsAreReadWithADotInACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, yet the header's dotted values must read the
            // same. The culture is restored in finally so later tests are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                this.Drop(this.WriteIsf("Ev7_240_CH1.isf", "Ch1", Ramp(100)));
                this.Grid.Rows[0].Cells["PercentageOfDataPointsToPlot"].Value = 100;

                this.Click("buttonPlotData");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            CurveItem ramp = this.Chart.CurveList[0];
            Assert.Equal(-2.0E-4 + 99 * 1.0E-6, ramp.Points[99].X, 12);
            Assert.Equal(0.49, ramp.Points[99].Y, 12);
        }

        [Fact]
        public void RowWhoseFileIsGoneIsLoggedAndNotDrawn()
        {
            string file = this.WriteIsf("Ev7_240_CH1.isf", "Ch1", Ramp(100));
            this.Drop(file);
            // The row already exists when the file is removed, so the failure comes at plot time:
            // it is logged and no curve is drawn.
            File.Delete(file);

            this.Click("buttonPlotData");

            Assert.Contains("Unable to open '" + file + "'", this.Log);
            Assert.Empty(this.Chart.CurveList);
        }
    }
}
