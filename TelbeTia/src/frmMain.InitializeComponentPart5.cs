using System;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Instrumentation.Plotting;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Continues Part4 (plot_co) and ends where Part6 begins (dgviKAN_Device.SortMode): the
        /// last two plots, the trend lists left of the plots, the plot toolbar, the iKAN panel and
        /// the components, laid out as Part3 lays out their siblings.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // plot_co (axes), plot_co2, plot_pm25
            // 
            AddPlotAxes(this.plot_co);
            this.plot_co.LoadingEnd();
            InitPlot(this.plot_co2, "plot_co2", 36);
            InitPlot(this.plot_pm25, "plot_pm25", 37);
            // 
            // panel_Plot_left
            // 
            this.panel_Plot_left.Controls.Add(this.dgvTrendList);
            this.panel_Plot_left.Controls.Add(this.dgvTrendList2);
            this.panel_Plot_left.Controls.Add(this.dgvTrendList3);
            this.panel_Plot_left.Controls.Add(this.dgvTrendList4);
            this.panel_Plot_left.Controls.Add(this.panel_plot_left_top);
            this.panel_Plot_left.Dock = DockStyle.Left;
            this.panel_Plot_left.Location = new Point(0, 0);
            this.panel_Plot_left.Name = "panel_Plot_left";
            this.panel_Plot_left.Size = new Size(288, 525);
            this.panel_Plot_left.TabIndex = 3;
            // 
            // dgvTrendList .. dgvTrendList4: Mac (hidden), Checked, NickN, Value, Color
            // 
            this.dgvTrendList.Columns.AddRange(new DataGridViewColumn[] { this.ColTrendMac, this.ColTrendChecked, this.ColTrendNickN, this.ColTrendValue, this.ColTrendColor });
            this.dgvTrendList2.Columns.AddRange(new DataGridViewColumn[] { this.ColTrendMac2, this.ColTrendChecked2, this.ColTrendNickN2, this.ColTrendValue2, this.ColTrendColor2 });
            this.dgvTrendList3.Columns.AddRange(new DataGridViewColumn[] { this.ColTrendMac3, this.ColTrendChecked3, this.ColTrendNickN3, this.ColTrendValue3, this.ColTrendColor3 });
            this.dgvTrendList4.Columns.AddRange(new DataGridViewColumn[] { this.ColTrendMac4, this.ColTrendChecked4, this.ColTrendNickN4, this.ColTrendValue4, this.ColTrendColor4 });
            DataGridView[] trendLists = { this.dgvTrendList, this.dgvTrendList2, this.dgvTrendList3, this.dgvTrendList4 };
            for (int n = 0; n < trendLists.Length; n++)
            {
                DataGridView g = trendLists[n];
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.AllowUserToResizeRows = false;
                g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                g.Dock = n == 0 ? DockStyle.Fill : DockStyle.None;
                g.Location = new Point(0, 29);
                g.Name = n == 0 ? "dgvTrendList" : "dgvTrendList" + (n + 1);
                g.ReadOnly = true;
                g.RowHeadersVisible = false;
                g.RowTemplate.Height = 24;
                g.Size = new Size(288, 496);
                g.TabIndex = n;
                g.Columns[0].Visible = false;
                g.Columns[1].Width = 30;
                g.Columns[2].Width = 120;
                g.Columns[3].Width = 80;
                g.Columns[4].Width = 50;
                g.CellContentClick += new DataGridViewCellEventHandler(this.dgvTrendList_CellContentClick);
                g.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgvTrendList_CellContentDoubleClick);
                g.CellStateChanged += new DataGridViewCellStateChangedEventHandler(this.dgvTrendList_CellStateChanged);
                g.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvTrendList_ColumnWidthChanged);
                g.Scroll += new ScrollEventHandler(this.dgvTrendList_Scroll);
            }
            // 
            // panel_plot_left_top: as high as panel_plot_toolbar, so the trend lists line up
            // with the plots beside them (frmMain_Resize)
            // 
            this.panel_plot_left_top.Controls.Add(this.labSelectPlot);
            this.panel_plot_left_top.Controls.Add(this.btSelectPlot);
            this.panel_plot_left_top.Controls.Add(this.button4);
            this.panel_plot_left_top.Controls.Add(this.checkedListBox_plot);
            this.panel_plot_left_top.Dock = DockStyle.Top;
            this.panel_plot_left_top.Location = new Point(0, 0);
            this.panel_plot_left_top.Name = "panel_plot_left_top";
            this.panel_plot_left_top.Size = new Size(288, 29);
            this.panel_plot_left_top.TabIndex = 4;
            this.labSelectPlot.AutoSize = true;
            this.labSelectPlot.Location = new Point(3, 5);
            this.labSelectPlot.Name = "labSelectPlot";
            this.labSelectPlot.TabIndex = 0;
            this.btSelectPlot.Location = new Point(178, 0);
            this.btSelectPlot.Name = "btSelectPlot";
            this.btSelectPlot.Size = new Size(107, 29);
            this.btSelectPlot.TabIndex = 1;
            this.btSelectPlot.UseVisualStyleBackColor = true;
            this.btSelectPlot.Click += new EventHandler(this.btSelectPlot_Click);
            this.button4.Location = new Point(150, 0);
            this.button4.Name = "button4";
            this.button4.Size = new Size(25, 29);
            this.button4.TabIndex = 2;
            this.button4.Visible = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.checkedListBox_plot.CheckOnClick = true;
            this.checkedListBox_plot.Location = new Point(0, 29);
            this.checkedListBox_plot.Name = "checkedListBox_plot";
            this.checkedListBox_plot.Size = new Size(288, 200);
            this.checkedListBox_plot.TabIndex = 3;
            this.checkedListBox_plot.Visible = false;
            this.checkedListBox_plot.ItemCheck += new ItemCheckEventHandler(this.checkedListBox_plot_ItemCheck);
            // 
            // panel_plot_toolbar: frmMain_Load and frmMain_Resize centre the time buttons
            // 
            this.panel_plot_toolbar.Controls.Add(this.lbSwitchTo);
            this.panel_plot_toolbar.Controls.Add(this.uCheckComboBox_Trend);
            this.panel_plot_toolbar.Controls.Add(this.btStartAllPlot);
            this.panel_plot_toolbar.Controls.Add(this.btBack30Min);
            this.panel_plot_toolbar.Controls.Add(this.btBack5Min);
            this.panel_plot_toolbar.Controls.Add(this.dtpPlot);
            this.panel_plot_toolbar.Controls.Add(this.bt_Go5Min);
            this.panel_plot_toolbar.Controls.Add(this.btGo30Min);
            this.panel_plot_toolbar.Controls.Add(this.btTimeZoomOut);
            this.panel_plot_toolbar.Controls.Add(this.lbPlotTimeLabel);
            this.panel_plot_toolbar.Controls.Add(this.btTimeZoomIn);
            this.panel_plot_toolbar.Dock = DockStyle.Top;
            this.panel_plot_toolbar.Location = new Point(0, 0);
            this.panel_plot_toolbar.Name = "panel_plot_toolbar";
            this.panel_plot_toolbar.Size = new Size(896, 29);
            this.panel_plot_toolbar.TabIndex = 15;
            this.lbSwitchTo.AutoSize = true;
            this.lbSwitchTo.Location = new Point(3, 5);
            this.lbSwitchTo.Name = "lbSwitchTo";
            this.lbSwitchTo.TabIndex = 0;
            this.uCheckComboBox_Trend.Location = new Point(90, 1);
            this.uCheckComboBox_Trend.Name = "uCheckComboBox_Trend";
            this.uCheckComboBox_Trend.Size = new Size(150, 27);
            this.uCheckComboBox_Trend.TabIndex = 1;
            this.uCheckComboBox_Trend.SelectionChangeCommitted += new EventHandler(this.uCheckComboBox_Trend_SelectionChangeCommitted);
            this.uCheckComboBox_Trend.SelectedValueChanged += new EventHandler(this.uCheckComboBox_Trend_SelectedValueChanged);
            ToolbarButton(this.btStartAllPlot, "btStartAllPlot", null, global::TelbeTia.Properties.Resources.Play, 2, this.btStartAllPlot_Click);
            ToolbarButton(this.btBack30Min, "btBack30Min", "<<", null, 3, this.btBack30Min_Click);
            ToolbarButton(this.btBack5Min, "btBack5Min", "<", null, 4, this.btBack5Min_Click);
            this.dtpPlot.Name = "dtpPlot";
            this.dtpPlot.Size = new Size(160, 27);
            this.dtpPlot.TabIndex = 5;
            ToolbarButton(this.bt_Go5Min, "bt_Go5Min", ">", null, 6, this.bt_Go5Min_Click);
            ToolbarButton(this.btGo30Min, "btGo30Min", ">>", null, 7, this.btGo30Min_Click);
            ToolbarButton(this.btTimeZoomOut, "btTimeZoomOut", null, global::TelbeTia.Properties.Resources.ZoomOut_back, 8, this.btTimeZoomOut_Click);
            this.lbPlotTimeLabel.AutoSize = true;
            this.lbPlotTimeLabel.Name = "lbPlotTimeLabel";
            this.lbPlotTimeLabel.TabIndex = 9;
            ToolbarButton(this.btTimeZoomIn, "btTimeZoomIn", null, global::TelbeTia.Properties.Resources.ZoomIn_back, 10, this.btTimeZoomIn_Click);
            this.gbWarningExceed.Paint += new PaintEventHandler(this.groupBox_Paint);
            // 
            // panel_iKAN
            // 
            this.panel_iKAN.Controls.Add(this.dgviKAN);
            this.panel_iKAN.Dock = DockStyle.Fill;
            this.panel_iKAN.Location = new Point(0, 71);
            this.panel_iKAN.Name = "panel_iKAN";
            this.panel_iKAN.Size = new Size(1184, 525);
            this.panel_iKAN.TabIndex = 93;
            // 
            // dgviKAN
            // 
            this.dgviKAN.AllowUserToAddRows = false;
            this.dgviKAN.AllowUserToDeleteRows = false;
            this.dgviKAN.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgviKAN.Columns.AddRange(new DataGridViewColumn[] { this.dgviKAN_Name, this.dgviKAN_Connect, this.dgviKAN_Device, this.dgviKAN_Float,
                this.dgviKAN_Int, this.dgviKAN_Coil, this.dgviKAN_Text, this.dgviKAN_Click });
            this.dgviKAN.Dock = DockStyle.Fill;
            this.dgviKAN.Location = new Point(0, 0);
            this.dgviKAN.Name = "dgviKAN";
            this.dgviKAN.RowHeadersVisible = false;
            this.dgviKAN.RowTemplate.Height = 24;
            this.dgviKAN.Size = new Size(1184, 525);
            this.dgviKAN.TabIndex = 0;
            this.dgviKAN.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dgviKAN_CellBeginEdit);
            this.dgviKAN.CellContentClick += new DataGridViewCellEventHandler(this.dgviKAN_CellContentClick);
            this.dgviKAN_Name.Name = "dgviKAN_Name";
            this.dgviKAN_Name.ReadOnly = true;
            this.dgviKAN_Name.Width = 200;
            this.dgviKAN_Connect.Name = "dgviKAN_Connect";
            this.dgviKAN_Connect.ReadOnly = true;
            this.dgviKAN_Device.Name = "dgviKAN_Device";
            this.dgviKAN_Device.ReadOnly = true;
            this.dgviKAN_Device.Resizable = DataGridViewTriState.True;
            // 
            // timerTrend, imageList1 (comPort and openFileDialog1 keep their defaults)
            // 
            this.timerTrend.Enabled = true;
            this.timerTrend.Interval = 1000;
            this.timerTrend.Tick += new EventHandler(this.timerTrend_Tick);
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
        }

        // One plot as Part3 sets up each of its siblings: a red trace, a data cursor, a data view,
        // a title label and a time X axis.
        private void InitPlot(Plot plot, string name, int tabIndex)
        {
            Solvonex.Classes.PlotChannelTrace trace = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY cursor = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView view = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotLabelBasic label = new Solvonex.Classes.PlotLabelBasic();
            plot.LoadingBegin();
            plot.BackColor = Color.White;
            trace.Color = Color.Red;
            trace.Name = trace.TitleText = "_pch_Par";
            plot.Channels.Add(trace);
            cursor.Hint.Fill.Pen.Color = SystemColors.InfoText;
            cursor.Name = cursor.TitleText = "_pd_ay";
            plot.DataCursors.Add(cursor);
            view.Name = view.TitleText = "_pdv_Unnamed";
            view.UserCanEdit = false;
            plot.DataViews.Add(view);
            plot.DefaultGridLineColor = Color.DarkGray;
            plot.Dock = DockStyle.Fill;
            plot.Font = new Font("Consolas", 9F);
            plot.ForeColor = Color.Black;
            label.DockOrder = 0;
            label.Font = new Font("Consolas", 12F);
            label.Name = "_pl_Unnamed";
            label.UserCanEdit = false;
            plot.Labels.Add(label);
            plot.Location = new Point(0, 0);
            plot.Name = name;
            plot.Size = new Size(896, 496);
            plot.TabIndex = tabIndex;
            AddPlotAxes(plot);
            plot.LoadingEnd();
        }

        private void AddPlotAxes(Plot plot)
        {
            Solvonex.Classes.PlotXAxis xAxis = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis yAxis = new Solvonex.Classes.PlotYAxis();
            xAxis.DockOrder = 0;
            xAxis.Name = xAxis.Title.Text = "_xa_ay";
            xAxis.ScaleDisplay.TextFormatting.DateTimeFormat = "HH:mm:ss";
            xAxis.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.Time;
            xAxis.ScaleRange.Span = 0.0211111111129867D;
            xAxis.Title.Font = new Font("Consolas", 9F);
            plot.XAxes.Add(xAxis);
            yAxis.DockOrder = 0;
            yAxis.Name = yAxis.Title.Text = "_ya_ay";
            yAxis.ScaleRange.Span = 50D;
            yAxis.Title.Font = new Font("Consolas", 9F);
            plot.YAxes.Add(yAxis);
        }

        // A button of panel_plot_toolbar; frmMain_Load and frmMain_Resize give it its place.
        private void ToolbarButton(Button b, string name, string text, Image image, int tabIndex, EventHandler click)
        {
            b.BackgroundImage = image;
            b.BackgroundImageLayout = ImageLayout.Stretch;
            b.Name = name;
            b.Size = new Size(32, 29);
            b.TabIndex = tabIndex;
            b.Text = text;
            b.UseVisualStyleBackColor = true;
            b.Click += click;
        }
    }
}
