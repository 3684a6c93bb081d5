using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The tests share the settings and create real windows, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ISFReadPlot.Tests
{
    /// <summary>
    /// This creates FormMain as Program does, reaches its controls and raises their events, and
    /// writes ISF files into a temporary folder whose name holds a '_'. The settings are put back
    /// as they were found when the test ends.
    /// </summary>
    public abstract class FormMainTestBase : IDisposable
    {
        private readonly string[] savedSettings;
        protected readonly string TestFolder;
        protected FormMain Form;

        protected FormMainTestBase()
        {
            Properties.Settings settings = Properties.Settings.Default;
            this.savedSettings = new string[] { settings.ScopeChannelNameMap, settings.TitleText, settings.XAxisTitle, settings.YAxisTitle };
            this.TestFolder = Path.Combine(Path.GetTempPath(), "isf_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.TestFolder);
        }

        public void Dispose()
        {
            if (this.Form != null)
            {
                this.Form.Dispose();
            }
            Directory.Delete(this.TestFolder, true);
            Properties.Settings settings = Properties.Settings.Default;
            settings.ScopeChannelNameMap = this.savedSettings[0];
            settings.TitleText = this.savedSettings[1];
            settings.XAxisTitle = this.savedSettings[2];
            settings.YAxisTitle = this.savedSettings[3];
        }

        /// <summary>
        /// This returns one of the form's own controls by its field name.
        /// </summary>
        protected T Get<T>(string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.Form);
        }

        protected string Log
        {
            get { return this.Get<TextBox>("textBoxDebug_TraceMessages").Text; }
        }

        protected DataGridView Grid
        {
            get { return this.Get<DataGridView>("dataGridView_DataFiles"); }
        }

        protected ZedGraph.GraphPane Chart
        {
            get { return this.Get<ZedGraph.ZedGraphControl>("zedGraphControl_Main").GraphPane; }
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// This clicks a button through its own Click event.
        /// </summary>
        protected void Click(string buttonName)
        {
            Raise(this.Get<Button>(buttonName), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// This drags the files onto the grid and drops them there when the grid accepts them, as
        /// a user does. It returns the effect that the grid chose.
        /// </summary>
        protected DragDropEffects Drop(params string[] fileNames)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, fileNames);
            DragEventArgs enter = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            Raise(this.Grid, "OnDragEnter", enter);
            if (enter.Effect != DragDropEffects.None)
            {
                Raise(this.Grid, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, enter.Effect));
            }
            return enter.Effect;
        }

        /// <summary>
        /// This writes an ISF file: a header with XIN 1.0E-6, XZE -2.0E-4, PT_OFF 0, YMU 1.0E-3,
        /// YOF 0 and YZE 0, the "#n count" block, then the samples as big-endian 16-bit values.
        /// </summary>
        protected string WriteIsf(string fileName, string channelInfo, IList<short> samples)
        {
            string count = (2 * samples.Count).ToString();
            string header = ":WFMP:BYT_N 2;NR_PT " + samples.Count + ";WFI \"" + channelInfo + ", DC coupling\";XUN \"s\";"
                + "XIN 1.0E-6;XZE -2.0E-4;PT_O 0;YUN \"V\";YMU 1.0E-3;YOF 0.0E0;YZE 0.0E0;:CURV #" + count.Length + count;
            List<byte> bytes = new List<byte>(Encoding.ASCII.GetBytes(header));
            foreach (short sample in samples)
            {
                bytes.Add((byte)(sample >> 8));
                bytes.Add((byte)sample);
            }
            string path = Path.Combine(this.TestFolder, fileName);
            File.WriteAllBytes(path, bytes.ToArray());
            return path;
        }

        /// <summary>
        /// This is a ramp of the given length that crosses zero: sample i is (i - length / 2) * 10.
        /// No byte of it is a ';'.
        /// </summary>
        protected static short[] Ramp(int length)
        {
            short[] samples = new short[length];
            for (int i = 0; i < length; i++)
            {
                samples[i] = (short)((i - length / 2) * 10);
            }
            return samples;
        }
    }
}
