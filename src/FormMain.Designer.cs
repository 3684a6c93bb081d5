namespace ISFReadPlot
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.groupBoxMain = new System.Windows.Forms.GroupBox();
            this.zedGraphControl_Main = new ZedGraph.ZedGraphControl();
            this.textBoxDebug_TraceMessages = new System.Windows.Forms.TextBox();
            this.statusStrip1_Main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_HelpMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelRead = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1_ReadProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelProcess = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1_ProcessProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelPlotting = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1_PlotProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.buttonMain_ClearPlots = new System.Windows.Forms.Button();
            this.buttonMain_ClearLog = new System.Windows.Forms.Button();
            this.dataGridView_DataFiles = new System.Windows.Forms.DataGridView();
            this.EventID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Channel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Label = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalNumberOfDataPoints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentageOfDataPointsToPlot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxControlButtons = new System.Windows.Forms.GroupBox();
            this.buttonPlotData = new System.Windows.Forms.Button();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_Grid = new System.Windows.Forms.TabPage();
            this.tabPage_Log = new System.Windows.Forms.TabPage();
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.menuStrip_Main_ItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog_Main_FileOpen = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxMain.SuspendLayout();
            this.statusStrip1_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DataFiles)).BeginInit();
            this.groupBoxControlButtons.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_Grid.SuspendLayout();
            this.tabPage_Log.SuspendLayout();
            this.menuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMain.Controls.Add(this.zedGraphControl_Main);
            this.groupBoxMain.Location = new System.Drawing.Point(0, 1);
            this.groupBoxMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxMain.Name = "groupBoxMain";
            this.groupBoxMain.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxMain.Size = new System.Drawing.Size(1043, 444);
            this.groupBoxMain.TabIndex = 0;
            this.groupBoxMain.TabStop = false;
            this.groupBoxMain.Text = "Plots";
            // 
            // zedGraphControl_Main
            // 
            this.zedGraphControl_Main.AllowDrop = true;
            this.zedGraphControl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphControl_Main.AutoScroll = true;
            this.zedGraphControl_Main.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zedGraphControl_Main.CausesValidation = false;
            this.zedGraphControl_Main.IsShowCopyMessage = false;
            this.zedGraphControl_Main.IsShowCursorValues = true;
            this.zedGraphControl_Main.IsShowPointValues = true;
            this.zedGraphControl_Main.Location = new System.Drawing.Point(3, 18);
            this.zedGraphControl_Main.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.zedGraphControl_Main.Name = "zedGraphControl_Main";
            this.zedGraphControl_Main.ScrollGrace = 0D;
            this.zedGraphControl_Main.ScrollMaxX = 0D;
            this.zedGraphControl_Main.ScrollMaxY = 0D;
            this.zedGraphControl_Main.ScrollMaxY2 = 0D;
            this.zedGraphControl_Main.ScrollMinX = 0D;
            this.zedGraphControl_Main.ScrollMinY = 0D;
            this.zedGraphControl_Main.ScrollMinY2 = 0D;
            this.zedGraphControl_Main.Size = new System.Drawing.Size(1040, 418);
            this.zedGraphControl_Main.TabIndex = 57;
            this.zedGraphControl_Main.TabStop = false;
            this.zedGraphControl_Main.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView_DataFiles_DragDrop);
            this.zedGraphControl_Main.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView_DataFiles_DragEnter);
            // 
            // textBoxDebug_TraceMessages
            // 
            this.textBoxDebug_TraceMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDebug_TraceMessages.Location = new System.Drawing.Point(3, 2);
            this.textBoxDebug_TraceMessages.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxDebug_TraceMessages.Multiline = true;
            this.textBoxDebug_TraceMessages.Name = "textBoxDebug_TraceMessages";
            this.textBoxDebug_TraceMessages.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxDebug_TraceMessages.Size = new System.Drawing.Size(921, 170);
            this.textBoxDebug_TraceMessages.TabIndex = 1;
            // 
            // statusStrip1_Main
            // 
            this.statusStrip1_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_HelpMsg,
            this.toolStripStatusLabelRead,
            this.statusStrip1_ReadProgressBar,
            this.toolStripStatusLabelProcess,
            this.statusStrip1_ProcessProgressBar,
            this.toolStripStatusLabelPlotting,
            this.statusStrip1_PlotProgressBar});
            this.statusStrip1_Main.Location = new System.Drawing.Point(0, 657);
            this.statusStrip1_Main.Name = "statusStrip1_Main";
            this.statusStrip1_Main.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStrip1_Main.Size = new System.Drawing.Size(1049, 26);
            this.statusStrip1_Main.TabIndex = 2;
            this.statusStrip1_Main.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_HelpMsg
            // 
            this.toolStripStatusLabel_HelpMsg.Name = "toolStripStatusLabel_HelpMsg";
            this.toolStripStatusLabel_HelpMsg.Size = new System.Drawing.Size(232, 21);
            this.toolStripStatusLabel_HelpMsg.Text = "Drag/drop .ISF files into the grid...";
            this.toolStripStatusLabel_HelpMsg.ToolTipText = "Drag and drop .ISF files into this grid and press 'Plot Data'";
            // 
            // toolStripStatusLabelRead
            // 
            this.toolStripStatusLabelRead.Name = "toolStripStatusLabelRead";
            this.toolStripStatusLabelRead.Size = new System.Drawing.Size(74, 21);
            this.toolStripStatusLabelRead.Text = "Reading...";
            // 
            // statusStrip1_ReadProgressBar
            // 
            this.statusStrip1_ReadProgressBar.Name = "statusStrip1_ReadProgressBar";
            this.statusStrip1_ReadProgressBar.Size = new System.Drawing.Size(100, 20);
            this.statusStrip1_ReadProgressBar.ToolTipText = "Show the progress of reading in data from the ISF file";
            // 
            // toolStripStatusLabelProcess
            // 
            this.toolStripStatusLabelProcess.Name = "toolStripStatusLabelProcess";
            this.toolStripStatusLabelProcess.Size = new System.Drawing.Size(91, 21);
            this.toolStripStatusLabelProcess.Text = "Processing...";
            // 
            // statusStrip1_ProcessProgressBar
            // 
            this.statusStrip1_ProcessProgressBar.Name = "statusStrip1_ProcessProgressBar";
            this.statusStrip1_ProcessProgressBar.Size = new System.Drawing.Size(100, 20);
            this.statusStrip1_ProcessProgressBar.ToolTipText = "Show the progress of processing the data";
            // 
            // toolStripStatusLabelPlotting
            // 
            this.toolStripStatusLabelPlotting.Name = "toolStripStatusLabelPlotting";
            this.toolStripStatusLabelPlotting.Size = new System.Drawing.Size(69, 21);
            this.toolStripStatusLabelPlotting.Text = "Plotting...";
            // 
            // statusStrip1_PlotProgressBar
            // 
            this.statusStrip1_PlotProgressBar.Maximum = 40;
            this.statusStrip1_PlotProgressBar.Name = "statusStrip1_PlotProgressBar";
            this.statusStrip1_PlotProgressBar.Size = new System.Drawing.Size(100, 20);
            this.statusStrip1_PlotProgressBar.ToolTipText = "Show the progress of plotting the data";
            // 
            // buttonMain_ClearPlots
            // 
            this.buttonMain_ClearPlots.Enabled = false;
            this.buttonMain_ClearPlots.Location = new System.Drawing.Point(3, 95);
            this.buttonMain_ClearPlots.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonMain_ClearPlots.Name = "buttonMain_ClearPlots";
            this.buttonMain_ClearPlots.Size = new System.Drawing.Size(91, 52);
            this.buttonMain_ClearPlots.TabIndex = 3;
            this.buttonMain_ClearPlots.Text = "Clear &Plots";
            this.buttonMain_ClearPlots.UseVisualStyleBackColor = true;
            this.buttonMain_ClearPlots.Click += new System.EventHandler(this.buttonMain_ClearPlots_Click);
            // 
            // buttonMain_ClearLog
            // 
            this.buttonMain_ClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMain_ClearLog.Location = new System.Drawing.Point(3, 153);
            this.buttonMain_ClearLog.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonMain_ClearLog.Name = "buttonMain_ClearLog";
            this.buttonMain_ClearLog.Size = new System.Drawing.Size(91, 27);
            this.buttonMain_ClearLog.TabIndex = 4;
            this.buttonMain_ClearLog.Text = "Clear &Log";
            this.buttonMain_ClearLog.UseVisualStyleBackColor = true;
            this.buttonMain_ClearLog.Click += new System.EventHandler(this.buttonMain_ClearLog_Click);
            // 
            // dataGridView_DataFiles
            // 
            this.dataGridView_DataFiles.AllowDrop = true;
            this.dataGridView_DataFiles.AllowUserToAddRows = false;
            this.dataGridView_DataFiles.AllowUserToDeleteRows = false;
            this.dataGridView_DataFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_DataFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_DataFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DataFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EventID,
            this.Channel,
            this.Label,
            this.TotalNumberOfDataPoints,
            this.PercentageOfDataPointsToPlot,
            this.MaxValue,
            this.MinValue,
            this.Description,
            this.FileName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_DataFiles.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_DataFiles.Location = new System.Drawing.Point(3, 2);
            this.dataGridView_DataFiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView_DataFiles.Name = "dataGridView_DataFiles";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_DataFiles.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_DataFiles.RowHeadersVisible = false;
            this.dataGridView_DataFiles.RowTemplate.Height = 24;
            this.dataGridView_DataFiles.Size = new System.Drawing.Size(921, 167);
            this.dataGridView_DataFiles.TabIndex = 6;
            this.dataGridView_DataFiles.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DataFiles_CellValueChanged);
            this.dataGridView_DataFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView_DataFiles_DragDrop);
            this.dataGridView_DataFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView_DataFiles_DragEnter);
            // 
            // EventID
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.EventID.DefaultCellStyle = dataGridViewCellStyle4;
            this.EventID.Frozen = true;
            this.EventID.HeaderText = "Event ID";
            this.EventID.MaxInputLength = 10;
            this.EventID.Name = "EventID";
            this.EventID.ReadOnly = true;
            this.EventID.ToolTipText = "Event ID extracted from the file name";
            this.EventID.Width = 60;
            // 
            // Channel
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            this.Channel.DefaultCellStyle = dataGridViewCellStyle5;
            this.Channel.Frozen = true;
            this.Channel.HeaderText = "Ch";
            this.Channel.MaxInputLength = 5;
            this.Channel.Name = "Channel";
            this.Channel.ReadOnly = true;
            this.Channel.ToolTipText = "Channel extracted from the file name";
            this.Channel.Width = 50;
            // 
            // Label
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Gainsboro;
            this.Label.DefaultCellStyle = dataGridViewCellStyle6;
            this.Label.HeaderText = "Label";
            this.Label.MaxInputLength = 30;
            this.Label.Name = "Label";
            this.Label.ReadOnly = true;
            this.Label.ToolTipText = "User-assigned label for this channel";
            this.Label.Width = 80;
            // 
            // TotalNumberOfDataPoints
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.TotalNumberOfDataPoints.DefaultCellStyle = dataGridViewCellStyle7;
            this.TotalNumberOfDataPoints.HeaderText = "Total # of Pts";
            this.TotalNumberOfDataPoints.MaxInputLength = 12;
            this.TotalNumberOfDataPoints.Name = "TotalNumberOfDataPoints";
            this.TotalNumberOfDataPoints.ReadOnly = true;
            this.TotalNumberOfDataPoints.ToolTipText = "Total number of data points for this channel";
            this.TotalNumberOfDataPoints.Width = 85;
            // 
            // PercentageOfDataPointsToPlot
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.PercentageOfDataPointsToPlot.DefaultCellStyle = dataGridViewCellStyle8;
            this.PercentageOfDataPointsToPlot.HeaderText = "% to Plot";
            this.PercentageOfDataPointsToPlot.MaxInputLength = 50;
            this.PercentageOfDataPointsToPlot.Name = "PercentageOfDataPointsToPlot";
            this.PercentageOfDataPointsToPlot.ToolTipText = "Data at the end is not plotted";
            this.PercentageOfDataPointsToPlot.Width = 50;
            // 
            // MaxValue
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.MaxValue.DefaultCellStyle = dataGridViewCellStyle9;
            this.MaxValue.HeaderText = "Max";
            this.MaxValue.MaxInputLength = 10;
            this.MaxValue.Name = "MaxValue";
            this.MaxValue.ReadOnly = true;
            this.MaxValue.ToolTipText = "Maximum value";
            this.MaxValue.Width = 50;
            // 
            // MinValue
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.MinValue.DefaultCellStyle = dataGridViewCellStyle10;
            this.MinValue.HeaderText = "Min";
            this.MinValue.MaxInputLength = 10;
            this.MinValue.Name = "MinValue";
            this.MinValue.ReadOnly = true;
            this.MinValue.ToolTipText = "Minimum value";
            this.MinValue.Width = 50;
            // 
            // Description
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Gainsboro;
            this.Description.DefaultCellStyle = dataGridViewCellStyle11;
            this.Description.HeaderText = "Description";
            this.Description.MaxInputLength = 25;
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.ToolTipText = "Channel and scaling info";
            this.Description.Width = 500;
            // 
            // FileName
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Gainsboro;
            this.FileName.DefaultCellStyle = dataGridViewCellStyle12;
            this.FileName.HeaderText = "FileName";
            this.FileName.MaxInputLength = 25;
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.ToolTipText = "File name";
            this.FileName.Width = 400;
            // 
            // groupBoxControlButtons
            // 
            this.groupBoxControlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxControlButtons.Controls.Add(this.buttonMain_ClearLog);
            this.groupBoxControlButtons.Controls.Add(this.buttonMain_ClearPlots);
            this.groupBoxControlButtons.Controls.Add(this.buttonPlotData);
            this.groupBoxControlButtons.Location = new System.Drawing.Point(941, 468);
            this.groupBoxControlButtons.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxControlButtons.Name = "groupBoxControlButtons";
            this.groupBoxControlButtons.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBoxControlButtons.Size = new System.Drawing.Size(100, 180);
            this.groupBoxControlButtons.TabIndex = 7;
            this.groupBoxControlButtons.TabStop = false;
            // 
            // buttonPlotData
            // 
            this.buttonPlotData.Enabled = false;
            this.buttonPlotData.Location = new System.Drawing.Point(3, 8);
            this.buttonPlotData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonPlotData.Name = "buttonPlotData";
            this.buttonPlotData.Size = new System.Drawing.Size(91, 83);
            this.buttonPlotData.TabIndex = 5;
            this.buttonPlotData.Text = "Plot &Data";
            this.buttonPlotData.UseVisualStyleBackColor = true;
            this.buttonPlotData.Click += new System.EventHandler(this.buttonPlotData_Click);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_Main.Controls.Add(this.tabPage_Grid);
            this.tabControl_Main.Controls.Add(this.tabPage_Log);
            this.tabControl_Main.Location = new System.Drawing.Point(8, 451);
            this.tabControl_Main.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(935, 203);
            this.tabControl_Main.TabIndex = 8;
            // 
            // tabPage_Grid
            // 
            this.tabPage_Grid.AllowDrop = true;
            this.tabPage_Grid.Controls.Add(this.dataGridView_DataFiles);
            this.tabPage_Grid.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Grid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Grid.Name = "tabPage_Grid";
            this.tabPage_Grid.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Grid.Size = new System.Drawing.Size(927, 174);
            this.tabPage_Grid.TabIndex = 0;
            this.tabPage_Grid.Text = "ISF Files to Plot";
            this.tabPage_Grid.ToolTipText = "Drop ISF files into the grid and press the 'Plot Data' button";
            this.tabPage_Grid.UseVisualStyleBackColor = true;
            // 
            // tabPage_Log
            // 
            this.tabPage_Log.Controls.Add(this.textBoxDebug_TraceMessages);
            this.tabPage_Log.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Log.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Log.Name = "tabPage_Log";
            this.tabPage_Log.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_Log.Size = new System.Drawing.Size(927, 174);
            this.tabPage_Log.TabIndex = 1;
            this.tabPage_Log.Text = "Log&&Help";
            this.tabPage_Log.UseVisualStyleBackColor = true;
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStrip_Main_ItemOpen});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip_Main.Size = new System.Drawing.Size(1049, 26);
            this.menuStrip_Main.TabIndex = 9;
            // 
            // menuStrip_Main_ItemOpen
            // 
            this.menuStrip_Main_ItemOpen.Name = "menuStrip_Main_ItemOpen";
            this.menuStrip_Main_ItemOpen.Size = new System.Drawing.Size(80, 22);
            this.menuStrip_Main_ItemOpen.Text = "&File Open";
            this.menuStrip_Main_ItemOpen.Click += new System.EventHandler(this.menuStrip_Main_ItemOpen_Click);
            // 
            // openFileDialog_Main_FileOpen
            // 
            this.openFileDialog_Main_FileOpen.DefaultExt = "ISF";
            this.openFileDialog_Main_FileOpen.Filter = "Scope files|*.isf";
            this.openFileDialog_Main_FileOpen.Multiselect = true;
            this.openFileDialog_Main_FileOpen.ReadOnlyChecked = true;
            this.openFileDialog_Main_FileOpen.Title = "Open PCS Scope Data";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 683);
            this.Controls.Add(this.tabControl_Main);
            this.Controls.Add(this.groupBoxControlButtons);
            this.Controls.Add(this.statusStrip1_Main);
            this.Controls.Add(this.menuStrip_Main);
            this.Controls.Add(this.groupBoxMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip_Main;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormMain";
            this.Text = "Tektronix Scope Data Plotter V1.0";
            this.groupBoxMain.ResumeLayout(false);
            this.statusStrip1_Main.ResumeLayout(false);
            this.statusStrip1_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DataFiles)).EndInit();
            this.groupBoxControlButtons.ResumeLayout(false);
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_Grid.ResumeLayout(false);
            this.tabPage_Log.ResumeLayout(false);
            this.tabPage_Log.PerformLayout();
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxMain;
        private ZedGraph.ZedGraphControl zedGraphControl_Main;
        private System.Windows.Forms.TextBox textBoxDebug_TraceMessages;
        private System.Windows.Forms.StatusStrip statusStrip1_Main;
        private System.Windows.Forms.ToolStripProgressBar statusStrip1_ReadProgressBar;
        private System.Windows.Forms.ToolStripProgressBar statusStrip1_ProcessProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelRead;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelProcess;
        private System.Windows.Forms.Button buttonMain_ClearPlots;
        private System.Windows.Forms.Button buttonMain_ClearLog;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPlotting;
        private System.Windows.Forms.ToolStripProgressBar statusStrip1_PlotProgressBar;
        private System.Windows.Forms.DataGridView dataGridView_DataFiles;
        private System.Windows.Forms.GroupBox groupBoxControlButtons;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_HelpMsg;
        private System.Windows.Forms.Button buttonPlotData;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_Grid;
        private System.Windows.Forms.TabPage tabPage_Log;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Channel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Label;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalNumberOfDataPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentageOfDataPointsToPlot;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripMenuItem menuStrip_Main_ItemOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Main_FileOpen;
    }
}
