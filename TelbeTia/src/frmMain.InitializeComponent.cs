/*
 * Lays out the warning checkboxes, query controls and plot panels, giving each plot one red trace,
 * a data cursor and an HH:mm:ss time axis.
 */
using System;
using System.Runtime.CompilerServices;

using System.Security.Cryptography;
using System.Resources;

using System.Net.Sockets;


using System.Data.SQLite;

using System.Timers;


using MySql.Data.MySqlClient;

using System.Windows.Forms;
using System.Drawing;

namespace TelbeTia
{
    public partial class frmMain : System.Windows.Forms.Form
    {

        #region [InitializeComponent]
        /// <summary>
        /// All four rows of pan and zoom buttons share the plot1 click handlers, and only plot_T
        /// gets the plots_MouseDown and MouseUp handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Solvonex.Classes.PlotChannelTrace plotObject97 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotObject98 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotObject99 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotLabelBasic plotObject100 = new Solvonex.Classes.PlotLabelBasic();
            Solvonex.Classes.PlotXAxis plotObject101 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotObject102 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotObject103 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotObject104 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotObject105 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotLabelBasic plotObject106 = new Solvonex.Classes.PlotLabelBasic();
            Solvonex.Classes.PlotXAxis plotObject107 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotObject108 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotObject109 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotObject110 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotObject111 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotLabelBasic plotObject112 = new Solvonex.Classes.PlotLabelBasic();
            Solvonex.Classes.PlotXAxis plotObject113 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotObject114 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotObject115 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotObject116 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotObject117 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotLabelBasic plotObject118 = new Solvonex.Classes.PlotLabelBasic();
            Solvonex.Classes.PlotXAxis plotObject119 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotObject120 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotObject121 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotObject122 = new Solvonex.Classes.PlotDataCursorXY();

            this.chkSealevelWarning.Location = new System.Drawing.Point(395, 65);
            this.chkSealevelWarning.Name = "chkSealevelWarning";
            this.chkSealevelWarning.Size = new System.Drawing.Size(108, 24);
            this.chkSealevelWarning.TabIndex = 27;
            this.chkSealevelWarning.Text = "Sealevel";
            this.chkSealevelWarning.UseVisualStyleBackColor = true;
            // 
            // chkAirPressureWarning
            // 
            this.chkAirPressureWarning.AutoSize = true;
            this.chkAirPressureWarning.Enabled = false;
            this.chkAirPressureWarning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkAirPressureWarning.Location = new System.Drawing.Point(395, 119);
            this.chkAirPressureWarning.Name = "chkAirPressureWarning";
            this.chkAirPressureWarning.Size = new System.Drawing.Size(60, 24);
            this.chkAirPressureWarning.TabIndex = 26;
            this.chkAirPressureWarning.Text = "Pres.";
            this.chkAirPressureWarning.UseVisualStyleBackColor = true;
            // 
            // chkPreIntWarning
            // 
            this.chkPreIntWarning.AutoSize = true;
            this.chkPreIntWarning.Enabled = false;
            this.chkPreIntWarning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkPreIntWarning.Location = new System.Drawing.Point(395, 146);
            this.chkPreIntWarning.Name = "chkPreIntWarning";
            this.chkPreIntWarning.Size = new System.Drawing.Size(60, 24);
            this.chkPreIntWarning.TabIndex = 25;
            this.chkPreIntWarning.Text = "Acc.";
            this.chkPreIntWarning.UseVisualStyleBackColor = true;
            // 
            // chkCO2Warning
            // 
            this.chkCO2Warning.AutoSize = true;
            this.chkCO2Warning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkCO2Warning.Location = new System.Drawing.Point(17, 173);
            this.chkCO2Warning.Name = "chkCO2Warning";
            this.chkCO2Warning.Size = new System.Drawing.Size(61, 24);
            this.chkCO2Warning.TabIndex = 12;
            this.chkCO2Warning.Text = "CO₂";
            this.chkCO2Warning.UseVisualStyleBackColor = true;
            // 
            // chkWindSpeedWarning
            // 
            this.chkWindSpeedWarning.AutoSize = true;
            this.chkWindSpeedWarning.Enabled = false;
            this.chkWindSpeedWarning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkWindSpeedWarning.Location = new System.Drawing.Point(395, 92);
            this.chkWindSpeedWarning.Name = "chkWindSpeedWarning";
            this.chkWindSpeedWarning.Size = new System.Drawing.Size(60, 24);
            this.chkWindSpeedWarning.TabIndex = 24;
            this.chkWindSpeedWarning.Text = "Wind";
            this.chkWindSpeedWarning.UseVisualStyleBackColor = true;
            // 
            // chkTempWarning
            // 
            this.chkTempWarning.AutoSize = true;
            this.chkTempWarning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkTempWarning.Location = new System.Drawing.Point(17, 38);
            this.chkTempWarning.Name = "chkTempWarning";
            this.chkTempWarning.Size = new System.Drawing.Size(60, 24);
            this.chkTempWarning.TabIndex = 14;
            this.chkTempWarning.Text = "Temp";
            this.chkTempWarning.UseVisualStyleBackColor = true;
            // 
            // chkNH3Warning
            // 
            this.chkNH3Warning.AutoSize = true;
            this.chkNH3Warning.Enabled = false;
            this.chkNH3Warning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkNH3Warning.Location = new System.Drawing.Point(223, 146);
            this.chkNH3Warning.Name = "chkNH3Warning";
            this.chkNH3Warning.Size = new System.Drawing.Size(62, 24);
            this.chkNH3Warning.TabIndex = 23;
            this.chkNH3Warning.Text = "NH₃";
            this.chkNH3Warning.UseVisualStyleBackColor = true;
            // 
            // chkCOWarning
            // 
            this.chkCOWarning.AutoSize = true;
            this.chkCOWarning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkCOWarning.Location = new System.Drawing.Point(17, 146);
            this.chkCOWarning.Name = "chkCOWarning";
            this.chkCOWarning.Size = new System.Drawing.Size(52, 24);
            this.chkCOWarning.TabIndex = 15;
            this.chkCOWarning.Text = "CO";
            this.chkCOWarning.UseVisualStyleBackColor = true;
            // 
            // chkO2LWarning
            // 
            this.chkO2LWarning.AutoSize = true;
            this.chkO2LWarning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkO2LWarning.Location = new System.Drawing.Point(223, 119);
            this.chkO2LWarning.Name = "chkO2LWarning";
            this.chkO2LWarning.Size = new System.Drawing.Size(76, 24);
            this.chkO2LWarning.TabIndex = 22;
            this.chkO2LWarning.Text = "O₂(L)";
            this.chkO2LWarning.UseVisualStyleBackColor = true;
            // 
            // chkPM25Warning
            // 
            this.chkPM25Warning.AutoSize = true;
            this.chkPM25Warning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkPM25Warning.Location = new System.Drawing.Point(223, 38);
            this.chkPM25Warning.Name = "chkPM25Warning";
            this.chkPM25Warning.Size = new System.Drawing.Size(75, 24);
            this.chkPM25Warning.TabIndex = 18;
            this.chkPM25Warning.Text = "sPM2.5";
            this.chkPM25Warning.UseVisualStyleBackColor = true;
            // 
            // chkO2Warning
            // 
            this.chkO2Warning.AutoSize = true;
            this.chkO2Warning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkO2Warning.Location = new System.Drawing.Point(223, 92);
            this.chkO2Warning.Name = "chkO2Warning";
            this.chkO2Warning.Size = new System.Drawing.Size(50, 24);
            this.chkO2Warning.TabIndex = 21;
            this.chkO2Warning.Text = "O₂";
            this.chkO2Warning.UseVisualStyleBackColor = true;
            // 
            // chkH2SWarning
            // 
            this.chkH2SWarning.AutoSize = true;
            this.chkH2SWarning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkH2SWarning.Location = new System.Drawing.Point(395, 38);
            this.chkH2SWarning.Name = "chkH2SWarning";
            this.chkH2SWarning.Size = new System.Drawing.Size(58, 24);
            this.chkH2SWarning.TabIndex = 19;
            this.chkH2SWarning.Text = "H₂S";
            this.chkH2SWarning.UseVisualStyleBackColor = true;
            // 
            // chkTVOCWarning
            // 
            this.chkTVOCWarning.AutoSize = true;
            this.chkTVOCWarning.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chkTVOCWarning.Location = new System.Drawing.Point(223, 65);
            this.chkTVOCWarning.Name = "chkTVOCWarning";
            this.chkTVOCWarning.Size = new System.Drawing.Size(72, 24);
            this.chkTVOCWarning.TabIndex = 20;
            this.chkTVOCWarning.Text = "TVOC";
            this.chkTVOCWarning.UseVisualStyleBackColor = true;
            // 
            // btQueryClear
            // 
            this.btQueryClear.Enabled = false;
            this.btQueryClear.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btQueryClear.Location = new System.Drawing.Point(493, 172);
            this.btQueryClear.Name = "btQueryClear";
            this.btQueryClear.Size = new System.Drawing.Size(78, 30);
            this.btQueryClear.TabIndex = 17;
            this.btQueryClear.Text = "Clear";
            this.btQueryClear.UseVisualStyleBackColor = true;
            this.btQueryClear.Click += new System.EventHandler(btQueryClear_Click);
            // 
            // btExportTrend
            // 
            this.btExportTrend.Enabled = false;
            this.btExportTrend.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btExportTrend.Location = new System.Drawing.Point(375, 136);
            this.btExportTrend.Name = "btExportTrend";
            this.btExportTrend.Size = new System.Drawing.Size(115, 30);
            this.btExportTrend.TabIndex = 16;
            this.btExportTrend.Text = "Trend";
            this.btExportTrend.UseVisualStyleBackColor = true;
            this.btExportTrend.Click += new System.EventHandler(btExportTrend_Click);
            // 
            // btExportQuery
            // 
            this.btExportQuery.Enabled = false;
            this.btExportQuery.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btExportQuery.Location = new System.Drawing.Point(375, 172);
            this.btExportQuery.Name = "btExportQuery";
            this.btExportQuery.Size = new System.Drawing.Size(115, 30);
            this.btExportQuery.TabIndex = 13;
            this.btExportQuery.Text = "Export";
            this.btExportQuery.UseVisualStyleBackColor = true;
            this.btExportQuery.Click += new System.EventHandler(btExportQuery_Click);
            // 
            // lbSelectDevice
            // 
            this.lbSelectDevice.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbSelectDevice.FormattingEnabled = true;
            this.lbSelectDevice.ItemHeight = 20;
            this.lbSelectDevice.Location = new System.Drawing.Point(8, 5);
            this.lbSelectDevice.Name = "lbSelectDevice";
            this.lbSelectDevice.Size = new System.Drawing.Size(200, 224);
            this.lbSelectDevice.TabIndex = 9;
            this.lbSelectDevice.SelectedIndexChanged += new System.EventHandler(lbSelectDevice_SelectedIndexChanged);
            // 
            // btQuery
            // 
            this.btQuery.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btQuery.Location = new System.Drawing.Point(216, 136);
            this.btQuery.Name = "btQuery";
            this.btQuery.Size = new System.Drawing.Size(156, 30);
            this.btQuery.TabIndex = 10;
            this.btQuery.Text = "Query";
            this.btQuery.UseVisualStyleBackColor = true;
            this.btQuery.Click += new System.EventHandler(btQuery_Click);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(216, 29);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(152, 29);
            this.dtpStartDate.TabIndex = 1;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "HH:mm:ss";
            this.dtpStartTime.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(376, 29);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(155, 29);
            this.dtpStartTime.TabIndex = 2;
            // 
            // labStart
            // 
            this.labStart.AutoSize = true;
            this.labStart.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labStart.Location = new System.Drawing.Point(216, 5);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(73, 20);
            this.labStart.TabIndex = 3;
            this.labStart.Text = "Start From";
            // 
            // labEndTime
            // 
            this.labEndTime.AutoSize = true;
            this.labEndTime.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labEndTime.Location = new System.Drawing.Point(216, 64);
            this.labEndTime.Name = "labEndTime";
            this.labEndTime.Size = new System.Drawing.Size(73, 20);
            this.labEndTime.TabIndex = 6;
            this.labEndTime.Text = "End Time";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(216, 85);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(152, 29);
            this.dtpEndDate.TabIndex = 4;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "HH:mm:ss";
            this.dtpEndTime.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(376, 85);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(155, 29);
            this.dtpEndTime.TabIndex = 5;
            // 
            // panel_Plot
            // 
            this.panel_Plot.Controls.Add(this.panel_plot_right);
            this.panel_Plot.Controls.Add(this.panel_Plot_left);
            this.panel_Plot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Plot.Location = new System.Drawing.Point(0, 71);
            this.panel_Plot.Margin = new System.Windows.Forms.Padding(4);
            this.panel_Plot.Name = "panel_Plot";
            this.panel_Plot.Size = new System.Drawing.Size(1184, 525);
            this.panel_Plot.TabIndex = 94;
            // 
            // panel_plot_right
            // 
            this.panel_plot_right.Controls.Add(this.panel_plot_plot);
            this.panel_plot_right.Controls.Add(this.panel_plot_toolbar);
            this.panel_plot_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_plot_right.Location = new System.Drawing.Point(288, 0);
            this.panel_plot_right.Name = "panel_plot_right";
            this.panel_plot_right.Size = new System.Drawing.Size(896, 525);
            this.panel_plot_right.TabIndex = 4;
            // 
            // panel_plot_plot
            // 
            this.panel_plot_plot.Controls.Add(this.bt_ZoomIn_plot4);
            this.panel_plot_plot.Controls.Add(this.btZoomOut_plot4);
            this.panel_plot_plot.Controls.Add(this.btDown_plot4);
            this.panel_plot_plot.Controls.Add(this.btUp_plot4);
            this.panel_plot_plot.Controls.Add(this.bt_ZoomIn_plot3);
            this.panel_plot_plot.Controls.Add(this.btZoomOut_plot3);
            this.panel_plot_plot.Controls.Add(this.btDown_plot3);
            this.panel_plot_plot.Controls.Add(this.btUp_plot3);
            this.panel_plot_plot.Controls.Add(this.bt_ZoomIn_plot2);
            this.panel_plot_plot.Controls.Add(this.btZoomOut_plot2);
            this.panel_plot_plot.Controls.Add(this.btDown_plot2);
            this.panel_plot_plot.Controls.Add(this.btUp_plot2);
            this.panel_plot_plot.Controls.Add(this.bt_ZoomIn_plot1);
            this.panel_plot_plot.Controls.Add(this.btZoomOut_plot1);
            this.panel_plot_plot.Controls.Add(this.btDown_plot1);
            this.panel_plot_plot.Controls.Add(this.btUp_plot1);
            this.panel_plot_plot.Controls.Add(this.plot_T);
            this.panel_plot_plot.Controls.Add(this.plot_HCHO);
            this.panel_plot_plot.Controls.Add(this.plot_Sealevel);
            this.panel_plot_plot.Controls.Add(this.plot_Illuminance);
            this.panel_plot_plot.Controls.Add(this.plot_WindDirection);
            this.panel_plot_plot.Controls.Add(this.plot_PreInt);
            this.panel_plot_plot.Controls.Add(this.plot_AccumPreci);
            this.panel_plot_plot.Controls.Add(this.plot_AirPressure);
            this.panel_plot_plot.Controls.Add(this.plot_WindSpeed);
            this.panel_plot_plot.Controls.Add(this.plot_NH3);
            this.panel_plot_plot.Controls.Add(this.plot_O2);
            this.panel_plot_plot.Controls.Add(this.plot_TVOC);
            this.panel_plot_plot.Controls.Add(this.plot_H);
            this.panel_plot_plot.Controls.Add(this.plot_H2S);
            this.panel_plot_plot.Controls.Add(this.plot_co);
            this.panel_plot_plot.Controls.Add(this.plot_pm25);
            this.panel_plot_plot.Controls.Add(this.plot_co2);
            this.panel_plot_plot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_plot_plot.Location = new System.Drawing.Point(0, 29);
            this.panel_plot_plot.Name = "panel_plot_plot";
            this.panel_plot_plot.Size = new System.Drawing.Size(896, 496);
            this.panel_plot_plot.TabIndex = 16;
            // 
            // bt_ZoomIn_plot4
            // 
            this.bt_ZoomIn_plot4.BackgroundImage = global::TelbeTia.Properties.Resources.ZoomIn_back;
            this.bt_ZoomIn_plot4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_ZoomIn_plot4.Location = new System.Drawing.Point(794, 221);
            this.bt_ZoomIn_plot4.Name = "bt_ZoomIn_plot4";
            this.bt_ZoomIn_plot4.Size = new System.Drawing.Size(29, 29);
            this.bt_ZoomIn_plot4.TabIndex = 34;
            this.bt_ZoomIn_plot4.UseVisualStyleBackColor = true;
            this.bt_ZoomIn_plot4.Click += new System.EventHandler(this.bt_ZoomIn_plot1_Click);
            // 
            // btZoomOut_plot4
            // 
            this.btZoomOut_plot4.BackgroundImage = global::TelbeTia.Properties.Resources.ZoomOut_back;
            this.btZoomOut_plot4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZoomOut_plot4.Location = new System.Drawing.Point(727, 219);
            this.btZoomOut_plot4.Name = "btZoomOut_plot4";
            this.btZoomOut_plot4.Size = new System.Drawing.Size(29, 29);
            this.btZoomOut_plot4.TabIndex = 33;
            this.btZoomOut_plot4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btZoomOut_plot4.UseVisualStyleBackColor = true;
            this.btZoomOut_plot4.Click += new System.EventHandler(this.btZoomOut_plot1_Click);
            // 
            // btDown_plot4
            // 
            this.btDown_plot4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btDown_plot4.BackgroundImage")));
            this.btDown_plot4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDown_plot4.Location = new System.Drawing.Point(669, 218);
            this.btDown_plot4.Name = "btDown_plot4";
            this.btDown_plot4.Size = new System.Drawing.Size(29, 29);
            this.btDown_plot4.TabIndex = 32;
            this.btDown_plot4.UseVisualStyleBackColor = true;
            this.btDown_plot4.Click += new System.EventHandler(this.btDown_plot1_Click);
            // 
            // btUp_plot4
            // 
            this.btUp_plot4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btUp_plot4.BackgroundImage")));
            this.btUp_plot4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUp_plot4.Location = new System.Drawing.Point(583, 219);
            this.btUp_plot4.Name = "btUp_plot4";
            this.btUp_plot4.Size = new System.Drawing.Size(29, 29);
            this.btUp_plot4.TabIndex = 31;
            this.btUp_plot4.UseVisualStyleBackColor = true;
            this.btUp_plot4.Click += new System.EventHandler(this.btUp_plot1_Click);
            // 
            // bt_ZoomIn_plot3
            // 
            this.bt_ZoomIn_plot3.BackgroundImage = global::TelbeTia.Properties.Resources.ZoomIn_back;
            this.bt_ZoomIn_plot3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_ZoomIn_plot3.Location = new System.Drawing.Point(792, 153);
            this.bt_ZoomIn_plot3.Name = "bt_ZoomIn_plot3";
            this.bt_ZoomIn_plot3.Size = new System.Drawing.Size(29, 29);
            this.bt_ZoomIn_plot3.TabIndex = 30;
            this.bt_ZoomIn_plot3.UseVisualStyleBackColor = true;
            this.bt_ZoomIn_plot3.Click += new System.EventHandler(this.bt_ZoomIn_plot1_Click);
            // 
            // btZoomOut_plot3
            // 
            this.btZoomOut_plot3.BackgroundImage = global::TelbeTia.Properties.Resources.ZoomOut_back;
            this.btZoomOut_plot3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZoomOut_plot3.Location = new System.Drawing.Point(725, 151);
            this.btZoomOut_plot3.Name = "btZoomOut_plot3";
            this.btZoomOut_plot3.Size = new System.Drawing.Size(29, 29);
            this.btZoomOut_plot3.TabIndex = 29;
            this.btZoomOut_plot3.UseVisualStyleBackColor = true;
            this.btZoomOut_plot3.Click += new System.EventHandler(this.btZoomOut_plot1_Click);
            // 
            // btDown_plot3
            // 
            this.btDown_plot3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btDown_plot3.BackgroundImage")));
            this.btDown_plot3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDown_plot3.Location = new System.Drawing.Point(667, 150);
            this.btDown_plot3.Name = "btDown_plot3";
            this.btDown_plot3.Size = new System.Drawing.Size(29, 29);
            this.btDown_plot3.TabIndex = 28;
            this.btDown_plot3.UseVisualStyleBackColor = true;
            this.btDown_plot3.Click += new System.EventHandler(this.btDown_plot1_Click);
            // 
            // btUp_plot3
            // 
            this.btUp_plot3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btUp_plot3.BackgroundImage")));
            this.btUp_plot3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUp_plot3.Location = new System.Drawing.Point(581, 151);
            this.btUp_plot3.Name = "btUp_plot3";
            this.btUp_plot3.Size = new System.Drawing.Size(29, 29);
            this.btUp_plot3.TabIndex = 27;
            this.btUp_plot3.UseVisualStyleBackColor = true;
            this.btUp_plot3.Click += new System.EventHandler(this.btUp_plot1_Click);
            // 
            // bt_ZoomIn_plot2
            // 
            this.bt_ZoomIn_plot2.BackgroundImage = global::TelbeTia.Properties.Resources.ZoomIn_back;
            this.bt_ZoomIn_plot2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_ZoomIn_plot2.Location = new System.Drawing.Point(792, 80);
            this.bt_ZoomIn_plot2.Name = "bt_ZoomIn_plot2";
            this.bt_ZoomIn_plot2.Size = new System.Drawing.Size(29, 29);
            this.bt_ZoomIn_plot2.TabIndex = 26;
            this.bt_ZoomIn_plot2.UseVisualStyleBackColor = true;
            this.bt_ZoomIn_plot2.Click += new System.EventHandler(this.bt_ZoomIn_plot1_Click);
            // 
            // btZoomOut_plot2
            // 
            this.btZoomOut_plot2.BackgroundImage = global::TelbeTia.Properties.Resources.ZoomOut_back;
            this.btZoomOut_plot2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZoomOut_plot2.Location = new System.Drawing.Point(725, 78);
            this.btZoomOut_plot2.Name = "btZoomOut_plot2";
            this.btZoomOut_plot2.Size = new System.Drawing.Size(29, 29);
            this.btZoomOut_plot2.TabIndex = 25;
            this.btZoomOut_plot2.UseVisualStyleBackColor = true;
            this.btZoomOut_plot2.Click += new System.EventHandler(this.btZoomOut_plot1_Click);
            // 
            // btDown_plot2
            // 
            this.btDown_plot2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btDown_plot2.BackgroundImage")));
            this.btDown_plot2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDown_plot2.Location = new System.Drawing.Point(667, 77);
            this.btDown_plot2.Name = "btDown_plot2";
            this.btDown_plot2.Size = new System.Drawing.Size(29, 29);
            this.btDown_plot2.TabIndex = 24;
            this.btDown_plot2.UseVisualStyleBackColor = true;
            this.btDown_plot2.Click += new System.EventHandler(this.btDown_plot1_Click);
            // 
            // btUp_plot2
            // 
            this.btUp_plot2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btUp_plot2.BackgroundImage")));
            this.btUp_plot2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUp_plot2.Location = new System.Drawing.Point(581, 78);
            this.btUp_plot2.Name = "btUp_plot2";
            this.btUp_plot2.Size = new System.Drawing.Size(29, 29);
            this.btUp_plot2.TabIndex = 23;
            this.btUp_plot2.UseVisualStyleBackColor = true;
            this.btUp_plot2.Click += new System.EventHandler(this.btUp_plot1_Click);
            // 
            // bt_ZoomIn_plot1
            // 
            this.bt_ZoomIn_plot1.BackgroundImage = global::TelbeTia.Properties.Resources.ZoomIn_back;
            this.bt_ZoomIn_plot1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_ZoomIn_plot1.Location = new System.Drawing.Point(825, 8);
            this.bt_ZoomIn_plot1.Name = "bt_ZoomIn_plot1";
            this.bt_ZoomIn_plot1.Size = new System.Drawing.Size(29, 29);
            this.bt_ZoomIn_plot1.TabIndex = 22;
            this.bt_ZoomIn_plot1.UseVisualStyleBackColor = true;
            this.bt_ZoomIn_plot1.Click += new System.EventHandler(this.bt_ZoomIn_plot1_Click);
            // 
            // btZoomOut_plot1
            // 
            this.btZoomOut_plot1.BackgroundImage = global::TelbeTia.Properties.Resources.ZoomOut_back;
            this.btZoomOut_plot1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZoomOut_plot1.Location = new System.Drawing.Point(785, 8);
            this.btZoomOut_plot1.Name = "btZoomOut_plot1";
            this.btZoomOut_plot1.Size = new System.Drawing.Size(29, 29);
            this.btZoomOut_plot1.TabIndex = 21;
            this.btZoomOut_plot1.UseVisualStyleBackColor = true;
            this.btZoomOut_plot1.Click += new System.EventHandler(this.btZoomOut_plot1_Click);
            // 
            // btDown_plot1
            // 
            this.btDown_plot1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btDown_plot1.BackgroundImage")));
            this.btDown_plot1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDown_plot1.Location = new System.Drawing.Point(745, 8);
            this.btDown_plot1.Name = "btDown_plot1";
            this.btDown_plot1.Size = new System.Drawing.Size(29, 29);
            this.btDown_plot1.TabIndex = 20;
            this.btDown_plot1.UseVisualStyleBackColor = true;
            this.btDown_plot1.Click += new System.EventHandler(this.btDown_plot1_Click);
            // 
            // btUp_plot1
            // 
            this.btUp_plot1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btUp_plot1.BackgroundImage")));
            this.btUp_plot1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUp_plot1.Location = new System.Drawing.Point(705, 8);
            this.btUp_plot1.Name = "btUp_plot1";
            this.btUp_plot1.Size = new System.Drawing.Size(29, 29);
            this.btUp_plot1.TabIndex = 4;
            this.btUp_plot1.UseVisualStyleBackColor = true;
            this.btUp_plot1.Click += new System.EventHandler(this.btUp_plot1_Click);
            // 
            // plot_T
            // 
            this.plot_T.LoadingBegin();
            this.plot_T.BackColor = System.Drawing.Color.White;
            plotObject97.Color = System.Drawing.Color.Red;
            plotObject97.Name = "_pch_Par";
            plotObject97.TitleText = "_pch_Par";
            this.plot_T.Channels.Add(plotObject97);
            plotObject98.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotObject98.Name = "_pd_ay";
            plotObject98.TitleText = "_pd_ay";
            this.plot_T.DataCursors.Add(plotObject98);
            plotObject99.Name = "_pdv_Unnamed";
            plotObject99.TitleText = "_pdv_Unnamed";
            plotObject99.UserCanEdit = false;
            this.plot_T.DataViews.Add(plotObject99);
            this.plot_T.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_T.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_T.Font = new System.Drawing.Font("Consolas", 9F);
            this.plot_T.ForeColor = System.Drawing.Color.Black;
            plotObject100.ContextMenuEnabled = false;
            plotObject100.DockAutoSizeAlignment = Solvonex.Types.PlotDockAutoSizeAlignment.Bottom;
            plotObject100.DockMargin = 1;
            plotObject100.DockOrder = 0;
            plotObject100.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject100.Name = "_pl_Unnamed";
            plotObject100.TitleText = "Flow Speed VS Time";
            plotObject100.UserCanEdit = false;
            this.plot_T.Labels.Add(plotObject100);
            this.plot_T.Location = new System.Drawing.Point(0, 0);
            this.plot_T.Name = "plot_T";
            this.plot_T.Size = new System.Drawing.Size(896, 496);
            this.plot_T.TabIndex = 1;
            plotObject101.DockOrder = 0;
            plotObject101.Name = "_xa_ay";
            plotObject101.ScaleDisplay.TextFormatting.DateTimeFormat = "HH:mm:ss";
            plotObject101.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.Time;
            plotObject101.ScaleRange.Span = 0.0211111111129867D;
            plotObject101.Title.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject101.Title.Text = "_xa_ay";
            this.plot_T.XAxes.Add(plotObject101);
            plotObject102.DockOrder = 0;
            plotObject102.Name = "_ya_ay";
            plotObject102.ScaleRange.Span = 50D;
            plotObject102.Title.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject102.Title.Text = "_ya_ay";
            this.plot_T.YAxes.Add(plotObject102);
            this.plot_T.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plots_MouseDown);
            this.plot_T.MouseUp += new System.Windows.Forms.MouseEventHandler(this.plots_MouseUp);
            this.plot_T.LoadingEnd();
            // 
            // plot_HCHO
            // 
            this.plot_HCHO.LoadingBegin();
            this.plot_HCHO.BackColor = System.Drawing.Color.White;
            plotObject103.Color = System.Drawing.Color.Red;
            plotObject103.Name = "_pch_Par";
            plotObject103.TitleText = "_pch_Par";
            this.plot_HCHO.Channels.Add(plotObject103);
            plotObject104.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotObject104.Name = "_pd_ay";
            plotObject104.TitleText = "_pd_ay";
            this.plot_HCHO.DataCursors.Add(plotObject104);
            plotObject105.Name = "_pdv_Unnamed";
            plotObject105.TitleText = "_pdv_Unnamed";
            plotObject105.UserCanEdit = false;
            this.plot_HCHO.DataViews.Add(plotObject105);
            this.plot_HCHO.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_HCHO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_HCHO.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plot_HCHO.ForeColor = System.Drawing.Color.Black;
            plotObject106.DockOrder = 0;
            plotObject106.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject106.Name = "_pl_Unnamed";
            plotObject106.TitleText = "Flow Speed VS Time";
            plotObject106.UserCanEdit = false;
            this.plot_HCHO.Labels.Add(plotObject106);
            this.plot_HCHO.Location = new System.Drawing.Point(0, 0);
            this.plot_HCHO.Name = "plot_HCHO";
            this.plot_HCHO.Size = new System.Drawing.Size(896, 496);
            this.plot_HCHO.TabIndex = 15;
            plotObject107.DockOrder = 0;
            plotObject107.Name = "_xa_ay";
            plotObject107.ScaleDisplay.TextFormatting.DateTimeFormat = "HH:mm:ss";
            plotObject107.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.Time;
            plotObject107.ScaleRange.Span = 0.0211111111129867D;
            plotObject107.Title.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject107.Title.Text = "_xa_ay";
            this.plot_HCHO.XAxes.Add(plotObject107);
            plotObject108.DockOrder = 0;
            plotObject108.Name = "_ya_ay";
            plotObject108.ScaleRange.Span = 50D;
            plotObject108.Title.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject108.Title.Text = "_ya_ay";
            this.plot_HCHO.YAxes.Add(plotObject108);
            this.plot_HCHO.LoadingEnd();
            // 
            // plot_Sealevel
            // 
            this.plot_Sealevel.LoadingBegin();
            this.plot_Sealevel.BackColor = System.Drawing.Color.White;
            plotObject109.Color = System.Drawing.Color.Red;
            plotObject109.Name = "_pch_Par";
            plotObject109.TitleText = "_pch_Par";
            this.plot_Sealevel.Channels.Add(plotObject109);
            plotObject110.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotObject110.Name = "_pd_ay";
            plotObject110.TitleText = "_pd_ay";
            this.plot_Sealevel.DataCursors.Add(plotObject110);
            plotObject111.Name = "_pdv_Unnamed";
            plotObject111.TitleText = "_pdv_Unnamed";
            plotObject111.UserCanEdit = false;
            this.plot_Sealevel.DataViews.Add(plotObject111);
            this.plot_Sealevel.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_Sealevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_Sealevel.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plot_Sealevel.ForeColor = System.Drawing.Color.Black;
            plotObject112.DockOrder = 0;
            plotObject112.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject112.Name = "_pl_Unnamed";
            plotObject112.TitleText = "Flow Speed VS Time";
            plotObject112.UserCanEdit = false;
            this.plot_Sealevel.Labels.Add(plotObject112);
            this.plot_Sealevel.Location = new System.Drawing.Point(0, 0);
            this.plot_Sealevel.Name = "plot_Sealevel";
            this.plot_Sealevel.Size = new System.Drawing.Size(896, 496);
            this.plot_Sealevel.TabIndex = 14;
            plotObject113.DockOrder = 0;
            plotObject113.Name = "_xa_ay";
            plotObject113.ScaleDisplay.TextFormatting.DateTimeFormat = "HH:mm:ss";
            plotObject113.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.Time;
            plotObject113.ScaleRange.Span = 0.0211111111129867D;
            plotObject113.Title.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject113.Title.Text = "_xa_ay";
            this.plot_Sealevel.XAxes.Add(plotObject113);
            plotObject114.DockOrder = 0;
            plotObject114.Name = "_ya_ay";
            plotObject114.ScaleRange.Span = 50D;
            plotObject114.Title.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject114.Title.Text = "_ya_ay";
            this.plot_Sealevel.YAxes.Add(plotObject114);
            this.plot_Sealevel.LoadingEnd();
            // 
            // plot_Illuminance
            // 
            this.plot_Illuminance.LoadingBegin();
            this.plot_Illuminance.BackColor = System.Drawing.Color.White;
            plotObject115.Color = System.Drawing.Color.Red;
            plotObject115.Name = "_pch_Par";
            plotObject115.TitleText = "_pch_Par";
            this.plot_Illuminance.Channels.Add(plotObject115);
            plotObject116.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotObject116.Name = "_pd_ay";
            plotObject116.TitleText = "_pd_ay";
            this.plot_Illuminance.DataCursors.Add(plotObject116);
            plotObject117.Name = "_pdv_Unnamed";
            plotObject117.TitleText = "_pdv_Unnamed";
            plotObject117.UserCanEdit = false;
            this.plot_Illuminance.DataViews.Add(plotObject117);
            this.plot_Illuminance.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_Illuminance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_Illuminance.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plot_Illuminance.ForeColor = System.Drawing.Color.Black;
            plotObject118.DockOrder = 0;
            plotObject118.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject118.Name = "_pl_Unnamed";
            plotObject118.TitleText = "Flow Speed VS Time";
            this.plot_Illuminance.Labels.Add(plotObject118);
            this.plot_Illuminance.Location = new System.Drawing.Point(0, 0);
            this.plot_Illuminance.Name = "plot_Illuminance";
            this.plot_Illuminance.Size = new System.Drawing.Size(896, 496);
            this.plot_Illuminance.TabIndex = 13;
            plotObject119.DockOrder = 0;
            plotObject119.Name = "_xa_ay";
            plotObject119.ScaleDisplay.TextFormatting.DateTimeFormat = "HH:mm:ss";
            plotObject119.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.Time;
            plotObject119.ScaleRange.Span = 0.0211111111129867D;
            plotObject119.Title.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject119.Title.Text = "_xa_ay";
            this.plot_Illuminance.XAxes.Add(plotObject119);
            plotObject120.DockOrder = 0;
            plotObject120.Name = "_ya_ay";
            plotObject120.ScaleRange.Span = 50D;
            plotObject120.Title.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plotObject120.Title.Text = "_ya_ay";
            this.plot_Illuminance.YAxes.Add(plotObject120);
            this.plot_Illuminance.LoadingEnd();
            // 
            // plot_WindDirection
            // 
            this.plot_WindDirection.LoadingBegin();
            this.plot_WindDirection.BackColor = System.Drawing.Color.White;
            plotObject121.Color = System.Drawing.Color.Red;
            plotObject121.Name = "_pch_Par";
            plotObject121.TitleText = "_pch_Par";
            this.plot_WindDirection.Channels.Add(plotObject121);
            plotObject122.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotObject122.Name = "_pd_ay";
            plotObject122.TitleText = "_pd_ay";
            this.plot_WindDirection.DataCursors.Add(plotObject122);
        }
        #endregion
    }
}
