using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace TelbeTia
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiMain = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.x = new System.Windows.Forms.ToolStrip();
            this.tsb_AddDevice = new System.Windows.Forms.ToolStripButton();
            this.tsb_ListAll = new System.Windows.Forms.ToolStripButton();
            this.tsb_Airboard = new System.Windows.Forms.ToolStripButton();
            this.tsb_Airboard2 = new System.Windows.Forms.ToolStripButton();
            this.tsb_Airboard3 = new System.Windows.Forms.ToolStripButton();
            this.tsb_Tread = new System.Windows.Forms.ToolStripButton();
            this.tsb_Group = new System.Windows.Forms.ToolStripButton();
            this.tsb_Alarm = new System.Windows.Forms.ToolStripButton();
            this.tsb_Qusery = new System.Windows.Forms.ToolStripButton();
            this.tsb_DeviceEdit = new System.Windows.Forms.ToolStripButton();
            this.tsb_iKAN = new System.Windows.Forms.ToolStripButton();
            this.tsbErrorLog = new System.Windows.Forms.ToolStripButton();
            this.tsbSetting = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolStripMenuItemnReadLogNow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMySQL = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemTime = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemUser = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAbout = new System.Windows.Forms.ToolStripButton();
            this.tsbMin = new System.Windows.Forms.ToolStripButton();
            this.panel_DeviceStatus = new System.Windows.Forms.Panel();
            this.dgvDeviceStatus = new System.Windows.Forms.DataGridView();
            this.dgvcAllMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllNickname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllDewPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllCO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPM25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllH2S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllNH3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllTVOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllHCHO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPM10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllWindSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllWindDire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPreciInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllAccumPreci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllIlluminance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllSeaLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPC03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPC05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPC25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPC5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllPC75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAllGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_DeviceEdit = new System.Windows.Forms.Panel();
            this.dgvDeviceInProject = new System.Windows.Forms.DataGridView();
            this.dgvcEditMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEditName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEditNickname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEditIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEditDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEditGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEdittGW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEditSlvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEdittGWNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEdittGWValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paneldDeviceButtons = new System.Windows.Forms.Panel();
            this.btDevicetime = new System.Windows.Forms.Button();
            this.btDeviceSettingWeb = new System.Windows.Forms.Button();
            this.btDeviceSetting = new System.Windows.Forms.Button();
            this.btnDeviceAddNewIP = new System.Windows.Forms.Button();
            this.btSearchCOMDevice = new System.Windows.Forms.Button();
            this.btDeviceModify = new System.Windows.Forms.Button();
            this.btDeviceDelete = new System.Windows.Forms.Button();
            this.btDeviceSearchNew = new System.Windows.Forms.Button();
            this.panel_GroupView = new System.Windows.Forms.Panel();
            this.splitContainer_GroupAndAll = new System.Windows.Forms.SplitContainer();
            this.lbGroup = new System.Windows.Forms.ListBox();
            this.splitContainer_Devices = new System.Windows.Forms.SplitContainer();
            this.btSetSplitcontainer = new System.Windows.Forms.Button();
            this.dgvDeviceInGroup = new System.Windows.Forms.DataGridView();
            this.dgvDeviceInGroupMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupDewPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupCO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPM25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupH2S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupTVOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupHCHO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPM10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupNH3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupWindSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupWindDire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPreciInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupAccumPreci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupIlluminance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupSeaLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPC03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPC05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPC25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPC5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupPC75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceInGroupDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Warning = new System.Windows.Forms.Panel();
            this.dgvWarning = new System.Windows.Forms.DataGridView();
            this.dgvWarningMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningNickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningAlarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningAlarmValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningDewPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningCO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningH2S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningTVOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningHCHO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningNH3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningWindSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningAirPressure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningPreInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningSeaLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningIllumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWarningGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerLogger = new System.Windows.Forms.Timer(this.components);
            this.panel_Query = new System.Windows.Forms.Panel();
            this.lab = new System.Windows.Forms.DataGridView();
            this.dgvForQueryTrend = new System.Windows.Forms.DataGridView();
            this.panelQueryUI = new System.Windows.Forms.Panel();
            this.btQueryMySQL = new System.Windows.Forms.Button();
            this.labDatabaseExist = new System.Windows.Forms.Label();
            this.gbWarningExceed = new System.Windows.Forms.GroupBox();
            this.chkTempWarningL = new System.Windows.Forms.CheckBox();
            this.chkHumLWarning = new System.Windows.Forms.CheckBox();
            this.chkHumWarning = new System.Windows.Forms.CheckBox();
            this.chkHCHOWarning = new System.Windows.Forms.CheckBox();
            this.chkIllumnWarning = new System.Windows.Forms.CheckBox();
            this.chkSealevelWarning = new System.Windows.Forms.CheckBox();
            this.chkAirPressureWarning = new System.Windows.Forms.CheckBox();
            this.chkPreIntWarning = new System.Windows.Forms.CheckBox();
            this.chkCO2Warning = new System.Windows.Forms.CheckBox();
            this.chkWindSpeedWarning = new System.Windows.Forms.CheckBox();
            this.chkTempWarning = new System.Windows.Forms.CheckBox();
            this.chkNH3Warning = new System.Windows.Forms.CheckBox();
            this.chkCOWarning = new System.Windows.Forms.CheckBox();
            this.chkO2LWarning = new System.Windows.Forms.CheckBox();
            this.chkPM25Warning = new System.Windows.Forms.CheckBox();
            this.chkO2Warning = new System.Windows.Forms.CheckBox();
            this.chkH2SWarning = new System.Windows.Forms.CheckBox();
            this.chkTVOCWarning = new System.Windows.Forms.CheckBox();
            this.btQueryClear = new System.Windows.Forms.Button();
            this.btExportTrend = new System.Windows.Forms.Button();
            this.btExportQuery = new System.Windows.Forms.Button();
            this.lbSelectDevice = new System.Windows.Forms.ListBox();
            this.btQuery = new System.Windows.Forms.Button();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.labStart = new System.Windows.Forms.Label();
            this.labEndTime = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.panel_Plot = new System.Windows.Forms.Panel();
            this.panel_plot_right = new System.Windows.Forms.Panel();
            this.panel_plot_plot = new System.Windows.Forms.Panel();
            this.bt_ZoomIn_plot4 = new System.Windows.Forms.Button();
            this.btZoomOut_plot4 = new System.Windows.Forms.Button();
            this.btDown_plot4 = new System.Windows.Forms.Button();
            this.btUp_plot4 = new System.Windows.Forms.Button();
            this.bt_ZoomIn_plot3 = new System.Windows.Forms.Button();
            this.btZoomOut_plot3 = new System.Windows.Forms.Button();
            this.btDown_plot3 = new System.Windows.Forms.Button();
            this.btUp_plot3 = new System.Windows.Forms.Button();
            this.bt_ZoomIn_plot2 = new System.Windows.Forms.Button();
            this.btZoomOut_plot2 = new System.Windows.Forms.Button();
            this.btDown_plot2 = new System.Windows.Forms.Button();
            this.btUp_plot2 = new System.Windows.Forms.Button();
            this.bt_ZoomIn_plot1 = new System.Windows.Forms.Button();
            this.btZoomOut_plot1 = new System.Windows.Forms.Button();
            this.btDown_plot1 = new System.Windows.Forms.Button();
            this.btUp_plot1 = new System.Windows.Forms.Button();
            this.plot_T = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_HCHO = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_Sealevel = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_Illuminance = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_WindDirection = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_PreInt = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_AccumPreci = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_AirPressure = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_WindSpeed = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_NH3 = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_O2 = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_TVOC = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_H = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_H2S = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_co = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_pm25 = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_co2 = new Solvonex.Instrumentation.Plotting.Plot();
            this.panel_plot_toolbar = new System.Windows.Forms.Panel();
            this.lbPlotTimeLabel = new System.Windows.Forms.Label();
            this.btTimeZoomIn = new System.Windows.Forms.Button();
            this.btTimeZoomOut = new System.Windows.Forms.Button();
            this.dtpPlot = new System.Windows.Forms.DateTimePicker();
            this.btBack30Min = new System.Windows.Forms.Button();
            this.btBack5Min = new System.Windows.Forms.Button();
            this.btGo30Min = new System.Windows.Forms.Button();
            this.bt_Go5Min = new System.Windows.Forms.Button();
            this.btStartAllPlot = new System.Windows.Forms.Button();
            this.panel_Plot_left = new System.Windows.Forms.Panel();
            this.dgvTrendList = new System.Windows.Forms.DataGridView();
            this.ColTrendMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColTrendNickN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTrendList4 = new System.Windows.Forms.DataGridView();
            this.ColTrendMac4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendChecked4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColTrendNickN4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendValue4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendColor4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTrendList3 = new System.Windows.Forms.DataGridView();
            this.ColTrendMac3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendChecked3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColTrendNickN3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendValue3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendColor3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTrendList2 = new System.Windows.Forms.DataGridView();
            this.ColTrendMac2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendChecked2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColTrendNickN2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrendColor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button4 = new System.Windows.Forms.Button();
            this.uCheckComboBox_Trend = new TelbeTia.UCheckComboBox(this.components);
            this.panel_plot_left_top = new System.Windows.Forms.Panel();
            this.btSelectPlot = new System.Windows.Forms.Button();
            this.labSelectPlot = new System.Windows.Forms.Label();
            this.checkedListBox_plot = new System.Windows.Forms.CheckedListBox();
            this.lbSwitchTo = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerTrend = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.comPort = new System.IO.Ports.SerialPort(this.components);
            this.panel_iKAN = new System.Windows.Forms.Panel();
            this.dgviKAN = new System.Windows.Forms.DataGridView();
            this.dgviKAN_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgviKAN_Connect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgviKAN_Device = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgviKAN_Float = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgviKAN_Int = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgviKAN_Coil = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgviKAN_Text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgviKAN_Click = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel_Error_Log = new System.Windows.Forms.Panel();
            this.dgvErrorLog = new System.Windows.Forms.DataGridView();
            this.dgvcErrorLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcErrorTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labDeviceConnected = new System.Windows.Forms.Label();
            this.labDevicesConnected_Text = new System.Windows.Forms.Label();
            this.timerWarning = new System.Windows.Forms.Timer(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.timer_ClearAlarmCount = new System.Windows.Forms.Timer(this.components);
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.eventLog2 = new System.Diagnostics.EventLog();
            this.panel_Airboard = new System.Windows.Forms.Panel();
            this.panel_Textboard = new System.Windows.Forms.Panel();
            this.panel_Textboard3 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.x.SuspendLayout();
            this.panel_DeviceStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceStatus)).BeginInit();
            this.panel_DeviceEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceInProject)).BeginInit();
            this.paneldDeviceButtons.SuspendLayout();
            this.panel_GroupView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_GroupAndAll)).BeginInit();
            this.splitContainer_GroupAndAll.Panel1.SuspendLayout();
            this.splitContainer_GroupAndAll.Panel2.SuspendLayout();
            this.splitContainer_GroupAndAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Devices)).BeginInit();
            this.splitContainer_Devices.Panel1.SuspendLayout();
            this.splitContainer_Devices.Panel2.SuspendLayout();
            this.splitContainer_Devices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeviceInGroup)).BeginInit();
            this.panel_Warning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarning)).BeginInit();
            this.panel_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForQueryTrend)).BeginInit();
            this.panelQueryUI.SuspendLayout();
            this.gbWarningExceed.SuspendLayout();
            this.panel_Plot.SuspendLayout();
            this.panel_plot_right.SuspendLayout();
            this.panel_plot_plot.SuspendLayout();
            this.panel_plot_toolbar.SuspendLayout();
            this.panel_Plot_left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrendList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrendList4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrendList3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrendList2)).BeginInit();
            this.panel_plot_left_top.SuspendLayout();
            this.panel_iKAN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgviKAN)).BeginInit();
            this.panel_Error_Log.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErrorLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog2)).BeginInit();
            this.SuspendLayout();
            //
            // notifyIcon1
            //
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78210))));
            this.notifyIcon1.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63180);
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiMain, this.tsmiExit });
            this.contextMenuStrip1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78246);
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 48);
            //
            // tsmiMain
            //
            this.tsmiMain.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78284);
            this.tsmiMain.Size = new System.Drawing.Size(112, 22);
            this.tsmiMain.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78304);
            this.tsmiMain.Click += new System.EventHandler(this.tsmiMain_Click);
            //
            // tsmiExit
            //
            this.tsmiExit.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78314);
            this.tsmiExit.Size = new System.Drawing.Size(112, 22);
            this.tsmiExit.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78334);
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            //
            // x
            //
            this.x.BackColor = System.Drawing.SystemColors.Control;
            this.x.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.x.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsb_AddDevice, this.tsb_ListAll, this.tsb_Airboard, this.tsb_Airboard2, this.tsb_Airboard3, this.tsb_Tread, this.tsb_Group, this.tsb_Alarm, this.tsb_Qusery, this.tsb_DeviceEdit, this.tsb_iKAN, this.tsbErrorLog, this.tsbSetting, this.tsbAbout, this.tsbMin });
            this.x.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.x.Location = new System.Drawing.Point(0, 0);
            this.x.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78342);
            this.x.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.x.Size = new System.Drawing.Size(1184, 71);
            this.x.TabIndex = 88;
            this.x.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsLayoutComponent_ItemClicked);
            //
            // tsb_AddDevice
            //
            this.tsb_AddDevice.Image = global::TelbeTia.Properties.Resources.AddDevice;
            this.tsb_AddDevice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddDevice.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78348);
            this.tsb_AddDevice.Size = new System.Drawing.Size(60, 68);
            this.tsb_AddDevice.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78378);
            this.tsb_AddDevice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_AddDevice.Click += new System.EventHandler(this.tsb_AddDevice_Click);
            //
            // tsb_ListAll
            //
            this.tsb_ListAll.Image = global::TelbeTia.Properties.Resources._1406033981_Chart_Bar_Table;
            this.tsb_ListAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ListAll.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78390);
            this.tsb_ListAll.Size = new System.Drawing.Size(52, 68);
            this.tsb_ListAll.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51034);
            this.tsb_ListAll.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78416);
            this.tsb_ListAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_ListAll.ToolTipText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78416);
            this.tsb_ListAll.Click += new System.EventHandler(this.tsb_ListAll_Click);
            //
            // tsb_Airboard
            //
            this.tsb_Airboard.Enabled = false;
            this.tsb_Airboard.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78424))));
            this.tsb_Airboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Airboard.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78464);
            this.tsb_Airboard.Size = new System.Drawing.Size(52, 68);
            this.tsb_Airboard.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78492);
            this.tsb_Airboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_Airboard.Visible = false;
            this.tsb_Airboard.Click += new System.EventHandler(this.tsb_Dashboard_Click_);
            //
            // tsb_Airboard2
            //
            this.tsb_Airboard2.Enabled = false;
            this.tsb_Airboard2.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78502))));
            this.tsb_Airboard2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Airboard2.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78544);
            this.tsb_Airboard2.Size = new System.Drawing.Size(52, 68);
            this.tsb_Airboard2.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78492);
            this.tsb_Airboard2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_Airboard2.Visible = false;
            this.tsb_Airboard2.Click += new System.EventHandler(this.tsb_Dashboard2_Click_);
            //
            // tsb_Airboard3
            //
            this.tsb_Airboard3.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78574))));
            this.tsb_Airboard3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Airboard3.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78616);
            this.tsb_Airboard3.Size = new System.Drawing.Size(52, 68);
            this.tsb_Airboard3.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78492);
            this.tsb_Airboard3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_Airboard3.Click += new System.EventHandler(this.tsb_Dashboard3_Click_);
            //
            // tsb_Tread
            //
            this.tsb_Tread.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78646))));
            this.tsb_Tread.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Tread.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78680);
            this.tsb_Tread.Size = new System.Drawing.Size(52, 68);
            this.tsb_Tread.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78702);
            this.tsb_Tread.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_Tread.Click += new System.EventHandler(this.toolStripButton1_Click);
            //
            // tsb_Group
            //
            this.tsb_Group.Enabled = false;
            this.tsb_Group.Image = global::TelbeTia.Properties.Resources._1406034168_people;
            this.tsb_Group.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Group.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78712);
            this.tsb_Group.Size = new System.Drawing.Size(52, 68);
            this.tsb_Group.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(60964);
            this.tsb_Group.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(60580);
            this.tsb_Group.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_Group.ToolTipText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(60580);
            this.tsb_Group.Visible = false;
            this.tsb_Group.Click += new System.EventHandler(this.tsb_Group_Click);
            //
            // tsb_Alarm
            //
            this.tsb_Alarm.Image = global::TelbeTia.Properties.Resources.warning_light_off;
            this.tsb_Alarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Alarm.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78734);
            this.tsb_Alarm.Size = new System.Drawing.Size(52, 68);
            this.tsb_Alarm.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52406);
            this.tsb_Alarm.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78756);
            this.tsb_Alarm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_Alarm.ToolTipText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78756);
            this.tsb_Alarm.Click += new System.EventHandler(this.tsb_Alarm_Click);
            //
            // tsb_Qusery
            //
            this.tsb_Qusery.Image = global::TelbeTia.Properties.Resources.Query;
            this.tsb_Qusery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Qusery.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78764);
            this.tsb_Qusery.Size = new System.Drawing.Size(52, 68);
            this.tsb_Qusery.Tag = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51120);
            this.tsb_Qusery.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78788);
            this.tsb_Qusery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_Qusery.ToolTipText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78788);
            this.tsb_Qusery.Click += new System.EventHandler(this.tsb_Qusery_Click);
            //
            // tsb_DeviceEdit
            //
            this.tsb_DeviceEdit.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78796))));
            this.tsb_DeviceEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DeviceEdit.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78840);
            this.tsb_DeviceEdit.Size = new System.Drawing.Size(52, 68);
            this.tsb_DeviceEdit.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78872);
            this.tsb_DeviceEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_DeviceEdit.Visible = false;
            this.tsb_DeviceEdit.Click += new System.EventHandler(this.tsb_DeviceEdit_Click);
            //
            // tsb_iKAN
            //
            this.tsb_iKAN.Enabled = false;
            this.tsb_iKAN.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78880))));
            this.tsb_iKAN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_iKAN.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78912);
            this.tsb_iKAN.Size = new System.Drawing.Size(52, 68);
            this.tsb_iKAN.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68882);
            this.tsb_iKAN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_iKAN.Visible = false;
            this.tsb_iKAN.Click += new System.EventHandler(this.tsb_iKAN_Click);
            //
            // tsbErrorLog
            //
            this.tsbErrorLog.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78932))));
            this.tsbErrorLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbErrorLog.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78970);
            this.tsbErrorLog.Size = new System.Drawing.Size(60, 68);
            this.tsbErrorLog.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78996);
            this.tsbErrorLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbErrorLog.Click += new System.EventHandler(this.tsbErrorLog_Click);
            //
            // tsbSetting
            //
            this.tsbSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItemnReadLogNow, this.ToolStripMenuItemAlarm, this.ToolStripMenuItemSystem, this.toolStripMenuItemMySQL, this.ToolStripMenuItemGroup, this.ToolStripMenuItemTime, this.ToolStripMenuItemDevice, this.ToolStripMenuItemLanguage, this.ToolStripMenuItemUser, this.ToolStripMenuItemLicense, this.ToolStripMenuItemAbout });
            this.tsbSetting.Image = global::TelbeTia.Properties.Resources._1406034785_Gnome_System_Run_64;
            this.tsbSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetting.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79008);
            this.tsbSetting.Size = new System.Drawing.Size(64, 68);
            this.tsbSetting.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79032);
            this.tsbSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSetting.ButtonClick += new System.EventHandler(this.tsbSetting_ButtonClick);
            //
            // ToolStripMenuItemnReadLogNow
            //
            this.ToolStripMenuItemnReadLogNow.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79040);
            this.ToolStripMenuItemnReadLogNow.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemnReadLogNow.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79100);
            this.ToolStripMenuItemnReadLogNow.Click += new System.EventHandler(this.ToolStripMenuItemnReadLogNow_Click);
            //
            // ToolStripMenuItemAlarm
            //
            this.ToolStripMenuItemAlarm.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79118);
            this.ToolStripMenuItemAlarm.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemAlarm.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79166);
            this.ToolStripMenuItemAlarm.Click += new System.EventHandler(this.ToolStripMenuItemAlarm_Click);
            //
            // ToolStripMenuItemSystem
            //
            this.ToolStripMenuItemSystem.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79180);
            this.ToolStripMenuItemSystem.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemSystem.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79230);
            this.ToolStripMenuItemSystem.Click += new System.EventHandler(this.ToolStripMenuItemSystem_Click);
            //
            // toolStripMenuItemMySQL
            //
            this.toolStripMenuItemMySQL.Enabled = false;
            this.toolStripMenuItemMySQL.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79238);
            this.toolStripMenuItemMySQL.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemMySQL.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79286);
            this.toolStripMenuItemMySQL.Visible = false;
            this.toolStripMenuItemMySQL.Click += new System.EventHandler(this.toolStripMenuItemMySQL_Click);
            //
            // ToolStripMenuItemGroup
            //
            this.ToolStripMenuItemGroup.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79304);
            this.ToolStripMenuItemGroup.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemGroup.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(60580);
            this.ToolStripMenuItemGroup.Click += new System.EventHandler(this.ToolStripMenuItemGroup_Click);
            //
            // ToolStripMenuItemTime
            //
            this.ToolStripMenuItemTime.Enabled = false;
            this.ToolStripMenuItemTime.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79352);
            this.ToolStripMenuItemTime.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemTime.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79398);
            this.ToolStripMenuItemTime.Visible = false;
            this.ToolStripMenuItemTime.Click += new System.EventHandler(this.ToolStripMenuItemTime_Click);
            //
            // ToolStripMenuItemDevice
            //
            this.ToolStripMenuItemDevice.Enabled = false;
            this.ToolStripMenuItemDevice.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79414);
            this.ToolStripMenuItemDevice.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemDevice.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78872);
            this.ToolStripMenuItemDevice.Visible = false;
            this.ToolStripMenuItemDevice.Click += new System.EventHandler(this.ToolStripMenuItemDevice_Click);
            //
            // ToolStripMenuItemLanguage
            //
            this.ToolStripMenuItemLanguage.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79464);
            this.ToolStripMenuItemLanguage.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemLanguage.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79518);
            this.ToolStripMenuItemLanguage.Click += new System.EventHandler(this.ToolStripMenuItemLanguage_Click);
            //
            // ToolStripMenuItemUser
            //
            this.ToolStripMenuItemUser.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79526);
            this.ToolStripMenuItemUser.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemUser.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79572);
            this.ToolStripMenuItemUser.Click += new System.EventHandler(this.ToolStripMenuItemUser_Click);
            //
            // ToolStripMenuItemLicense
            //
            this.ToolStripMenuItemLicense.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79582);
            this.ToolStripMenuItemLicense.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemLicense.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(62556);
            this.ToolStripMenuItemLicense.Click += new System.EventHandler(this.ToolStripMenuItemLicense_Click);
            //
            // ToolStripMenuItemAbout
            //
            this.ToolStripMenuItemAbout.Enabled = false;
            this.ToolStripMenuItemAbout.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79634);
            this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(160, 22);
            this.ToolStripMenuItemAbout.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79682);
            this.ToolStripMenuItemAbout.Visible = false;
            this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            //
            // tsbAbout
            //
            this.tsbAbout.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79690))));
            this.tsbAbout.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAbout.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79722);
            this.tsbAbout.Size = new System.Drawing.Size(52, 68);
            this.tsbAbout.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79682);
            this.tsbAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            //
            // tsbMin
            //
            this.tsbMin.Image = ((System.Drawing.Image)(resources.GetObject(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79742))));
            this.tsbMin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMin.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79770);
            this.tsbMin.Size = new System.Drawing.Size(52, 68);
            this.tsbMin.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79786);
            this.tsbMin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMin.Click += new System.EventHandler(this.tsbMin_Click);
            //
            // panel_DeviceStatus
            //
            this.panel_DeviceStatus.Controls.Add(this.dgvDeviceStatus);
            this.panel_DeviceStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_DeviceStatus.Location = new System.Drawing.Point(0, 71);
            this.panel_DeviceStatus.Margin = new System.Windows.Forms.Padding(4);
            this.panel_DeviceStatus.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79796);
            this.panel_DeviceStatus.Size = new System.Drawing.Size(1184, 525);
            this.panel_DeviceStatus.TabIndex = 89;
            //
            // dgvDeviceStatus
            //
            this.dgvDeviceStatus.AllowUserToAddRows = false;
            this.dgvDeviceStatus.AllowUserToDeleteRows = false;
            this.dgvDeviceStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeviceStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvcAllMAC, this.dgvcAllDeviceName, this.dgvcAllNickname, this.dgvcAllStatus, this.dgvcAllIP, this.dgvcAllTemperature, this.dgvcAllH, this.dgvcAllDewPoint, this.dgvcAllCO2, this.dgvcAllCO, this.dgvcAllO2, this.dgvcAllPM25, this.dgvcAllH2S, this.dgvcAllNH3, this.dgvcAllTVOC, this.dgvcAllHCHO, this.dgvcAllPM1, this.dgvcAllPM10, this.dgvcAllWindSpeed, this.dgvcAllWindDire, this.dgvcAllAirPressure, this.dgvcAllPreciInt, this.dgvcAllAccumPreci, this.dgvcAllIlluminance, this.dgvcAllSeaLevel, this.dgvcAllPC03, this.dgvcAllPC05, this.dgvcAllPC1, this.dgvcAllPC25, this.dgvcAllPC5, this.dgvcAllPC75, this.dgvcAllDescription, this.dgvcAllGroup });
            this.dgvDeviceStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeviceStatus.Location = new System.Drawing.Point(0, 0);
            this.dgvDeviceStatus.Margin = new System.Windows.Forms.Padding(4);
            this.dgvDeviceStatus.MultiSelect = false;
            this.dgvDeviceStatus.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79836);
            this.dgvDeviceStatus.ReadOnly = true;
            this.dgvDeviceStatus.RowHeadersVisible = false;
            this.dgvDeviceStatus.RowTemplate.Height = 24;
            this.dgvDeviceStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeviceStatus.Size = new System.Drawing.Size(1184, 525);
            this.dgvDeviceStatus.TabIndex = 0;
            this.dgvDeviceStatus.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeviceStatus_CellContentClick);
            this.dgvDeviceStatus.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDeviceStatus_CellFormatting);
            this.dgvDeviceStatus.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvDeviceStatus_ColumnWidthChanged);
            this.dgvDeviceStatus.DoubleClick += new System.EventHandler(this.dgvDeviceStatus_DoubleClick);
            //
            // dgvcAllMAC
            //
            this.dgvcAllMAC.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(60168);
            this.dgvcAllMAC.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79870);
            this.dgvcAllMAC.ReadOnly = true;
            this.dgvcAllMAC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAllMAC.Visible = false;
            //
            // dgvcAllDeviceName
            //
            this.dgvcAllDeviceName.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79894);
            this.dgvcAllDeviceName.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79906);
            this.dgvcAllDeviceName.ReadOnly = true;
            //
            // dgvcAllNickname
            //
            this.dgvcAllNickname.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(60712);
            this.dgvcAllNickname.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79944);
            this.dgvcAllNickname.ReadOnly = true;
            this.dgvcAllNickname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvcAllStatus
            //
            this.dgvcAllStatus.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79978);
            this.dgvcAllStatus.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71928);
            this.dgvcAllStatus.ReadOnly = true;
            this.dgvcAllStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvcAllIP
            //
            this.dgvcAllIP.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79990);
            this.dgvcAllIP.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64604);
            this.dgvcAllIP.ReadOnly = true;
            this.dgvcAllIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAllIP.Visible = false;
            //
            // dgvcAllTemperature
            //
            this.dgvcAllTemperature.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78088);
            this.dgvcAllTemperature.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71150);
            this.dgvcAllTemperature.ReadOnly = true;
            this.dgvcAllTemperature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvcAllH
            //
            this.dgvcAllH.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(79998);
            this.dgvcAllH.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71190);
            this.dgvcAllH.ReadOnly = true;
            this.dgvcAllH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvcAllDewPoint
            //
            this.dgvcAllDewPoint.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(80012);
            this.dgvcAllDewPoint.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(71210);
            this.dgvcAllDewPoint.ReadOnly = true;
            this.dgvcAllDewPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcAllDewPoint.Width = 150;
            //
            // dgvcAllCO2
            //
            this.dgvcAllCO2.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2120);
            this.dgvcAllCO2.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67938);
            this.dgvcAllCO2.ReadOnly = true;
            this.dgvcAllCO2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvcAllCO
            //
            this.dgvcAllCO.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51778);
            this.dgvcAllCO.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67916);
            this.dgvcAllCO.ReadOnly = true;
            this.dgvcAllCO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dgvcAllO2
            //
            this.dgvcAllO2.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2030);
            this.dgvcAllO2.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68354);
            this.dgvcAllO2.ReadOnly = true;
            //
            // dgvcAllPM25
            //
            this.dgvcAllPM25.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64744);
            this.dgvcAllPM25.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67986);
            this.dgvcAllPM25.ReadOnly = true;
            //
            // dgvcAllH2S
            //
            this.dgvcAllH2S.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1832);
            this.dgvcAllH2S.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68128);
            this.dgvcAllH2S.ReadOnly = true;
            //
            // dgvcAllNH3
            //
            this.dgvcAllNH3.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1724);
            this.dgvcAllNH3.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67962);
            this.dgvcAllNH3.ReadOnly = true;
            //
            // dgvcAllTVOC
            //
            this.dgvcAllTVOC.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1776);
            this.dgvcAllTVOC.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68102);
            this.dgvcAllTVOC.ReadOnly = true;
            //
            // dgvcAllHCHO
            //
            this.dgvcAllHCHO.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1668);
            this.dgvcAllHCHO.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68076);
            this.dgvcAllHCHO.ReadOnly = true;
            //
            // dgvcAllPM1
            //
            this.dgvcAllPM1.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(60124);
            this.dgvcAllPM1.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68152);
            this.dgvcAllPM1.ReadOnly = true;
            //
            // dgvcAllPM10
            //
            this.dgvcAllPM10.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(59850);
            this.dgvcAllPM10.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68176);
            this.dgvcAllPM10.ReadOnly = true;
            //
            // dgvcAllWindSpeed
            //
            this.dgvcAllWindSpeed.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1590);
            this.dgvcAllWindSpeed.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68376);
            this.dgvcAllWindSpeed.ReadOnly = true;
            this.dgvcAllWindSpeed.Width = 200;
            //
            // dgvcAllWindDire
            //
            this.dgvcAllWindDire.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64758);
            this.dgvcAllWindDire.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68452);
            this.dgvcAllWindDire.ReadOnly = true;
            this.dgvcAllWindDire.Width = 200;
            //
            // dgvcAllAirPressure
            //
            this.dgvcAllAirPressure.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1504);
            this.dgvcAllAirPressure.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68412);
            this.dgvcAllAirPressure.ReadOnly = true;
            this.dgvcAllAirPressure.Visible = false;
            this.dgvcAllAirPressure.Width = 150;
            //
            // dgvcAllPreciInt
            //
            this.dgvcAllPreciInt.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64790);
            this.dgvcAllPreciInt.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68572);
            this.dgvcAllPreciInt.ReadOnly = true;
            this.dgvcAllPreciInt.Visible = false;
            this.dgvcAllPreciInt.Width = 200;
            //
            // dgvcAllAccumPreci
            //
            this.dgvcAllAccumPreci.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(80024);
            this.dgvcAllAccumPreci.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(68606);
            this.dgvcAllAccumPreci.ReadOnly = true;
            this.dgvcAllAccumPreci.Visible = false;
            this.dgvcAllAccumPreci.Width = 200;
            //
            // dgvcAllIlluminance
            //
            this.dgvcAllIlluminance.HeaderText = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1944);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
