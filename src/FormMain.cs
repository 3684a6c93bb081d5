/*
 * Turns oscilloscope ".ISF" waveform files into plotted curves on a ZedGraph chart, with a grid
 * listing each queued file. Files come in by drag and drop or the File Open menu; ProcessDataFiles
 * reads only each header, fills one grid row per new file and enables the buttons. The Plot Data
 * button calls RenderPlot, which walks the grid rows, decodes each header with ParseHeader and
 * turns the first '% to Plot' share of the sample bytes into scaled points. Each row's points
 * become one curve, and its running minimum and maximum are written back into the grid. The
 * constructor must assign graphPane before ReadAppConfig, which loads the scope/channel label map
 * and the chart titles from the application settings.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Globalization;
using ZedGraph;
using System.Runtime.InteropServices;

namespace ISFReadPlot
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Attached to the tab control and the Plot Data button in the constructor.
        /// </summary>
        ToolTip toolTipDataGrid = new ToolTip();
        ToolTip toolTipPlotDataButton = new ToolTip();

        #region Local members

        /// <summary>
        /// Scaling and size fields that ParseHeader fills from the text header of one file. Fields
        /// whose key is absent keep their default of 0 or null.
        /// </summary>
        public struct ISFHeader
        {
            public int BYTE_NUMBER;   // from header "BYT_N " 
            /// <summary>
            /// Shown in the grid's 'Total # of Pts' column; RenderPlot sizes its read from the file
            /// length instead.
            /// </summary>
            public int NR_PT;         // from header "NR_PT "
            /// <summary>
            /// Used by RenderPlot as the index of the point that lands on X_ZERO.
            /// </summary>
            public double PT_OFF;     // from header "PT_OF "
            public string WFI;        // from header "WFI " describes type of waveform

            public string X_UNIT;     // from hdr "XUN "
            public double X_INCR;     // from hdr "XIN "
            public double X_ZERO;     // from hdr "XZE "

            public string Y_UNIT;     // from hdr "YUN "
            public double Y_OFF;      // from hdr "YOF "
            /// <summary>
            /// With Y_MULT 0, as when the key is missing, every decoded Y collapses to Y_ZERO.
            /// </summary>
            public double Y_MULT;     // from hdr "YMU "
            public double Y_ZERO;     // from hdr "YZE "
        }
        /// <summary>
        /// Marks where the text header ends. The next byte is one ASCII digit N, followed by N
        /// ASCII digits giving the byte count of the sample block.
        /// </summary>
        private const byte ISF_END_OF_HEADER = 35;  // hex 0x23 = ASCII "#"
        /// <summary>
        /// The '#' has to appear within this many leading bytes, or neither reader finds the header
        /// end.
        /// </summary>
        private const int ISF_HEADER_LENGTH_MAX = 1024;
        /// <summary>
        /// One row per configured channel, with three columns indexed by SCOPE_NAME, SCOPE_CHANNEL
        /// and SCOPE_CH_DESC.
        /// </summary>
        private string[,] ScopeChannelNameMap;
        /// <summary>
        /// Number of rows in ScopeChannelNameMap that GetChannelLabel searches; it is set together
        /// with the array in ReadAppConfig.
        /// </summary>
        private int ScopeChannelMapRecordCount;
        //
        // this the waveform array byte order
        //
        [StructLayout(LayoutKind.Explicit, Pack = 1, Size = 2)]
        public struct WFMValue
        {   // WFM SIGNED DATA, 16-bit Binary Format 
            // note Big-Endian upper byte stored before lower byte
            [FieldOffset(0)]
            public byte b0;  // lower byte
            /// <summary>
            /// With both bytes and s at explicit offsets, writing b0 and b1 builds s with no
            /// shifting. On a little-endian host, b0 is the low byte and b1 the high byte of s.
            /// </summary>
            [FieldOffset(1)]
            public byte b1;  // upper byte

            /// <summary>
            /// Shares the two bytes of b0 and b1. For the stored pair 0x01, 0x02 placed as b1 =
            /// 0x01, b0 = 0x02, s reads 0x0102 = 258; the pair 0xFF, 0xFE gives -2.
            /// </summary>
            [FieldOffset(0)]
            public Int16 s;
        };

        /// <summary>
        /// Column indexes into ScopeChannelNameMap and into the default table in ReadAppConfig.
        /// </summary>
        const byte SCOPE_NAME = 0;
        const byte SCOPE_CHANNEL = 1;
        const byte SCOPE_CH_DESC = 2;

        /// <summary>
        /// Help text written into the log box when the form opens; ClearLog erases it.
        /// </summary>
        private const string motd = "This application reads in and plots scope waveform files that use the Tektronix '.ISF' format.  The '.ISF' binary format file is created when channel waveform data is saved out of an oscilloscope.\r\nEither drag&drop the '.ISF' files into the grid on the other tab OR use the 'File Open' menu selection.  Once all the ISF files are in the grid, enter the percent (starting from the beginning) to plot into the '% to plot' column in the grid.  Then press the 'Plot Data' button to render the waveforms.  Depending on your computer, the number of channels and the percentages to plot, this can take up to 5 minutes.\r\n\r\nIf the file name follows the supported naming format, the title bar and legend are automatically populated.  The format is \"EventNumber '_' ScopeName '_' ChannelNumber.ISF\"; for example: 'Ev_100_CH3.isf'\r\nThe text for the title bar, x and y axis and plot legend are extracted from the '.config' file located in the installation directory.  The first field in the 'ScopeChannelNameMap' list is the ScopeName, the next field is the ChannelNumber and the last field is the ChannelDescription.  Each the fields are comma-separated values and the sets are semi-colon separted; for example '240,CH1,Phase A Vce' sets the legend entry for channel 1 (CH1) on ScopeName '240' to 'Phase A Vce'.  As the data is plotted, the 'Min' and 'Max' values are shown in the grid.\r\n\r\nWritten in C# by Ron Solsario\r\n";
        #endregion End local members -------------------------------------------------------------

        #region Local helper functions ------------------------------------------------------------

        /// <summary>
        /// Searches the label map row by row and returns the description of the first row whose
        /// scope name matches exactly and whose channel matches ignoring case. For scope "240" and
        /// channel "ch3" with the defaults, it returns "Ic1". With no match, it returns an empty
        /// string.
        /// </summary>
        public string GetChannelLabel(string IP, string Channel)
        {
            string strRetVal = string.Empty;
            for (int iRow = 0; iRow < ScopeChannelMapRecordCount;iRow++)
            {
                // The scope name is compared case-sensitively; callers pass ScopeID.ToString(), so
                // a file name part "0240" is looked up as "240" and a non-numeric part as "0".
                if (ScopeChannelNameMap[iRow, SCOPE_NAME] == IP
                    && ScopeChannelNameMap[iRow, SCOPE_CHANNEL].ToUpper() == Channel.ToUpper())
                {
                    return ScopeChannelNameMap[iRow, SCOPE_CH_DESC];
                }
            }

            return strRetVal;
        }
        /// <summary>
        /// Loads the channel label map and the chart's title and axis texts from the application
        /// settings, logging each step to the log box. A setting that cannot be read is replaced by
        /// its default, written back and saved, so the next start reads the default. graphPane must
        /// already be assigned, because the titles are written to it.
        /// </summary>
        private void ReadAppConfig()
        {
            //
            // hard code some defaults in case the app.config file is borked
            //
            string[,] strScopeChannelNameMap = {   { "240",    "CH1",  "Ch1"}
                                                  ,{ "240",    "CH2",  "Ch2"}
                                                  ,{ "240",    "CH3",  "Ic1"}
                                                  ,{ "240",    "CH4",  "Ia2"}
                                        
                                                  ,{ "241",    "CH1",  "Ch1"}
                                                  ,{ "241",    "CH2",  "Ch2"}
                                                  ,{ "241",    "CH3",  "Vab"}
                                                  ,{ "241",    "CH4",  "Vbc"}
                                        
                                                  ,{ "244",    "CH1",  "Ch1"}
                                                  ,{ "244",    "CH2",  "Ch2"}
                                                  ,{ "244",    "CH3",  "Ph A D1b Vka"}
                                                  ,{ "244",    "CH4",  "Ph A Q4 Vce"}
                                        
                                                  ,{ "243",    "CH1",  "Ch1"}
                                                  ,{ "243",    "CH2",  "Ch2"}
                                                  ,{ "243",    "CH3",  "100kHz Out"}
                                                  ,{ "243",    "CH4",  "Ia2"}
                                        
                                                  ,{ "245",    "CH1",  "Ch1"}
                                                  ,{ "245",    "CH2",  "Ch2"}
                                                  ,{ "245",    "CH3",  "Ph B D1b Vka"}
                                                  ,{ "245",    "CH4",  "Ph B Q4 Vce"}
                                                  
                                                  ,{ "246",    "CH1",  "Ch1"}
                                                  ,{ "246",    "CH2",  "Ch2"}
                                                  ,{ "246",    "CH3",  "100kHz Out"}
                                                  ,{ "246",    "CH4",  "Ib2"}
                                        
                                                  ,{ "247",    "CH1",  "Ch1"}
                                                  ,{ "247",    "CH2",  "Ch2"}
                                                  ,{ "247",    "CH3",  "Ph C D1b Vka"}
                                                  ,{ "247",    "CH4",  "Ph C Q4 Vce"}
                                        
                                                  ,{ "248",    "CH1",  "Ch1"}
                                                  ,{ "248",    "CH2",  "Ch2"}
                                                  ,{ "248",    "CH3",  "100kHz Out"}
                                                  ,{ "248",    "CH4",  "Ic2"}
                                                };
            // Holds whichever setting is being read; each block below overwrites it before using
            // it.
            object oValue = null;
            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() + ": Loading Config\r\n";
            //
            // scope name map
            //
            try
            {
                oValue = Properties.Settings.Default.ScopeChannelNameMap;
                // Records are separated by ';' and fields by ','; for example
                // "240,CH1,Ch1;240,CH2,Ch2" yields two rows.
                string[] recordArrayNames = oValue.ToString().Split(';');
                textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() + ": Found '" + recordArrayNames.Length + "' rows in 'ScopeChannelNameMap'\r\n";
                ScopeChannelMapRecordCount = recordArrayNames.Length;
                // Sized from the record count before any record is checked, so a bad record
                // anywhere discards the whole setting through the catch below.
                ScopeChannelNameMap = new string[ScopeChannelMapRecordCount,3];
                for (int i = 0; i < ScopeChannelMapRecordCount; i++)
                {
                    // An empty setting or a trailing ';' gives a record with one field, which
                    // fails the three-field check and causes the defaults to be used.
                    string[] recordFieldValues = recordArrayNames[i].Trim().Split(',');
                    if (recordFieldValues.Length == 3)
                    {
                        // each record should have 3 fields
                        for (int iField = 0; iField < 3; iField++)
                        {
                            // Fields are trimmed, so "240, CH1 , Ch1" stores "CH1" and "Ch1"
                            // without the spaces.
                            ScopeChannelNameMap[i, iField] = recordFieldValues[iField].Trim();
                        }
                    }
                    else
                    {
                        textBoxDebug_TraceMessages.Text += DateTime.Now.ToString().Trim() +
                            ": Error in 'ScopeChannelMapRecord' row '" + i + "' has " + recordFieldValues.Length
                            + " fields and not " + 3 + " fields as required; using default\r\n";
                        // Thrown on purpose so the catch below replaces the partly filled map with
                        // the hard-coded table.
                        throw new ApplicationException("Error in 'ScopeChannelMapRecord' row '"
                            + i + "' has " + recordFieldValues.Length
                            + " fields and not " + 3 + " fields as required; using default");

                    }
                }
            }
            catch (Exception eXec)
            {
                // Also reached if the setting itself is null, since ToString then throws.
                textBoxDebug_TraceMessages.Text += 
                                              DateTime.Now.ToString() +
                                              ": Unable to read 'ScopeChannelNameMap' property; using default; error is " + eXec.ToString() + 
                                              "\r\n";
                //
                // bad records so use the hard code and save off
                //
                StringBuilder sbMap = new StringBuilder();
                // Rebuilds the setting string in the same "scope,channel,description" format with
                // ';' between rows, so the next start parses it without error.
                for (int iRow = 0; iRow < strScopeChannelNameMap.GetLength(0); iRow++)
                {
                    if (iRow > 0)
                    {
                        sbMap.Append(';');
                    }
                    sbMap.Append(strScopeChannelNameMap[iRow, SCOPE_NAME] + "," + strScopeChannelNameMap[iRow, SCOPE_CHANNEL]
                        + "," + strScopeChannelNameMap[iRow, SCOPE_CH_DESC]);
                }
                Properties.Settings.Default.ScopeChannelNameMap = sbMap.ToString();
                // From here on the map holds the hard-coded table, which has all three fields in
                // every row, so GetChannelLabel never meets a null cell.
                ScopeChannelNameMap = strScopeChannelNameMap;
                ScopeChannelMapRecordCount = strScopeChannelNameMap.GetLength(0);
                Properties.Settings.Default.Save();
            }

            //
            // Title
            //
            try
            {
                // If reading the setting throws, the catch stores the default and saves it, so
                // later starts find a value.
                oValue = Properties.Settings.Default.TitleText;
            }
            catch (Exception Exec)
            {
                oValue = "Waveform Plots";
                Properties.Settings.Default.TitleText = oValue.ToString();
                Properties.Settings.Default.Save();

                textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                    ": Unable to read 'TitleText' property; using default; error is " + Exec.ToString() + 
                    "\r\n";
            }
            // This title stays on the chart until a file's name sets an event title or Clear Plots
            // resets it.
            graphPane.Title.Text = oValue.ToString();
            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                    ": Found graph 'Title text' of '" + graphPane.Title.Text + 
                    "'\r\n";
            //
            // X-Axis
            //
            try
            {
                oValue = Properties.Settings.Default.XAxisTitle;
            }
            catch (Exception Exec)
            {
                oValue = "Seconds";
                Properties.Settings.Default.XAxisTitle = oValue.ToString();
                Properties.Settings.Default.Save();

                textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                    ": Unable to read 'XAxisTitle' property; using default; error is " + Exec.ToString() +
                    "\r\n";
            }
            // Same read, fall back and save pattern as the title, applied to the X axis label.
            graphPane.XAxis.Title.Text = oValue.ToString();

            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                    ": Found 'X axis title text' of '" + graphPane.XAxis.Title.Text +
                    "'\r\n";
            //
            // Y-Axis 
            //
            try
            {
                oValue = Properties.Settings.Default.YAxisTitle;
            }
            catch (Exception Exec)
            {
                oValue = "Currents in AMPS and Voltage in Volts";
                Properties.Settings.Default.YAxisTitle = oValue.ToString();
                Properties.Settings.Default.Save();

                textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                    ": Unable to read 'YAxisTitle' property; using default; error is " + Exec.ToString() +
                    "\r\n";
            }
            // Same pattern again for the Y axis label.
            graphPane.YAxis.Title.Text = oValue.ToString();
            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                    ": Found 'Y axis title text' of '" + graphPane.YAxis.Title.Text +
                    "'\r\n";

            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() + ": Config loaded\r\n";
        }
        /// <summary>
        /// Removes every curve, recalculates the axes and repaints, then empties the grid and
        /// disables both buttons, so new files must be added before anything can be plotted again.
        /// The title goes back to the fixed "Waveform Plots", not the configured title.
        /// </summary>
        private void buttonMain_ClearPlots_Click(object sender, EventArgs e)
        {
            // Emptying CurveList is the only place curves are removed; RenderPlot only ever adds.
            this.zedGraphControl_Main.GraphPane.CurveList.Clear();
            // AxisChange recalculates the scales for the now empty curve list, and Invalidate
            // makes the control repaint.
            zedGraphControl_Main.AxisChange();
            zedGraphControl_Main.Invalidate();
            this.dataGridView_DataFiles.Rows.Clear();
            this.buttonPlotData.Enabled = buttonMain_ClearPlots.Enabled = false;
            this.zedGraphControl_Main.GraphPane.Title.Text = "Waveform Plots";
        }
        /// <summary>
        /// Only empties the log box; the grid and the chart are left as they are.
        /// </summary>
        private void buttonMain_ClearLog_Click(object sender, EventArgs e)
        {
            textBoxDebug_TraceMessages.Clear();
        }
        #endregion End of local helper functions

        #region FormMain Initialize and Render ---------------------------------------------------

        /// <summary>
        /// this the graphical data used by ZedGraph to render the plots
        /// </summary>
        GraphPane graphPane;
        /// <summary>
        /// Points of the curve being built; RenderPlot replaces it with a new list for each file.
        /// </summary>
        PointPairList ppl;

        /// <summary>
        /// Builds the controls, shows the help text, resets the chart and grid, then loads the
        /// settings and sets the tooltips.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // Must come before ReadAppConfig and RenderPlot, which write titles and curves through
            // this reference.
            graphPane = zedGraphControl_Main.GraphPane;
            textBoxDebug_TraceMessages.Text = motd;

            // The clear handler runs once here to empty the chart and disable the buttons. The
            // config is read after it, so the title from the settings replaces the default title.
            buttonMain_ClearPlots_Click(new object(), new EventArgs());
            // Runs after the clear call, so the configured title replaces the one the clear
            // handler set.
            ReadAppConfig();
            toolTipDataGrid.SetToolTip(tabControl_Main, "Drag & drop ISF files and then press 'Plot Data' button");
            toolTipPlotDataButton.SetToolTip(buttonPlotData, "Drag & drop ISF files and then press 'Plot Data' button");
        }
        /// <summary>
        /// For each grid row, reads the file's header, finds the sample block after the '#' length
        /// field, decodes the chosen percentage of 16-bit big-endian samples into scaled X/Y
        /// points, updates the row's Min and Max, and adds one curve. Progress bars advance and
        /// Application.DoEvents runs between steps so the window repaints during the work. Every
        /// call adds a curve for every row, including rows plotted before.
        /// </summary>
        public void RenderPlot()
        {
            FileStream fsISFRead = null;
            ISFHeader Header;
            uint EventID = 0;
            uint ScopeID = 0;
            string CH = string.Empty;
            string [] strArray;
            string ChannelIDString = null;
            string EventIDString = string.Empty;


            byte[] byDataBuffer;
            int iHeaderLength = 0;
            // Receives the ASCII digits of the sample block length read after the '#'.
            byte[] lengthData = new byte[1];
            int WaveFormLength = 0;
            WFMValue wfmConvert;
            byte[] waveFormData = new byte[1];

            // Rows are processed in grid order, so the chart title and the closing point count
            // reflect the last row that gets that far.
            for (int i = 0; i < this.dataGridView_DataFiles.Rows.Count; i++)
            {
                // The process and plot bars restart for each file, while the read bar keeps
                // advancing across files until the end of the method.
                statusStrip1_ProcessProgressBar.Value = 0;
                statusStrip1_PlotProgressBar.Value = 0;
                string strFileName = (string)this.dataGridView_DataFiles.Rows[i].Cells["FileName"].Value;
                // A cell that does not parse as an integer leaves this at 0, so no sample bytes
                // are read and an empty curve is added.
                int iDataPointsPercentToRender = 0;

                int.TryParse(this.dataGridView_DataFiles.Rows[i].Cells["PercentageOfDataPointsToPlot"].Value.ToString(), out 
                    iDataPointsPercentToRender);

                try
                {
                    statusStrip1_ReadProgressBar.PerformStep();
                    // Lets the form handle pending messages, so the progress bars repaint while
                    // this loop runs on the UI thread.
                    Application.DoEvents();

                    FileInfo File = new FileInfo(strFileName);
                    // The name after the last '\' or '/' is split on '_'. Only names with at least
                    // three parts set the event, scope and channel. For "Ev100_240_CH3.isf", this
                    // gives event 100, scope "240" and channel "CH3".
                    strArray = strFileName.Split('\\', '/');
                    string strShortFileName = strArray[strArray.Length - 1];

                    strArray = strShortFileName.Split('_');

                    statusStrip1_ReadProgressBar.PerformStep();
                    Application.DoEvents();

                    // Cleared for each row, so a name that does not split into three parts gives a
                    // curve with an empty legend label.
                    CH = string.Empty;
                    if (strArray.Length >= 3)
                    {
                        // Removes "Ev", "EV" and "ev" wherever they occur, so "Ev100" becomes
                        // "100"; a remaining non-number makes the event ID 0.
                        EventIDString = strArray[0].Replace("Ev", string.Empty);
                        EventIDString = EventIDString.Replace("EV", string.Empty);
                        EventIDString = EventIDString.Replace("ev", string.Empty);
                        if (!uint.TryParse(EventIDString, out EventID))
                        {
                            EventID = 0;
                        }
                        if (!uint.TryParse(strArray[1], out ScopeID))
                        {
                            ScopeID = 0;
                        }
                        // "CH3.isf" splits into "CH3" and "isf", giving "CH3"; a third part with
                        // no dot gives an empty channel.
                        strArray = strArray[2].Split('.');
                        if (strArray.Length >= 2)
                        {
                            ChannelIDString = strArray[0];
                        }
                        else
                        {
                            ChannelIDString = string.Empty;
                        }
                        //
                        // from the config file get the label
                        //
                        CH = GetChannelLabel(ScopeID.ToString(), ChannelIDString);
                        // The file's creation time is added to the title, and each qualifying row
                        // overwrites the previous one's title.
                        graphPane.Title.Text = "Event " + EventID.ToString() + " " + File.CreationTime.ToString();
                    }

                    try
                    {
                        statusStrip1_ReadProgressBar.PerformStep();
                        Application.DoEvents();

                        // This first open reads only up to ISF_HEADER_LENGTH_MAX bytes and closes
                        // the file; the sample block is read by a second open below.
                        fsISFRead = File.OpenRead();

                        byDataBuffer = new byte[ISF_HEADER_LENGTH_MAX];

                        fsISFRead.Read(byDataBuffer, 0, ISF_HEADER_LENGTH_MAX);

                        fsISFRead.Close();
                        fsISFRead = null;
                        textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                                                        ": Read the header from '" + strFileName +
                                                        "'\r\n";
                    }
                    catch (Exception eXec)
                    {
                        textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                            ": Unable to open '" + strFileName +
                            "'; " + eXec.ToString() + "\r\n";
                        // A failure to read the header ends the whole render, so later rows are
                        // not plotted and the bars are not reset.
                        return;
                    }
                    try
                    {
                        statusStrip1_ReadProgressBar.PerformStep();
                        Application.DoEvents();
                        //
                        // scan header looking for char '#' , NR_PT = # of data points
                        //
                        iHeaderLength = 0;
                        // Finds the first '#' in the buffer; for "...CURVE #41234" with '#' at
                        // index 300, the digit at 301 is 4, and 302 to 305 give WaveFormLength
                        // 1234.
                        for (int xx = 0; xx < byDataBuffer.Length; xx++)
                        {
                            if (byDataBuffer[xx] == ISF_END_OF_HEADER)  // ASCII for '#'
                            {
                                // Post-increment: iHeaderLength keeps the index of the '#', and xx
                                // moves to the digit that gives the count of length digits.
                                iHeaderLength = xx++;
                                // Subtracting 48, the ASCII code of '0', turns that digit into a
                                // count; xx then points at the first length digit.
                                lengthData = new byte[byDataBuffer[xx++] - 48];
                                for (int j = 0; j < lengthData.Length; j++)
                                {
                                    lengthData[j] = byDataBuffer[j + xx];
                                }
                                WaveFormLength = 0;
                                // The parsed byte count is overwritten below by a length taken
                                // from the file size, so here it serves only as a value for the
                                // closing message if no data is read.
                                Int32.TryParse(Encoding.ASCII.GetString(lengthData), out WaveFormLength);
                                break;
                            }
                        }
                        // Only a '#' found after index 0 counts; with none, iHeaderLength stays 0
                        // and the row is logged as missing its length.
                        if (iHeaderLength > 0)
                        {
                            statusStrip1_ReadProgressBar.PerformStep();
                            Application.DoEvents();

                            // Only the header text, up to and including the '#', is decoded
                            // as ASCII and passed to ParseHeader, so the binary data is not.
                            string strData = Encoding.ASCII.GetString(byDataBuffer, 0, iHeaderLength + 1);

                            // ParseHeader throws on a value it cannot parse; that lands in the
                            // catch below, which logs it and moves on to the next row.
                            Header = ParseHeader(strData);

                            // Skips the '#', the count digit and the length digits. With '#' at
                            // 300 and four digits, the samples start at 300 + 6 = 306.
                            int iByte = iHeaderLength + (lengthData.Length + 2);

                            fsISFRead = File.OpenRead();
                            fsISFRead.Seek(iByte, System.IO.SeekOrigin.Begin);

                            // Uses the bytes left after the header, not the length field. A file
                            // of 10,306 bytes with data at 306 and 52 percent gives 10,000 × 52 /
                            // 100 = 5,200 bytes.
                            WaveFormLength = (int)(fsISFRead.Length - iByte) * iDataPointsPercentToRender / 100;
                            waveFormData = new byte[WaveFormLength];

                            // Loads the first share of the sample block into memory; with 5,200
                            // bytes that is 2,600 two-byte samples.
                            fsISFRead.Read(waveFormData, 0, WaveFormLength);
                            fsISFRead.Close();
                            fsISFRead = null;
                            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +": Read '" +waveFormData.Length.ToString("###,###,###") + "' bytes from '" + strFileName +"'\r\n";
                            statusStrip1_ReadProgressBar.PerformStep();

                            wfmConvert = new WFMValue();
                            try
                            {
                                double X;
                                double Y = 0D;
                                ppl = new PointPairList();

                                // Stops while a full pair of bytes remains, so an odd byte count
                                // drops its last byte; 5,200 bytes gives points 0 to 2,599.
                                for (int iPoint = 0; ((2 * iPoint) + 1 < WaveFormLength); iPoint++)
                                {   // Big-Endian
                                    // The file stores the upper byte first, so the even byte goes
                                    // to b1 and the odd byte to b0.
                                    wfmConvert.b1 = waveFormData[2*iPoint];
                                    wfmConvert.b0 = waveFormData[(2*iPoint) + 1];

                                    // With X_ZERO -0.02, X_INCR 0.00001 and PT_OFF 0, point 100
                                    // lands at -0.02 + 100 × 0.00001 = -0.019.
                                    X = (Header.X_ZERO + (iPoint - Header.PT_OFF) * Header.X_INCR);
                                    // With Y_ZERO 0, Y_MULT 0.01, Y_OFF 10 and a raw value of 258,
                                    // Y is 0.01 × (258 - 10) = 2.48.
                                    Y = Header.Y_ZERO + Header.Y_MULT * (wfmConvert.s - Header.Y_OFF);

                                    ppl.Add(X, Y);
                                    //
                                    // update the grid with the min and max values
                                    //
                                    double dMin = 0.0;
                                    double dMax = 0.0;

                                    // Min and Max are re-read from the grid for every point, so
                                    // the cells act as the running extremes. The first point of
                                    // each plot sets both, so the 0 that the row starts with and
                                    // the extremes of an earlier plot are not kept.
                                    double.TryParse(this.dataGridView_DataFiles.Rows[i].Cells["MaxValue"].Value.ToString(),
                                                    out dMax);
                                    double.TryParse(this.dataGridView_DataFiles.Rows[i].Cells["MinValue"].Value.ToString(),
                                                    out dMin);
                                    
                                    if (iPoint == 0 || Y > dMax)
                                    {
                                        // The grid shows this value with the N0 format set in the
                                        // designer, so 2.48 appears as 2.
                                        this.dataGridView_DataFiles.Rows[i].Cells["MaxValue"].Value = Y;
                                    }
                                    if (iPoint == 0 || Y < dMin)
                                    {
                                        this.dataGridView_DataFiles.Rows[i].Cells["MinValue"].Value = Y;
                                    }
                                    //
                                    // render the processing bar 10 times
                                    //
                                    if (iPoint % (WaveFormLength/10) == 0)
                                    {
                                        // Steps whenever the point index is a multiple of a tenth
                                        // of WaveFormLength, which counts bytes, not points.
                                        statusStrip1_ProcessProgressBar.PerformStep();
                                        Application.DoEvents();
                                    }
                                }
                            }
                            catch (Exception eXec)
                            {
                                // Wraps any decode error; the catch below logs it, and no curve is
                                // added for this file.
                                throw new ApplicationException(eXec.ToString());
                            }
                            // Four plot steps follow for each curve, measured against the Maximum
                            // of 40 that the designer sets on this bar.
                            statusStrip1_PlotProgressBar.PerformStep();
                            Application.DoEvents();

                            // The curve label is the configured channel description. If the name
                            // did not split into three parts, CH is empty. Each curve takes the
                            // next colour in ZedGraph's rotation.
                            graphPane.AddCurve(CH,
                                               ppl,
                                               ColorSymbolRotator.StaticNextColor,
                                               SymbolType.None);

                            statusStrip1_PlotProgressBar.PerformStep();
                            Application.DoEvents();

                            // Recalculates the axis ranges so they take in the new curve together
                            // with those already shown.
                            zedGraphControl_Main.AxisChange ();

                            statusStrip1_PlotProgressBar.PerformStep();
                            Application.DoEvents();

                            // Makes the chart repaint with the new curve.
                            zedGraphControl_Main.Invalidate();

                            statusStrip1_PlotProgressBar.PerformStep();
                            Application.DoEvents();

                            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() + ": Processed '" + waveFormData.Length.ToString("###,###,###") + "' bytes\r\n";
                        }
                        else
                        {
                            // Reached when no '#' was found after index 0 within the header
                            // buffer.
                            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() + ": Data length not found in header\r\n";
                        }
                    }
                    catch (Exception eXec)
                    {
                        // Logs parse and decode failures for this row; the loop then continues
                        // with the next row.
                        textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() + ": " + eXec.ToString() +"\r\n";
                    }
                }
                catch
                {
                    // Catches failures outside the inner blocks, such as a bad file name for
                    // FileInfo.
                    textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                        ": Unable to open '" + strFileName +
                        "'\r\n"; 
                }
                finally
                {
                    // Closes a stream left open when an exception skipped the explicit Close
                    // calls.
                    if (fsISFRead != null)
                    {
                        fsISFRead.Close();
                    }
                }
            }
            // Clears all three bars once every row has been handled.
            statusStrip1_ReadProgressBar.Value = 0;
            statusStrip1_ProcessProgressBar.Value = 0;
            statusStrip1_PlotProgressBar.Value = 0;
            Application.DoEvents();
            // The point count is the last byte count halved; 5,200 bytes is reported as 2,600
            // points.
            textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() + ": Please wait.  It can take up to 30 seconds to render "
                + ((WaveFormLength / 2).ToString("###,###,###") + " data points\r\n");
        }

        /// <summary>
        /// Splits the header text into ';' records, each of the form "NAME value", and fills the
        /// matching ISFHeader field. Names are matched by upper-cased prefix, so "NR_PT" matches
        /// "NR_P". A numeric value that does not parse throws an ApplicationException naming the
        /// key.
        /// </summary>
        private ISFHeader ParseHeader(string headerData)
        {   //Parse the header data
            ISFHeader Header = new ISFHeader();
            // Strips the ":WFMP:" prefix so record names begin directly with the key, e.g.
            // ":WFMP:BYT_N 2" becomes "BYT_N 2".
            headerData= headerData.Replace(":WFMP:",string.Empty);
            string[] headerRecords = headerData.Trim().Split(';');  
            string[] headerNameValue = new string[2];
            for (int i = 0; i < headerRecords.Length; i++)
            {
                bool bStatusOutcome = false;
                string strHeaderRecordCheck = string.Empty;
                // Both halves are reset so a value from the previous record cannot be reused.
                headerNameValue[0] = headerNameValue[1] = string.Empty;
                // The name is everything before the first space; a record with no space makes
                // IndexOf return -1 and Substring throw, which ends the parse with an exception.
                headerNameValue[0] = headerRecords[i].Trim().Substring(0, headerRecords[i].IndexOf(' '));
                if (headerNameValue[0].Length > 0)
                {
                    // The value is everything after the first space, so "XIN 1.9531E-005" gives
                    // "1.9531E-005".
                    headerNameValue[1] = headerRecords[i].Trim().Substring(headerRecords[i].IndexOf(' ') + 1);
                }
                // Records with an empty name or value are skipped, and their fields keep their
                // defaults.
                if (headerNameValue[0].Length > 0 
                    && headerNameValue[1].Length > 0)
                {
                    

                    // Each key below is checked against every record, and a later record with the
                    // same key overwrites the earlier value.
                    strHeaderRecordCheck = "BYT_N";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //BYT_N 2; Number of bytes/point. NOTE: BYT_N*8=BIT_N.
                        bStatusOutcome = int.TryParse(headerNameValue[1].Trim(), out Header.BYTE_NUMBER);
                        if (!bStatusOutcome)
                        {
                            throw new ApplicationException("ParseHeader: Unable to parse '"+ strHeaderRecordCheck + "'");
                        }
                    }
                    strHeaderRecordCheck = "NR_P";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //NR_PT 10; The number of data points in the waveform. For this example
                        // there are 2048 data points in the waveform. 
                        // NOTE: Contents in this field will vary if C1000 firmware is revised.
                        bStatusOutcome = int.TryParse(headerNameValue[1].Trim(), out Header.NR_PT);
                        if (!bStatusOutcome)
                        {
                            throw new ApplicationException("ParseHeader: Unable to parse '" + strHeaderRecordCheck + "'");
                        }
                    }
                    strHeaderRecordCheck = "PT_O";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //PT_OFF 0; This field describes the "Nth" point in a Pre-Trigger acquisition. 
                        // A 0 in this field means that the first point was the trigger point.
                        // NOTE: Contents in this field will vary if C1000 firmware is revised.
                        bStatusOutcome = double.TryParse(headerNameValue[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out Header.PT_OFF);
                        if (!bStatusOutcome)
                        {
                            throw new ApplicationException("ParseHeader: Unable to parse '" + strHeaderRecordCheck + "'");
                        }
                    }
                    strHeaderRecordCheck = "WFI";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //WFI "Ch1, DC coupling, 200.0mV/div, 40.00us/div, 2048 points, Sample mode"
                        Header.WFI = headerNameValue[1].Replace('\"',' ').Trim();
                    }
                    strHeaderRecordCheck = "XIN";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //XIN 1.9531E-005; In Sample mode this represents the Sample interval
                        bStatusOutcome = double.TryParse(headerNameValue[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out Header.X_INCR);
                        if (!bStatusOutcome)
                        {
                            throw new ApplicationException("ParseHeader: Unable to parse '" + strHeaderRecordCheck + "'");
                        }
                    }
                    strHeaderRecordCheck = "XUN";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //XUN s; the Horizontal units are seconds
                        Header.X_UNIT = headerNameValue[1];
                    }
                    strHeaderRecordCheck = "XZE";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //XZE -0.0200032; The time relationship between the trigger and 
                        //  the first data point. In this example the first point 
                        // was acquired 20.0032 ms BEFORE the trigger. 
                        bStatusOutcome = double.TryParse(headerNameValue[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out Header.X_ZERO);
                        if (!bStatusOutcome)
                        {
                            throw new ApplicationException("ParseHeader: Unable to parse '" + strHeaderRecordCheck + "'");
                        }
                    }
                    strHeaderRecordCheck = "YOF";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //YOF -3.28E+001; "Y OFFSET" vertical position with respect to center screen 
                        // NOW in Volts, previously was in DIVS/10:
                        // In this case first point was -3.28V below center screen.
                        bStatusOutcome = double.TryParse(headerNameValue[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out Header.Y_OFF);
                        if (!bStatusOutcome)
                        {
                            throw new ApplicationException("ParseHeader: Unable to parse '" + strHeaderRecordCheck + "'");
                        }
                    }
                    strHeaderRecordCheck = "YMU";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //YMU 1.66E-005; Vertical Scale Factor
                        bStatusOutcome = double.TryParse(headerNameValue[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out Header.Y_MULT);
                        if (!bStatusOutcome)
                        {
                            throw new ApplicationException("ParseHeader: Unable to parse '" + strHeaderRecordCheck + "'");
                        }
                    }
                    strHeaderRecordCheck = "YUN";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //YUN "V"; Vertical units for recorded waveform
                        Header.Y_UNIT = headerNameValue[1];
                    }
                    strHeaderRecordCheck = "YZE";
                    if (headerNameValue[0].Length >= strHeaderRecordCheck.Length
                        && headerNameValue[0].ToUpper().Substring(0, strHeaderRecordCheck.Length) == strHeaderRecordCheck)
                    {
                        //YZE 0; Y ZERO offset value, volts in this case 
                        bStatusOutcome = double.TryParse(headerNameValue[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out Header.Y_ZERO);
                        if (!bStatusOutcome)
                        {
                            throw new ApplicationException("ParseHeader: Unable to parse '" + strHeaderRecordCheck + "'");
                        }
                    }                    
                }
            }                       
            // Keys that never appeared leave their fields at 0 or null.
            return Header;
        }
        #endregion End FormMain Initialize and Render --------------------------------------------

        #region Drag&drop and events -------------------------------------------------------------

        /// <summary>
        /// Adds one grid row per new file, taking event, scope and channel from the file name and
        /// point count and description from the header. It reads the header one byte at a time
        /// until the '#'. It stops at the first empty name or the first file that cannot be read,
        /// and it enables the Plot and Clear buttons when a file gets past the read step.
        /// </summary>
        private void ProcessDataFiles(string[] stringFileNameArray)
        {
            ISFHeader Header = new ISFHeader();
            string[] strArray;
            uint EventID = 0;
            uint ScopeID = 0;
            string filename = null;
            string ChannelIDString = string.Empty;
            statusStrip1_ReadProgressBar.PerformStep();
            Application.DoEvents();

            FileStream fsISFRead=null;
            // The length test ends the loop at the first empty string, so names after it are
            // ignored.
            for (int i = 0; i < stringFileNameArray.Length && stringFileNameArray[i].Length>0; i++)
            {
                filename = stringFileNameArray[i];
                FileInfo File = new FileInfo(filename);
                strArray = filename.Split('\\', '/');
                string strShortFileName = strArray[strArray.Length - 1];
                strArray = strShortFileName.Split('_');

                statusStrip1_ReadProgressBar.PerformStep();
                Application.DoEvents();

                // Reset for each file, so a name with fewer than three parts gets event 0 and an
                // empty channel, not the previous file's values.
                EventID = ScopeID = 0;
                ChannelIDString = string.Empty;
                if (strArray.Length >= 3)
                {
                    // As in RenderPlot, each case of the "Ev" prefix is removed before the event
                    // number is parsed. A value that does not parse becomes 0.
                    if (!uint.TryParse(strArray[0].Replace("Ev", string.Empty).Replace("EV", string.Empty).Replace("ev", string.Empty), out EventID))
                    {
                        EventID = 0;
                    }
                    if (!uint.TryParse(strArray[1], out ScopeID))
                    {
                        ScopeID = 0;
                    }
                    strArray = strArray[2].Split('.');
                    if (strArray.Length >= 2)
                    {
                        ChannelIDString = strArray[0];
                    }
                    else
                    {
                        ChannelIDString = string.Empty;
                    }
                    // Each file with a three-part name overwrites the chart title, so the last
                    // such file wins.
                    graphPane.Title.Text = "Event " + EventID.ToString() + " " + File.CreationTime.ToString();
                }
                try
                {
                    statusStrip1_ReadProgressBar.PerformStep();
                    Application.DoEvents();

                    byte[] readBuffer = new byte[ISF_HEADER_LENGTH_MAX];
                    fsISFRead = File.OpenRead();

                    // Reads one byte at a time into the buffer until the '#' appears or
                    // ISF_HEADER_LENGTH_MAX bytes have been checked.
                    for (int j = 0; j < ISF_HEADER_LENGTH_MAX; j++)
                    {
                        fsISFRead.Read(readBuffer, j, 1);
                        if (readBuffer[j] == ISF_END_OF_HEADER)    // hex 0x23 = ASCII "#"
                        {
                            // Decodes the whole buffer; the bytes after the '#' are still zero
                            // because the array is new. If no '#' is found, Header keeps its
                            // defaults and the row still gets added.
                            Header = ParseHeader(Encoding.ASCII.GetString(readBuffer));
                            break;
                        }
                    }
                    fsISFRead.Close();
                    fsISFRead = null;           
                }
                catch (Exception eXec)
                {
                    textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                        ": Unable to open '" + filename +
                        "'; " + eXec.ToString() + "\r\n"; // forces a deny action for more files
                    if (fsISFRead != null)
                    {
                        fsISFRead.Close();
                    }
                    // Stops the whole batch, so files after an unreadable one are not added.
                    break;
                }
                //
                // dont add duplicates
                //
                bool bAlreadyExists = false;
                // Duplicates are found by exact, case-sensitive comparison of the full path
                // string.
                foreach (DataGridViewRow row in this.dataGridView_DataFiles.Rows)
                {
                    if ((string)row.Cells["FileName"].Value == filename)
                    {
                        bAlreadyExists = true;
                        textBoxDebug_TraceMessages.Text += DateTime.Now.ToString() +
                            ": File '" + filename + "' already exists in the grid\r\n";
                        break;
                    }
                }
                if (!bAlreadyExists)
                {
                    int iRow = this.dataGridView_DataFiles.Rows.Add();
                    this.dataGridView_DataFiles.Rows[iRow].Cells["EventID"].Value = EventID;
                    this.dataGridView_DataFiles.Rows[iRow].Cells["Channel"].Value = ChannelIDString;
                    this.dataGridView_DataFiles.Rows[iRow].Cells["TotalNumberOfDataPoints"].Value = Header.NR_PT;
                    // New rows start at 52 percent; the user can change it in the grid, and
                    // CellValueChanged clamps the value.
                    this.dataGridView_DataFiles.Rows[iRow].Cells["PercentageOfDataPointsToPlot"].Value =52;
                    // Uses the label map loaded by ReadAppConfig.
                    this.dataGridView_DataFiles.Rows[iRow].Cells["Label"].Value = GetChannelLabel(ScopeID.ToString(),ChannelIDString);
                    this.dataGridView_DataFiles.Rows[iRow].Cells["Description"].Value = Header.WFI;
                    this.dataGridView_DataFiles.Rows[iRow].Cells["MaxValue"].Value = 0;
                    this.dataGridView_DataFiles.Rows[iRow].Cells["MinValue"].Value = 0;
                    this.dataGridView_DataFiles.Rows[iRow].Cells["FileName"].Value = filename;


                    // remove highlights
                    this.dataGridView_DataFiles.Rows[0].Cells["EventID"].Selected = false;
                    this.dataGridView_DataFiles.Rows[0].Cells["PercentageOfDataPointsToPlot"].Selected = true;
                }
                //
                // make the buttons active
                //
                this.buttonPlotData.Enabled = buttonMain_ClearPlots.Enabled = true;

                
            } 
        }
        /// <summary>
        /// The designer attaches this handler to both the grid and the chart control, so files can
        /// be dropped on either.
        /// </summary>
        private void dataGridView_DataFiles_DragDrop(object sender, DragEventArgs e)
        {   //Allow users to add files with Drag and Drop.
            // DragEnter allows Copy only for file lists with the ".ISF" extension, so this gets a
            // list of such files.
            string[] stringFileNameArray = (string[])e.Data.GetData(DataFormats.FileDrop);

            ProcessDataFiles(stringFileNameArray);
        }
        /// <summary>
        /// Allows the drop only when every dragged item is a file with the ".ISF" extension,
        /// compared ignoring case.
        /// </summary>
        private void dataGridView_DataFiles_DragEnter(object sender, DragEventArgs e)
        {   //Allow users to drag files
            FileInfo fi;
            string[] stringFileNameArray = (string[])e.Data.GetData(DataFormats.FileDrop);
            bool bIsIsfFile = true;

            // The effect defaults to None, so an empty list, or a drag that holds no files, is
            // refused.
            e.Effect = DragDropEffects.None;

            if (stringFileNameArray != null && stringFileNameArray.Length > 0)
            {
                foreach (string strFileName in stringFileNameArray)
                {
                    fi = new FileInfo(strFileName);
                    // One non-".ISF" file rejects the whole drag; "a.isf" together with "b.txt"
                    // gives None.
                    if (fi.Extension.ToUpper() != ".ISF")
                    {
                        bIsIsfFile = false;
                        break;
                    }
                }
                // Confirms that file-drop data is present without converting other formats to it.
                if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                {
                    if (bIsIsfFile)
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }
        /// <summary>
        /// Disables itself before plotting; only ProcessDataFiles enables it again, so another plot
        /// needs another file added.
        /// </summary>
        private void buttonPlotData_Click(object sender, EventArgs e)
        {
            buttonPlotData.Enabled = false;
            // With no rows there is nothing to plot, and the button stays disabled.
            if (this.dataGridView_DataFiles.Rows.Count > 0)
            {
                RenderPlot();
            }
        }
        /// <summary>
        /// Keeps '% to Plot' an integer from 0 to 100. Setting the cell here raises this event
        /// again, but the new value is in range, so it stops there. The check runs after an edit to
        /// any cell of the row, and while ProcessDataFiles fills the row it skips cells set before
        /// the percentage, which is still null.
        /// </summary>
        private void dataGridView_DataFiles_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            int iDataPointsPercentToRender = 0;
            //
            // correct the percentage of data points to plot
            //
            if (this.dataGridView_DataFiles.Rows.Count > 0
                && this.dataGridView_DataFiles.Rows[iRow].Cells["PercentageOfDataPointsToPlot"].Value != null)
            {
                // Only integers parse: "150" becomes 100, "-5" becomes 0, and "50.5" or "abc" fail
                // and become 0.
                bool tryParseStatus = int.TryParse(this.dataGridView_DataFiles.Rows[iRow].Cells["PercentageOfDataPointsToPlot"].Value.ToString(), out
                    iDataPointsPercentToRender);
                if (tryParseStatus)
                {
                    if (iDataPointsPercentToRender > 100)
                    {
                        this.dataGridView_DataFiles.Rows[iRow].Cells["PercentageOfDataPointsToPlot"].Value = 100;
                    }
                    else if (iDataPointsPercentToRender < 0)
                    {
                        this.dataGridView_DataFiles.Rows[iRow].Cells["PercentageOfDataPointsToPlot"].Value = 0;
                    }
                }
                else
                {
                    this.dataGridView_DataFiles.Rows[iRow].Cells["PercentageOfDataPointsToPlot"].Value = 0;
                }
            }
        }

        private void menuStrip_Main_ItemOpen_Click(object sender, EventArgs e)
        {
            // start browsing in the installation directory
            openFileDialog_Main_FileOpen.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The dialog allows several files and filters on "*.isf"; the chosen names go through
            // the same path as dropped files.
            if (openFileDialog_Main_FileOpen.ShowDialog() == DialogResult.OK
                && openFileDialog_Main_FileOpen.FileNames.Length>0)
            {
                string[] filename;
                filename = openFileDialog_Main_FileOpen.FileNames;
                ProcessDataFiles(filename);
            }
        }

        #endregion End of drag&drop and events
    }
}
