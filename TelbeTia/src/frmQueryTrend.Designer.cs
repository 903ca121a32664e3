using Solvonex.Classes;
using Solvonex.Instrumentation.Plotting;

namespace TelbeTia
{
    partial class frmQueryTrend
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PlotToolBarButton plotToolBarButton2;
        private PlotToolBarButton plotToolBarButton3;
        private PlotToolBarButton plotToolBarButton6;
        private PlotToolBarButton plotToolBarButton9;
        private PlotToolBarButton plotToolBarButton13;
        private PlotToolBarButton plotToolBarButton14;
        private PlotToolBarButton plotToolBarButton15;
        private PlotToolBarButton plotToolBarButton18;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        public PlotToolBarStandard plotToolBarStandardMain;
        public System.Windows.Forms.RadioButton rbPlotCO2;
        public System.Windows.Forms.RadioButton rbPlotCO;
        public System.Windows.Forms.RadioButton rbPlotT;
        public System.Windows.Forms.RadioButton rbPlotH;
        public Plot plot_T;
        public Plot plot_co2;
        public Plot plot_H;
        private PlotToolBarButton plotToolBarButton1;
        public PlotToolBarButton plotToolBarButton4;
        public PlotToolBarButton plotToolBarButton5;
        public PlotToolBarButton plotToolBarButton7;
        public PlotToolBarButton plotToolBarButton8;
        public PlotToolBarButton plotToolBarButton10;
        public PlotToolBarButton plotToolBarButton11;
        public PlotToolBarButton plotToolBarButton12;
        public PlotToolBarButton plotToolBarButton17;
        public PlotToolBarButton plotToolBarButton19;
        public PlotToolBarButton plotToolBarButton20;
        public PlotToolBarButton plotToolBarButton21;
        public PlotToolBarButton plotToolBarButton16;
        public System.Windows.Forms.RadioButton rbPlotPM25;//PM2.5
        public Plot plot_PM25;
        public System.Windows.Forms.RadioButton rbPlotH2S;
        public Plot plot_H2S;
        public Plot plot_TVOC;
        public System.Windows.Forms.RadioButton rbPlotTVOC;
        public System.Windows.Forms.RadioButton rbPlotO2;
        public Plot plot_O2;
        public System.Windows.Forms.RadioButton rbPlotWindDirection;
        public System.Windows.Forms.RadioButton rbPlotNH3;
        public System.Windows.Forms.RadioButton rbPlotAirPressure;
        public System.Windows.Forms.RadioButton rbPlotWindSpeed;
        public System.Windows.Forms.RadioButton rbPlotPreInt;
        public Plot plot_PreInt;
        public Plot plot_AirPressure;
        public Plot plot_WindDirection;
        public Plot plot_WindSpeed;
        public Plot plot_NH3;
        public System.Windows.Forms.RadioButton rbPlotIlluminance;
        public Plot plot_Illuminance;
        public System.Windows.Forms.RadioButton rbPlotSealevel;
        public Plot plot_Sealevel;
        public Plot plot_HCHO;
        public System.Windows.Forms.RadioButton rbPlotHCHO;
        public Plot plot_AccumPreci;
        public System.Windows.Forms.RadioButton rbPlotAccumPreci;
        public Plot plot_co;
        private System.Windows.Forms.Panel panel_DisplayAlarm;
        private System.Windows.Forms.Panel panel_AlarmColor;
        private System.Windows.Forms.Panel panel_AlertColor;
        public System.Windows.Forms.Label labAlarmText;
        public System.Windows.Forms.Label labAlertText;
        public System.Windows.Forms.Label labAlarmLowText;
        public System.Windows.Forms.Label labAlertLowText;
        private System.Windows.Forms.Panel panel_AlarmLowColor;
        private System.Windows.Forms.Panel panel_AlertLowColor;
          
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueryTrend));
            Solvonex.Classes.PlotChannelTrace plotChannelTrace1 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY1 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView1 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis1 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis1 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace2 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY2 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView2 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis2 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis2 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace3 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY3 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView3 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis3 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis3 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace4 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY4 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView4 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis4 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis4 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace5 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY5 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView5 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis5 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis5 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace6 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY6 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView6 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis6 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis6 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace7 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY7 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView7 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis7 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis7 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace8 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY8 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView8 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis8 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis8 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace9 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY9 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView9 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis9 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis9 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace10 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY10 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView10 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis10 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis10 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace11 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY11 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView11 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis11 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis11 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace12 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY12 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView12 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis12 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis12 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace13 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY13 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView13 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis13 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis13 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace14 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY14 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView14 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis14 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis14 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace15 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY15 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView15 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis15 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis15 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace16 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY16 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView16 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis16 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis16 = new Solvonex.Classes.PlotYAxis();
            Solvonex.Classes.PlotChannelTrace plotChannelTrace17 = new Solvonex.Classes.PlotChannelTrace();
            Solvonex.Classes.PlotDataCursorXY plotDataCursorXY17 = new Solvonex.Classes.PlotDataCursorXY();
            Solvonex.Classes.PlotDataView plotDataView17 = new Solvonex.Classes.PlotDataView();
            Solvonex.Classes.PlotXAxis plotXAxis17 = new Solvonex.Classes.PlotXAxis();
            Solvonex.Classes.PlotYAxis plotYAxis17 = new Solvonex.Classes.PlotYAxis();
            this.plotToolBarStandardMain = new Solvonex.Instrumentation.Plotting.PlotToolBarStandard();
            this.plotToolBarButton1 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton2 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton3 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton4 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton5 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton6 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton7 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton8 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton9 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton10 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton11 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton12 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton13 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton14 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton15 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton16 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton17 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton18 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton19 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton20 = new Solvonex.Classes.PlotToolBarButton();
            this.plotToolBarButton21 = new Solvonex.Classes.PlotToolBarButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.plot_co2 = new Solvonex.Instrumentation.Plotting.Plot();
            this.rbPlotCO2 = new System.Windows.Forms.RadioButton();
            this.plot_H = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_T = new Solvonex.Instrumentation.Plotting.Plot();
            this.rbPlotCO = new System.Windows.Forms.RadioButton();
            this.rbPlotT = new System.Windows.Forms.RadioButton();
            this.rbPlotH = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rbPlotAccumPreci = new System.Windows.Forms.RadioButton();
            this.rbPlotHCHO = new System.Windows.Forms.RadioButton();
            this.rbPlotSealevel = new System.Windows.Forms.RadioButton();
            this.rbPlotIlluminance = new System.Windows.Forms.RadioButton();
            this.rbPlotPreInt = new System.Windows.Forms.RadioButton();
            this.rbPlotAirPressure = new System.Windows.Forms.RadioButton();
            this.rbPlotWindSpeed = new System.Windows.Forms.RadioButton();
            this.rbPlotWindDirection = new System.Windows.Forms.RadioButton();
            this.rbPlotNH3 = new System.Windows.Forms.RadioButton();
            this.rbPlotO2 = new System.Windows.Forms.RadioButton();
            this.rbPlotTVOC = new System.Windows.Forms.RadioButton();
            this.rbPlotH2S = new System.Windows.Forms.RadioButton();
            this.rbPlotPM25 = new System.Windows.Forms.RadioButton();
            this.plot_AccumPreci = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_co = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_HCHO = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_Sealevel = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_Illuminance = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_PreInt = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_AirPressure = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_WindDirection = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_WindSpeed = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_NH3 = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_O2 = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_TVOC = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_H2S = new Solvonex.Instrumentation.Plotting.Plot();
            this.plot_PM25 = new Solvonex.Instrumentation.Plotting.Plot();
            this.panel_DisplayAlarm = new System.Windows.Forms.Panel();
            this.labAlarmLowText = new System.Windows.Forms.Label();
            this.labAlertLowText = new System.Windows.Forms.Label();
            this.panel_AlarmLowColor = new System.Windows.Forms.Panel();
            this.panel_AlertLowColor = new System.Windows.Forms.Panel();
            this.labAlarmText = new System.Windows.Forms.Label();
            this.labAlertText = new System.Windows.Forms.Label();
            this.panel_AlarmColor = new System.Windows.Forms.Panel();
            this.panel_AlertColor = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel_DisplayAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // plotToolBarStandardMain
            // 
            this.plotToolBarStandardMain.LoadingBegin();
            this.plotToolBarStandardMain.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.plotToolBarStandardMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.plotToolBarButton1,
            this.plotToolBarButton2,
            this.plotToolBarButton3,
            this.plotToolBarButton4,
            this.plotToolBarButton5,
            this.plotToolBarButton6,
            this.plotToolBarButton7,
            this.plotToolBarButton8,
            this.plotToolBarButton9,
            this.plotToolBarButton10,
            this.plotToolBarButton11,
            this.plotToolBarButton12,
            this.plotToolBarButton13,
            this.plotToolBarButton14,
            this.plotToolBarButton15,
            this.plotToolBarButton16,
            this.plotToolBarButton17,
            this.plotToolBarButton18,
            this.plotToolBarButton19,
            this.plotToolBarButton20,
            this.plotToolBarButton21});
            this.plotToolBarStandardMain.DropDownArrows = true;
            this.plotToolBarStandardMain.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plotToolBarStandardMain.ImageList = this.imageList1;
            this.plotToolBarStandardMain.Location = new System.Drawing.Point(0, 0);
            this.plotToolBarStandardMain.Name = ProtectedStrings.StringTable.Get(98404);
            this.plotToolBarStandardMain.Plot = this.plot_co2;
            this.plotToolBarStandardMain.ShowToolTips = true;
            this.plotToolBarStandardMain.Size = new System.Drawing.Size(1006, 28);
            this.plotToolBarStandardMain.TabIndex = 1;
            this.plotToolBarStandardMain.LoadingEnd();
            // 
            // plotToolBarButton1
            //
            this.plotToolBarButton1.LoadingBegin();
            this.plotToolBarButton1.Enabled = false;
            this.plotToolBarButton1.ImageIndex = 0;
            this.plotToolBarButton1.Name = ProtectedStrings.StringTable.Get(98454);
            this.plotToolBarButton1.ToolTipText = ProtectedStrings.StringTable.Get(98494);
            this.plotToolBarButton1.Visible = false;
            this.plotToolBarButton1.LoadingEnd();
            // 
            // plotToolBarButton2
            //
            this.plotToolBarButton2.LoadingBegin();
            this.plotToolBarButton2.Command = Solvonex.Types.PlotToolBarCommandStyle.AutoScaleX;
            this.plotToolBarButton2.ImageIndex = 1;
            this.plotToolBarButton2.Name = ProtectedStrings.StringTable.Get(98528);
            this.plotToolBarButton2.ToolTipText = ProtectedStrings.StringTable.Get(98568);
            this.plotToolBarButton2.Visible = false;
            this.plotToolBarButton2.LoadingEnd();
            // 
            // plotToolBarButton3
            //
            this.plotToolBarButton3.LoadingBegin();
            this.plotToolBarButton3.Command = Solvonex.Types.PlotToolBarCommandStyle.None;
            this.plotToolBarButton3.Enabled = false;
            this.plotToolBarButton3.Name = ProtectedStrings.StringTable.Get(98600);
            this.plotToolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.plotToolBarButton3.Visible = false;
            this.plotToolBarButton3.LoadingEnd();
            // 
            // plotToolBarButton4
            //
            this.plotToolBarButton4.LoadingBegin();
            this.plotToolBarButton4.Command = Solvonex.Types.PlotToolBarCommandStyle.AutoScaleY;
            this.plotToolBarButton4.ImageIndex = 2;
            this.plotToolBarButton4.Name = ProtectedStrings.StringTable.Get(98640);
            this.plotToolBarButton4.Pushed = true;
            this.plotToolBarButton4.ToolTipText = ProtectedStrings.StringTable.Get(98680);
            this.plotToolBarButton4.LoadingEnd();
            // 
            // plotToolBarButton5
            //
            this.plotToolBarButton5.LoadingBegin();
            this.plotToolBarButton5.Command = Solvonex.Types.PlotToolBarCommandStyle.View;
            this.plotToolBarButton5.ImageIndex = 3;
            this.plotToolBarButton5.Name = ProtectedStrings.StringTable.Get(98706);
            this.plotToolBarButton5.ToolTipText = ProtectedStrings.StringTable.Get(98746);
            this.plotToolBarButton5.LoadingEnd();
            // 
            // plotToolBarButton6
            //
            this.plotToolBarButton6.LoadingBegin();
            this.plotToolBarButton6.Command = Solvonex.Types.PlotToolBarCommandStyle.None;
            this.plotToolBarButton6.Enabled = false;
            this.plotToolBarButton6.Name = ProtectedStrings.StringTable.Get(98768);
            this.plotToolBarButton6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.plotToolBarButton6.LoadingEnd();
            // 
            // plotToolBarButton7
            //
            this.plotToolBarButton7.LoadingBegin();
            this.plotToolBarButton7.Command = Solvonex.Types.PlotToolBarCommandStyle.ZoomIn;
            this.plotToolBarButton7.ImageIndex = 4;
            this.plotToolBarButton7.Name = ProtectedStrings.StringTable.Get(98808);
            this.plotToolBarButton7.ToolTipText = ProtectedStrings.StringTable.Get(98848);
            this.plotToolBarButton7.LoadingEnd();
            // 
            // plotToolBarButton8
            //
            this.plotToolBarButton8.LoadingBegin();
            this.plotToolBarButton8.Command = Solvonex.Types.PlotToolBarCommandStyle.ZoomOut;
            this.plotToolBarButton8.ImageIndex = 5;
            this.plotToolBarButton8.Name = ProtectedStrings.StringTable.Get(98868);
            this.plotToolBarButton8.ToolTipText = ProtectedStrings.StringTable.Get(98908);
            this.plotToolBarButton8.LoadingEnd();
            // 
            // plotToolBarButton9
            //
            this.plotToolBarButton9.LoadingBegin();
            this.plotToolBarButton9.Command = Solvonex.Types.PlotToolBarCommandStyle.None;
            this.plotToolBarButton9.Enabled = false;
            this.plotToolBarButton9.Name = ProtectedStrings.StringTable.Get(98926);
            this.plotToolBarButton9.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.plotToolBarButton9.LoadingEnd();
            // 
            // plotToolBarButton10
            //
            this.plotToolBarButton10.LoadingBegin();
            this.plotToolBarButton10.Command = Solvonex.Types.PlotToolBarCommandStyle.EnableMouseZooming;
            this.plotToolBarButton10.ImageIndex = 6;
            this.plotToolBarButton10.Name = ProtectedStrings.StringTable.Get(98966);
            this.plotToolBarButton10.Pushed = true;
            this.plotToolBarButton10.ToolTipText = ProtectedStrings.StringTable.Get(99008);
            this.plotToolBarButton10.LoadingEnd();
            // 
            // plotToolBarButton11
            //
            this.plotToolBarButton11.LoadingBegin();
            this.plotToolBarButton11.Command = Solvonex.Types.PlotToolBarCommandStyle.EnableMousePanningX;
            this.plotToolBarButton11.ImageIndex = 7;
            this.plotToolBarButton11.Name = ProtectedStrings.StringTable.Get(99024);
            this.plotToolBarButton11.ToolTipText = ProtectedStrings.StringTable.Get(99066);
            this.plotToolBarButton11.LoadingEnd();
            // 
            // plotToolBarButton12
            //
            this.plotToolBarButton12.LoadingBegin();
            this.plotToolBarButton12.Command = Solvonex.Types.PlotToolBarCommandStyle.EnableMousePanningY;
            this.plotToolBarButton12.ImageIndex = 8;
            this.plotToolBarButton12.Name = ProtectedStrings.StringTable.Get(99086);
            this.plotToolBarButton12.ToolTipText = ProtectedStrings.StringTable.Get(99128);
            this.plotToolBarButton12.LoadingEnd();
            // 
            // plotToolBarButton13
            //
            this.plotToolBarButton13.LoadingBegin();
            this.plotToolBarButton13.Command = Solvonex.Types.PlotToolBarCommandStyle.None;
            this.plotToolBarButton13.Enabled = false;
            this.plotToolBarButton13.Name = ProtectedStrings.StringTable.Get(99154);
            this.plotToolBarButton13.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.plotToolBarButton13.Visible = false;
            this.plotToolBarButton13.LoadingEnd();
            // 
            // plotToolBarButton14
            //
            this.plotToolBarButton14.LoadingBegin();
            this.plotToolBarButton14.Command = Solvonex.Types.PlotToolBarCommandStyle.EnableDataZooming;
            this.plotToolBarButton14.ImageIndex = 9;
            this.plotToolBarButton14.Name = ProtectedStrings.StringTable.Get(99196);
            this.plotToolBarButton14.ToolTipText = ProtectedStrings.StringTable.Get(99238);
            this.plotToolBarButton14.Visible = false;
            this.plotToolBarButton14.LoadingEnd();
            // 
            // plotToolBarButton15
            //
            this.plotToolBarButton15.LoadingBegin();
            this.plotToolBarButton15.Command = Solvonex.Types.PlotToolBarCommandStyle.None;
            this.plotToolBarButton15.Enabled = false;
            this.plotToolBarButton15.Name = ProtectedStrings.StringTable.Get(99250);
            this.plotToolBarButton15.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.plotToolBarButton15.LoadingEnd();
            // 
            // plotToolBarButton16
            //
            this.plotToolBarButton16.LoadingBegin();
            this.plotToolBarButton16.Command = Solvonex.Types.PlotToolBarCommandStyle.EnableCursor;
            this.plotToolBarButton16.ImageIndex = 10;
            this.plotToolBarButton16.Name = ProtectedStrings.StringTable.Get(99292);
            this.plotToolBarButton16.ToolTipText = ProtectedStrings.StringTable.Get(99334);
            this.plotToolBarButton16.LoadingEnd();
            // 
            // plotToolBarButton17
            //
            this.plotToolBarButton17.LoadingBegin();
            this.plotToolBarButton17.Command = Solvonex.Types.PlotToolBarCommandStyle.EnableMagnifier;
            this.plotToolBarButton17.ImageIndex = 11;
            this.plotToolBarButton17.Name = ProtectedStrings.StringTable.Get(99372);
            this.plotToolBarButton17.ToolTipText = ProtectedStrings.StringTable.Get(90712);
            this.plotToolBarButton17.LoadingEnd();
            // 
            // plotToolBarButton18
            //
            this.plotToolBarButton18.LoadingBegin();
            this.plotToolBarButton18.Command = Solvonex.Types.PlotToolBarCommandStyle.None;
            this.plotToolBarButton18.Enabled = false;
            this.plotToolBarButton18.Name = ProtectedStrings.StringTable.Get(99414);
            this.plotToolBarButton18.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.plotToolBarButton18.LoadingEnd();
            // 
            // plotToolBarButton19
            //
            this.plotToolBarButton19.LoadingBegin();
            this.plotToolBarButton19.Command = Solvonex.Types.PlotToolBarCommandStyle.EnableCrosshair;
            this.plotToolBarButton19.ImageIndex = 12;
            this.plotToolBarButton19.Name = ProtectedStrings.StringTable.Get(99456);
            this.plotToolBarButton19.ToolTipText = ProtectedStrings.StringTable.Get(90724);
            this.plotToolBarButton19.LoadingEnd();
            // 
            // plotToolBarButton20
            //
            this.plotToolBarButton20.LoadingBegin();
            this.plotToolBarButton20.Command = Solvonex.Types.PlotToolBarCommandStyle.CancelCrosshair;
            this.plotToolBarButton20.ImageIndex = 13;
            this.plotToolBarButton20.Name = ProtectedStrings.StringTable.Get(99498);
            this.plotToolBarButton20.ToolTipText = ProtectedStrings.StringTable.Get(90738);
            this.plotToolBarButton20.LoadingEnd();
            // 
            // plotToolBarButton21
            //
            this.plotToolBarButton21.LoadingBegin();
            this.plotToolBarButton21.Command = Solvonex.Types.PlotToolBarCommandStyle.Print;
            this.plotToolBarButton21.ImageIndex = 14;
            this.plotToolBarButton21.Name = ProtectedStrings.StringTable.Get(99540);
            this.plotToolBarButton21.ToolTipText = ProtectedStrings.StringTable.Get(99582);
            this.plotToolBarButton21.LoadingEnd();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ProtectedStrings.StringTable.Get(86088))));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, ProtectedStrings.StringTable.Get(1674));
            this.imageList1.Images.SetKeyName(1, ProtectedStrings.StringTable.Get(1938));
            this.imageList1.Images.SetKeyName(2, ProtectedStrings.StringTable.Get(1762));
            this.imageList1.Images.SetKeyName(3, ProtectedStrings.StringTable.Get(1684));
            this.imageList1.Images.SetKeyName(4, ProtectedStrings.StringTable.Get(1994));
            this.imageList1.Images.SetKeyName(5, ProtectedStrings.StringTable.Get(2042));
            this.imageList1.Images.SetKeyName(6, ProtectedStrings.StringTable.Get(2066));
            this.imageList1.Images.SetKeyName(7, ProtectedStrings.StringTable.Get(2080));
            this.imageList1.Images.SetKeyName(8, ProtectedStrings.StringTable.Get(2104));
            this.imageList1.Images.SetKeyName(9, ProtectedStrings.StringTable.Get(2154));
            this.imageList1.Images.SetKeyName(10, ProtectedStrings.StringTable.Get(87860));
            this.imageList1.Images.SetKeyName(11, ProtectedStrings.StringTable.Get(2910));
            this.imageList1.Images.SetKeyName(12, ProtectedStrings.StringTable.Get(2784));
            this.imageList1.Images.SetKeyName(13, ProtectedStrings.StringTable.Get(87780));
            this.imageList1.Images.SetKeyName(14, ProtectedStrings.StringTable.Get(86136));
            // 
            // plot_co2
            // 
            this.plot_co2.LoadingBegin();
            this.plot_co2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            plotChannelTrace1.Color = System.Drawing.Color.Red;
            plotChannelTrace1.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace1.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_co2.Channels.Add(plotChannelTrace1);
            plotDataCursorXY1.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY1.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY1.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_co2.DataCursors.Add(plotDataCursorXY1);
            plotDataView1.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView1.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_co2.DataViews.Add(plotDataView1);
            this.plot_co2.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_co2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_co2.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_co2.ForeColor = System.Drawing.Color.Black;
            this.plot_co2.Location = new System.Drawing.Point(0, 49);
            this.plot_co2.Name = ProtectedStrings.StringTable.Get(65082);
            this.plot_co2.Size = new System.Drawing.Size(804, 520);
            this.plot_co2.TabIndex = 6;
            plotXAxis1.DockOrder = 0;
            plotXAxis1.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis1.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis1.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis1.ScaleRange.Min = 46888D;
            plotXAxis1.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis1.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_co2.XAxes.Add(plotXAxis1);
            plotYAxis1.DockOrder = 0;
            plotYAxis1.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis1.ScaleRange.Span = 1500D;
            plotYAxis1.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_co2.YAxes.Add(plotYAxis1);
            this.plot_co2.LoadingEnd();
            // 
            // rbPlotCO2
            // 
            this.rbPlotCO2.AutoSize = true;
            this.rbPlotCO2.Checked = true;
            this.rbPlotCO2.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotCO2.Location = new System.Drawing.Point(12, 19);
            this.rbPlotCO2.Name = ProtectedStrings.StringTable.Get(99606);
            this.rbPlotCO2.Size = new System.Drawing.Size(55, 20);
            this.rbPlotCO2.TabIndex = 2;
            this.rbPlotCO2.TabStop = true;
            this.rbPlotCO2.Text = ProtectedStrings.StringTable.Get(2120);
            this.rbPlotCO2.UseVisualStyleBackColor = true;
            this.rbPlotCO2.CheckedChanged += new System.EventHandler(this.rbPlotCO2_CheckedChanged);
            // 
            // plot_H
            // 
            this.plot_H.LoadingBegin();
            this.plot_H.BackColor = System.Drawing.Color.White;
            plotChannelTrace2.Color = System.Drawing.Color.Red;
            plotChannelTrace2.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace2.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_H.Channels.Add(plotChannelTrace2);
            plotDataCursorXY2.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY2.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY2.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_H.DataCursors.Add(plotDataCursorXY2);
            plotDataView2.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView2.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_H.DataViews.Add(plotDataView2);
            this.plot_H.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_H.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_H.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_H.ForeColor = System.Drawing.Color.Black;
            this.plot_H.Location = new System.Drawing.Point(0, 49);
            this.plot_H.Name = ProtectedStrings.StringTable.Get(65048);
            this.plot_H.Size = new System.Drawing.Size(804, 520);
            this.plot_H.TabIndex = 7;
            plotXAxis2.DockOrder = 0;
            plotXAxis2.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis2.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis2.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis2.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis2.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_H.XAxes.Add(plotXAxis2);
            plotYAxis2.DockOrder = 0;
            plotYAxis2.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis2.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_H.YAxes.Add(plotYAxis2);
            this.plot_H.LoadingEnd();
            // 
            // plot_T
            // 
            this.plot_T.LoadingBegin();
            this.plot_T.BackColor = System.Drawing.Color.White;
            plotChannelTrace3.Color = System.Drawing.Color.Red;
            plotChannelTrace3.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace3.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_T.Channels.Add(plotChannelTrace3);
            plotDataCursorXY3.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY3.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY3.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_T.DataCursors.Add(plotDataCursorXY3);
            plotDataView3.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView3.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_T.DataViews.Add(plotDataView3);
            this.plot_T.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_T.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_T.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_T.ForeColor = System.Drawing.Color.Black;
            this.plot_T.Location = new System.Drawing.Point(0, 49);
            this.plot_T.Name = ProtectedStrings.StringTable.Get(64270);
            this.plot_T.Size = new System.Drawing.Size(804, 520);
            this.plot_T.TabIndex = 5;
            plotXAxis3.DockOrder = 0;
            plotXAxis3.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis3.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis3.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis3.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis3.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_T.XAxes.Add(plotXAxis3);
            plotYAxis3.DockOrder = 0;
            plotYAxis3.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis3.ScaleRange.Span = 50D;
            plotYAxis3.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_T.YAxes.Add(plotYAxis3);
            this.plot_T.LoadingEnd();
            // 
            // rbPlotCO
            // 
            this.rbPlotCO.AutoSize = true;
            this.rbPlotCO.Enabled = false;
            this.rbPlotCO.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotCO.Location = new System.Drawing.Point(12, 59);
            this.rbPlotCO.Name = ProtectedStrings.StringTable.Get(99628);
            this.rbPlotCO.Size = new System.Drawing.Size(47, 20);
            this.rbPlotCO.TabIndex = 4;
            this.rbPlotCO.Text = ProtectedStrings.StringTable.Get(51778);
            this.rbPlotCO.UseVisualStyleBackColor = true;
            this.rbPlotCO.CheckedChanged += new System.EventHandler(this.rbPlotCO_CheckedChanged);
            // 
            // rbPlotT
            // 
            this.rbPlotT.AutoSize = true;
            this.rbPlotT.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotT.Location = new System.Drawing.Point(12, 99);
            this.rbPlotT.Name = ProtectedStrings.StringTable.Get(99648);
            this.rbPlotT.Size = new System.Drawing.Size(105, 20);
            this.rbPlotT.TabIndex = 5;
            this.rbPlotT.Text = ProtectedStrings.StringTable.Get(2290);
            this.rbPlotT.UseVisualStyleBackColor = true;
            this.rbPlotT.CheckedChanged += new System.EventHandler(this.rbPlotT_CheckedChanged);
            // 
            // rbPlotH
            // 
            this.rbPlotH.AutoSize = true;
            this.rbPlotH.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotH.Location = new System.Drawing.Point(12, 139);
            this.rbPlotH.Name = ProtectedStrings.StringTable.Get(99666);
            this.rbPlotH.Size = new System.Drawing.Size(85, 20);
            this.rbPlotH.TabIndex = 6;
            this.rbPlotH.Text = ProtectedStrings.StringTable.Get(61466);
            this.rbPlotH.UseVisualStyleBackColor = true;
            this.rbPlotH.CheckedChanged += new System.EventHandler(this.rbPlotH_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 28);
            this.splitContainer1.Name = ProtectedStrings.StringTable.Get(99684);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotAccumPreci);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotHCHO);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotSealevel);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotIlluminance);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotPreInt);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotAirPressure);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotWindSpeed);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotWindDirection);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotNH3);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotO2);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotTVOC);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotH2S);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotPM25);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotCO2);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotT);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotH);
            this.splitContainer1.Panel1.Controls.Add(this.rbPlotCO);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.plot_AccumPreci);
            this.splitContainer1.Panel2.Controls.Add(this.plot_co);
            this.splitContainer1.Panel2.Controls.Add(this.plot_HCHO);
            this.splitContainer1.Panel2.Controls.Add(this.plot_Sealevel);
            this.splitContainer1.Panel2.Controls.Add(this.plot_Illuminance);
            this.splitContainer1.Panel2.Controls.Add(this.plot_PreInt);
            this.splitContainer1.Panel2.Controls.Add(this.plot_AirPressure);
            this.splitContainer1.Panel2.Controls.Add(this.plot_WindDirection);
            this.splitContainer1.Panel2.Controls.Add(this.plot_WindSpeed);
            this.splitContainer1.Panel2.Controls.Add(this.plot_NH3);
            this.splitContainer1.Panel2.Controls.Add(this.plot_O2);
            this.splitContainer1.Panel2.Controls.Add(this.plot_TVOC);
            this.splitContainer1.Panel2.Controls.Add(this.plot_H2S);
            this.splitContainer1.Panel2.Controls.Add(this.plot_PM25);
            this.splitContainer1.Panel2.Controls.Add(this.plot_H);
            this.splitContainer1.Panel2.Controls.Add(this.plot_T);
            this.splitContainer1.Panel2.Controls.Add(this.plot_co2);
            this.splitContainer1.Panel2.Controls.Add(this.panel_DisplayAlarm);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 569);
            this.splitContainer1.SplitterDistance = 198;
            this.splitContainer1.TabIndex = 8;
            // 
            // rbPlotAccumPreci
            // 
            this.rbPlotAccumPreci.AutoSize = true;
            this.rbPlotAccumPreci.Enabled = false;
            this.rbPlotAccumPreci.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotAccumPreci.Location = new System.Drawing.Point(12, 579);
            this.rbPlotAccumPreci.Name = ProtectedStrings.StringTable.Get(99718);
            this.rbPlotAccumPreci.Size = new System.Drawing.Size(102, 20);
            this.rbPlotAccumPreci.TabIndex = 19;
            this.rbPlotAccumPreci.TabStop = true;
            this.rbPlotAccumPreci.Text = ProtectedStrings.StringTable.Get(1276);
            this.rbPlotAccumPreci.UseVisualStyleBackColor = true;
            // 
            // rbPlotHCHO
            // 
            this.rbPlotHCHO.AutoSize = true;
            this.rbPlotHCHO.Enabled = false;
            this.rbPlotHCHO.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotHCHO.Location = new System.Drawing.Point(12, 379);
            this.rbPlotHCHO.Name = ProtectedStrings.StringTable.Get(99754);
            this.rbPlotHCHO.Size = new System.Drawing.Size(69, 20);
            this.rbPlotHCHO.TabIndex = 18;
            this.rbPlotHCHO.TabStop = true;
            this.rbPlotHCHO.Text = ProtectedStrings.StringTable.Get(1668);
            this.rbPlotHCHO.UseVisualStyleBackColor = true;
            this.rbPlotHCHO.CheckedChanged += new System.EventHandler(this.rbPlotHCHO_CheckedChanged);
            // 
            // rbPlotSealevel
            // 
            this.rbPlotSealevel.AutoSize = true;
            this.rbPlotSealevel.Enabled = false;
            this.rbPlotSealevel.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotSealevel.Location = new System.Drawing.Point(12, 659);
            this.rbPlotSealevel.Name = ProtectedStrings.StringTable.Get(99778);
            this.rbPlotSealevel.Size = new System.Drawing.Size(78, 20);
            this.rbPlotSealevel.TabIndex = 17;
            this.rbPlotSealevel.TabStop = true;
            this.rbPlotSealevel.Text = ProtectedStrings.StringTable.Get(52082);
            this.rbPlotSealevel.UseVisualStyleBackColor = true;
            this.rbPlotSealevel.CheckedChanged += new System.EventHandler(this.rbPlotSealevel_CheckedChanged);
            // 
            // rbPlotIlluminance
            // 
            this.rbPlotIlluminance.AutoSize = true;
            this.rbPlotIlluminance.Enabled = false;
            this.rbPlotIlluminance.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotIlluminance.Location = new System.Drawing.Point(12, 499);
            this.rbPlotIlluminance.Name = ProtectedStrings.StringTable.Get(99810);
            this.rbPlotIlluminance.Size = new System.Drawing.Size(100, 20);
            this.rbPlotIlluminance.TabIndex = 16;
            this.rbPlotIlluminance.TabStop = true;
            this.rbPlotIlluminance.Text = ProtectedStrings.StringTable.Get(1944);
            this.rbPlotIlluminance.UseVisualStyleBackColor = true;
            this.rbPlotIlluminance.CheckedChanged += new System.EventHandler(this.rbPlotIlluminance_CheckedChanged);
            // 
            // rbPlotPreInt
            // 
            this.rbPlotPreInt.AutoSize = true;
            this.rbPlotPreInt.Enabled = false;
            this.rbPlotPreInt.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotPreInt.Location = new System.Drawing.Point(12, 539);
            this.rbPlotPreInt.Name = ProtectedStrings.StringTable.Get(99848);
            this.rbPlotPreInt.Size = new System.Drawing.Size(63, 20);
            this.rbPlotPreInt.TabIndex = 15;
            this.rbPlotPreInt.TabStop = true;
            this.rbPlotPreInt.Text = ProtectedStrings.StringTable.Get(52130);
            this.rbPlotPreInt.UseVisualStyleBackColor = true;
            this.rbPlotPreInt.CheckedChanged += new System.EventHandler(this.rbPlotPreInt_CheckedChanged);
            // 
            // rbPlotAirPressure
            // 
            this.rbPlotAirPressure.AutoSize = true;
            this.rbPlotAirPressure.Enabled = false;
            this.rbPlotAirPressure.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotAirPressure.Location = new System.Drawing.Point(12, 619);
            this.rbPlotAirPressure.Name = ProtectedStrings.StringTable.Get(99876);
            this.rbPlotAirPressure.Size = new System.Drawing.Size(98, 20);
            this.rbPlotAirPressure.TabIndex = 14;
            this.rbPlotAirPressure.TabStop = true;
            this.rbPlotAirPressure.Text = ProtectedStrings.StringTable.Get(52022);
            this.rbPlotAirPressure.UseVisualStyleBackColor = true;
            this.rbPlotAirPressure.CheckedChanged += new System.EventHandler(this.rbPlotAirPressure_CheckedChanged);
            // 
            // rbPlotWindSpeed
            // 
            this.rbPlotWindSpeed.AutoSize = true;
            this.rbPlotWindSpeed.Enabled = false;
            this.rbPlotWindSpeed.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotWindSpeed.Location = new System.Drawing.Point(12, 419);
            this.rbPlotWindSpeed.Name = ProtectedStrings.StringTable.Get(99914);
            this.rbPlotWindSpeed.Size = new System.Drawing.Size(98, 20);
            this.rbPlotWindSpeed.TabIndex = 13;
            this.rbPlotWindSpeed.TabStop = true;
            this.rbPlotWindSpeed.Text = ProtectedStrings.StringTable.Get(51970);
            this.rbPlotWindSpeed.UseVisualStyleBackColor = true;
            this.rbPlotWindSpeed.CheckedChanged += new System.EventHandler(this.rbPlotWindSpeed_CheckedChanged);
            // 
            // rbPlotWindDirection
            // 
            this.rbPlotWindDirection.AutoSize = true;
            this.rbPlotWindDirection.Enabled = false;
            this.rbPlotWindDirection.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotWindDirection.Location = new System.Drawing.Point(12, 459);
            this.rbPlotWindDirection.Name = ProtectedStrings.StringTable.Get(99948);
            this.rbPlotWindDirection.Size = new System.Drawing.Size(118, 20);
            this.rbPlotWindDirection.TabIndex = 12;
            this.rbPlotWindDirection.TabStop = true;
            this.rbPlotWindDirection.Text = ProtectedStrings.StringTable.Get(81110);
            this.rbPlotWindDirection.UseVisualStyleBackColor = true;
            this.rbPlotWindDirection.CheckedChanged += new System.EventHandler(this.rbPlotWindDirection_CheckedChanged);
            // 
            // rbPlotNH3
            // 
            this.rbPlotNH3.AutoSize = true;
            this.rbPlotNH3.Enabled = false;
            this.rbPlotNH3.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotNH3.Location = new System.Drawing.Point(12, 339);
            this.rbPlotNH3.Name = ProtectedStrings.StringTable.Get(99990);
            this.rbPlotNH3.Size = new System.Drawing.Size(56, 20);
            this.rbPlotNH3.TabIndex = 11;
            this.rbPlotNH3.TabStop = true;
            this.rbPlotNH3.Text = ProtectedStrings.StringTable.Get(1724);
            this.rbPlotNH3.UseVisualStyleBackColor = true;
            this.rbPlotNH3.CheckedChanged += new System.EventHandler(this.rbPlotNH3_CheckedChanged);
            // 
            // rbPlotO2
            // 
            this.rbPlotO2.AutoSize = true;
            this.rbPlotO2.Enabled = false;
            this.rbPlotO2.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotO2.Location = new System.Drawing.Point(12, 299);
            this.rbPlotO2.Name = ProtectedStrings.StringTable.Get(100012);
            this.rbPlotO2.Size = new System.Drawing.Size(45, 20);
            this.rbPlotO2.TabIndex = 10;
            this.rbPlotO2.TabStop = true;
            this.rbPlotO2.Text = ProtectedStrings.StringTable.Get(2030);
            this.rbPlotO2.UseVisualStyleBackColor = true;
            this.rbPlotO2.CheckedChanged += new System.EventHandler(this.rbPlotO2_CheckedChanged);
            // 
            // rbPlotTVOC
            // 
            this.rbPlotTVOC.AutoSize = true;
            this.rbPlotTVOC.Enabled = false;
            this.rbPlotTVOC.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotTVOC.Location = new System.Drawing.Point(12, 259);
            this.rbPlotTVOC.Name = ProtectedStrings.StringTable.Get(100032);
            this.rbPlotTVOC.Size = new System.Drawing.Size(67, 20);
            this.rbPlotTVOC.TabIndex = 9;
            this.rbPlotTVOC.TabStop = true;
            this.rbPlotTVOC.Text = ProtectedStrings.StringTable.Get(1776);
            this.rbPlotTVOC.UseVisualStyleBackColor = true;
            this.rbPlotTVOC.CheckedChanged += new System.EventHandler(this.rbPlotTVOC_CheckedChanged);
            // 
            // rbPlotH2S
            // 
            this.rbPlotH2S.AutoSize = true;
            this.rbPlotH2S.Enabled = false;
            this.rbPlotH2S.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotH2S.Location = new System.Drawing.Point(12, 219);
            this.rbPlotH2S.Name = ProtectedStrings.StringTable.Get(100056);
            this.rbPlotH2S.Size = new System.Drawing.Size(53, 20);
            this.rbPlotH2S.TabIndex = 8;
            this.rbPlotH2S.TabStop = true;
            this.rbPlotH2S.Text = ProtectedStrings.StringTable.Get(1832);
            this.rbPlotH2S.UseVisualStyleBackColor = true;
            this.rbPlotH2S.CheckedChanged += new System.EventHandler(this.rbPlotH2S_CheckedChanged);
            // 
            // rbPlotPM25
            // 
            this.rbPlotPM25.AutoSize = true;
            this.rbPlotPM25.Enabled = false;
            this.rbPlotPM25.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rbPlotPM25.Location = new System.Drawing.Point(12, 179);
            this.rbPlotPM25.Name = ProtectedStrings.StringTable.Get(100078);
            this.rbPlotPM25.Size = new System.Drawing.Size(67, 20);
            this.rbPlotPM25.TabIndex = 7;
            this.rbPlotPM25.Text = ProtectedStrings.StringTable.Get(64744);
            this.rbPlotPM25.UseVisualStyleBackColor = true;
            this.rbPlotPM25.CheckedChanged += new System.EventHandler(this.rbPlotPM25_CheckedChanged);
            // 
            // plot_AccumPreci
            // 
            this.plot_AccumPreci.LoadingBegin();
            this.plot_AccumPreci.BackColor = System.Drawing.Color.White;
            plotChannelTrace4.Color = System.Drawing.Color.Red;
            plotChannelTrace4.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace4.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_AccumPreci.Channels.Add(plotChannelTrace4);
            plotDataCursorXY4.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY4.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY4.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_AccumPreci.DataCursors.Add(plotDataCursorXY4);
            plotDataView4.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView4.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_AccumPreci.DataViews.Add(plotDataView4);
            this.plot_AccumPreci.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_AccumPreci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_AccumPreci.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_AccumPreci.ForeColor = System.Drawing.Color.Black;
            this.plot_AccumPreci.Location = new System.Drawing.Point(0, 49);
            this.plot_AccumPreci.Name = ProtectedStrings.StringTable.Get(77552);
            this.plot_AccumPreci.Size = new System.Drawing.Size(804, 520);
            this.plot_AccumPreci.TabIndex = 20;
            plotXAxis4.DockOrder = 0;
            plotXAxis4.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis4.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis4.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis4.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis4.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_AccumPreci.XAxes.Add(plotXAxis4);
            plotYAxis4.DockOrder = 0;
            plotYAxis4.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis4.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_AccumPreci.YAxes.Add(plotYAxis4);
            this.plot_AccumPreci.LoadingEnd();
            // 
            // plot_co
            // 
            this.plot_co.LoadingBegin();
            this.plot_co.BackColor = System.Drawing.Color.White;
            plotChannelTrace5.Color = System.Drawing.Color.Red;
            plotChannelTrace5.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace5.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_co.Channels.Add(plotChannelTrace5);
            plotDataCursorXY5.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY5.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY5.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_co.DataCursors.Add(plotDataCursorXY5);
            plotDataView5.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView5.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_co.DataViews.Add(plotDataView5);
            this.plot_co.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_co.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_co.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_co.ForeColor = System.Drawing.Color.Black;
            this.plot_co.Location = new System.Drawing.Point(0, 49);
            this.plot_co.Name = ProtectedStrings.StringTable.Get(65064);
            this.plot_co.Size = new System.Drawing.Size(804, 520);
            this.plot_co.TabIndex = 21;
            plotXAxis5.DockOrder = 0;
            plotXAxis5.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis5.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis5.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis5.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis5.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_co.XAxes.Add(plotXAxis5);
            plotYAxis5.DockOrder = 0;
            plotYAxis5.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis5.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_co.YAxes.Add(plotYAxis5);
            this.plot_co.LoadingEnd();
            // 
            // plot_HCHO
            // 
            this.plot_HCHO.LoadingBegin();
            this.plot_HCHO.BackColor = System.Drawing.Color.White;
            plotChannelTrace6.Color = System.Drawing.Color.Red;
            plotChannelTrace6.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace6.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_HCHO.Channels.Add(plotChannelTrace6);
            plotDataCursorXY6.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY6.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY6.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_HCHO.DataCursors.Add(plotDataCursorXY6);
            plotDataView6.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView6.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_HCHO.DataViews.Add(plotDataView6);
            this.plot_HCHO.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_HCHO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_HCHO.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_HCHO.ForeColor = System.Drawing.Color.Black;
            this.plot_HCHO.Location = new System.Drawing.Point(0, 49);
            this.plot_HCHO.Name = ProtectedStrings.StringTable.Get(65204);
            this.plot_HCHO.Size = new System.Drawing.Size(804, 520);
            this.plot_HCHO.TabIndex = 19;
            plotXAxis6.DockOrder = 0;
            plotXAxis6.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis6.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis6.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis6.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis6.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_HCHO.XAxes.Add(plotXAxis6);
            plotYAxis6.DockOrder = 0;
            plotYAxis6.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis6.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_HCHO.YAxes.Add(plotYAxis6);
            this.plot_HCHO.LoadingEnd();
            // 
            // plot_Sealevel
            // 
            this.plot_Sealevel.LoadingBegin();
            this.plot_Sealevel.BackColor = System.Drawing.Color.White;
            plotChannelTrace7.Color = System.Drawing.Color.Red;
            plotChannelTrace7.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace7.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_Sealevel.Channels.Add(plotChannelTrace7);
            plotDataCursorXY7.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY7.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY7.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_Sealevel.DataCursors.Add(plotDataCursorXY7);
            plotDataView7.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView7.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_Sealevel.DataViews.Add(plotDataView7);
            this.plot_Sealevel.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_Sealevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_Sealevel.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_Sealevel.ForeColor = System.Drawing.Color.Black;
            this.plot_Sealevel.Location = new System.Drawing.Point(0, 49);
            this.plot_Sealevel.Name = ProtectedStrings.StringTable.Get(65426);
            this.plot_Sealevel.Size = new System.Drawing.Size(804, 520);
            this.plot_Sealevel.TabIndex = 18;
            plotXAxis7.DockOrder = 0;
            plotXAxis7.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis7.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis7.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis7.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis7.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_Sealevel.XAxes.Add(plotXAxis7);
            plotYAxis7.DockOrder = 0;
            plotYAxis7.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis7.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_Sealevel.YAxes.Add(plotYAxis7);
            this.plot_Sealevel.LoadingEnd();
            // 
            // plot_Illuminance
            // 
            this.plot_Illuminance.LoadingBegin();
            this.plot_Illuminance.BackColor = System.Drawing.Color.White;
            plotChannelTrace8.Color = System.Drawing.Color.Red;
            plotChannelTrace8.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace8.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_Illuminance.Channels.Add(plotChannelTrace8);
            plotDataCursorXY8.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY8.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY8.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_Illuminance.DataCursors.Add(plotDataCursorXY8);
            plotDataView8.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView8.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_Illuminance.DataViews.Add(plotDataView8);
            this.plot_Illuminance.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_Illuminance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_Illuminance.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_Illuminance.ForeColor = System.Drawing.Color.Black;
            this.plot_Illuminance.Location = new System.Drawing.Point(0, 49);
            this.plot_Illuminance.Name = ProtectedStrings.StringTable.Get(65390);
            this.plot_Illuminance.Size = new System.Drawing.Size(804, 520);
            this.plot_Illuminance.TabIndex = 17;
            plotXAxis8.DockOrder = 0;
            plotXAxis8.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis8.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis8.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis8.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis8.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_Illuminance.XAxes.Add(plotXAxis8);
            plotYAxis8.DockOrder = 0;
            plotYAxis8.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis8.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_Illuminance.YAxes.Add(plotYAxis8);
            this.plot_Illuminance.LoadingEnd();
            // 
            // plot_PreInt
            // 
            this.plot_PreInt.LoadingBegin();
            this.plot_PreInt.BackColor = System.Drawing.Color.White;
            plotChannelTrace9.Color = System.Drawing.Color.Red;
            plotChannelTrace9.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace9.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_PreInt.Channels.Add(plotChannelTrace9);
            plotDataCursorXY9.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY9.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY9.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_PreInt.DataCursors.Add(plotDataCursorXY9);
            plotDataView9.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView9.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_PreInt.DataViews.Add(plotDataView9);
            this.plot_PreInt.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_PreInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_PreInt.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_PreInt.ForeColor = System.Drawing.Color.Black;
            this.plot_PreInt.Location = new System.Drawing.Point(0, 49);
            this.plot_PreInt.Name = ProtectedStrings.StringTable.Get(65334);
            this.plot_PreInt.Size = new System.Drawing.Size(804, 520);
            this.plot_PreInt.TabIndex = 16;
            plotXAxis9.DockOrder = 0;
            plotXAxis9.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis9.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis9.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis9.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis9.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_PreInt.XAxes.Add(plotXAxis9);
            plotYAxis9.DockOrder = 0;
            plotYAxis9.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis9.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_PreInt.YAxes.Add(plotYAxis9);
            this.plot_PreInt.LoadingEnd();
            // 
            // plot_AirPressure
            // 
            this.plot_AirPressure.LoadingBegin();
            this.plot_AirPressure.BackColor = System.Drawing.Color.White;
            plotChannelTrace10.Color = System.Drawing.Color.Red;
            plotChannelTrace10.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace10.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_AirPressure.Channels.Add(plotChannelTrace10);
            plotDataCursorXY10.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY10.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY10.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_AirPressure.DataCursors.Add(plotDataCursorXY10);
            plotDataView10.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView10.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_AirPressure.DataViews.Add(plotDataView10);
            this.plot_AirPressure.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_AirPressure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_AirPressure.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_AirPressure.ForeColor = System.Drawing.Color.Black;
            this.plot_AirPressure.Location = new System.Drawing.Point(0, 49);
            this.plot_AirPressure.Name = ProtectedStrings.StringTable.Get(65298);
            this.plot_AirPressure.Size = new System.Drawing.Size(804, 520);
            this.plot_AirPressure.TabIndex = 15;
            plotXAxis10.DockOrder = 0;
            plotXAxis10.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis10.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis10.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis10.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis10.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_AirPressure.XAxes.Add(plotXAxis10);
            plotYAxis10.DockOrder = 0;
            plotYAxis10.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis10.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_AirPressure.YAxes.Add(plotYAxis10);
            this.plot_AirPressure.LoadingEnd();
            // 
            // plot_WindDirection
            // 
            this.plot_WindDirection.LoadingBegin();
            this.plot_WindDirection.BackColor = System.Drawing.Color.White;
            plotChannelTrace11.Color = System.Drawing.Color.Red;
            plotChannelTrace11.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace11.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_WindDirection.Channels.Add(plotChannelTrace11);
            plotDataCursorXY11.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY11.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY11.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_WindDirection.DataCursors.Add(plotDataCursorXY11);
            plotDataView11.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView11.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_WindDirection.DataViews.Add(plotDataView11);
            this.plot_WindDirection.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_WindDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_WindDirection.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_WindDirection.ForeColor = System.Drawing.Color.Black;
            this.plot_WindDirection.Location = new System.Drawing.Point(0, 49);
            this.plot_WindDirection.Name = ProtectedStrings.StringTable.Get(65258);
            this.plot_WindDirection.Size = new System.Drawing.Size(804, 520);
            this.plot_WindDirection.TabIndex = 14;
            plotXAxis11.DockOrder = 0;
            plotXAxis11.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis11.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis11.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis11.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis11.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_WindDirection.XAxes.Add(plotXAxis11);
            plotYAxis11.DockOrder = 0;
            plotYAxis11.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis11.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_WindDirection.YAxes.Add(plotYAxis11);
            this.plot_WindDirection.LoadingEnd();
            // 
            // plot_WindSpeed
            // 
            this.plot_WindSpeed.LoadingBegin();
            this.plot_WindSpeed.BackColor = System.Drawing.Color.White;
            plotChannelTrace12.Color = System.Drawing.Color.Red;
            plotChannelTrace12.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace12.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_WindSpeed.Channels.Add(plotChannelTrace12);
            plotDataCursorXY12.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY12.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY12.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_WindSpeed.DataCursors.Add(plotDataCursorXY12);
            plotDataView12.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView12.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_WindSpeed.DataViews.Add(plotDataView12);
            this.plot_WindSpeed.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_WindSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_WindSpeed.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_WindSpeed.ForeColor = System.Drawing.Color.Black;
            this.plot_WindSpeed.Location = new System.Drawing.Point(0, 49);
            this.plot_WindSpeed.Name = ProtectedStrings.StringTable.Get(65226);
            this.plot_WindSpeed.Size = new System.Drawing.Size(804, 520);
            this.plot_WindSpeed.TabIndex = 13;
            plotXAxis12.DockOrder = 0;
            plotXAxis12.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis12.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis12.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis12.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis12.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_WindSpeed.XAxes.Add(plotXAxis12);
            plotYAxis12.DockOrder = 0;
            plotYAxis12.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis12.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_WindSpeed.YAxes.Add(plotYAxis12);
            this.plot_WindSpeed.LoadingEnd();
            // 
            // plot_NH3
            // 
            this.plot_NH3.LoadingBegin();
            this.plot_NH3.BackColor = System.Drawing.Color.White;
            plotChannelTrace13.Color = System.Drawing.Color.Red;
            plotChannelTrace13.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace13.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_NH3.Channels.Add(plotChannelTrace13);
            plotDataCursorXY13.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY13.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY13.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_NH3.DataCursors.Add(plotDataCursorXY13);
            plotDataView13.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView13.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_NH3.DataViews.Add(plotDataView13);
            this.plot_NH3.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_NH3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_NH3.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_NH3.ForeColor = System.Drawing.Color.Black;
            this.plot_NH3.Location = new System.Drawing.Point(0, 49);
            this.plot_NH3.Name = ProtectedStrings.StringTable.Get(65184);
            this.plot_NH3.Size = new System.Drawing.Size(804, 520);
            this.plot_NH3.TabIndex = 12;
            plotXAxis13.DockOrder = 0;
            plotXAxis13.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis13.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis13.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis13.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis13.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_NH3.XAxes.Add(plotXAxis13);
            plotYAxis13.DockOrder = 0;
            plotYAxis13.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis13.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_NH3.YAxes.Add(plotYAxis13);
            this.plot_NH3.LoadingEnd();
            // 
            // plot_O2
            // 
            this.plot_O2.LoadingBegin();
            this.plot_O2.BackColor = System.Drawing.Color.White;
            plotChannelTrace14.Color = System.Drawing.Color.Red;
            plotChannelTrace14.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace14.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_O2.Channels.Add(plotChannelTrace14);
            plotDataCursorXY14.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY14.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY14.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_O2.DataCursors.Add(plotDataCursorXY14);
            plotDataView14.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView14.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_O2.DataViews.Add(plotDataView14);
            this.plot_O2.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_O2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_O2.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_O2.ForeColor = System.Drawing.Color.Black;
            this.plot_O2.Location = new System.Drawing.Point(0, 49);
            this.plot_O2.Name = ProtectedStrings.StringTable.Get(65166);
            this.plot_O2.Size = new System.Drawing.Size(804, 520);
            this.plot_O2.TabIndex = 11;
            plotXAxis14.DockOrder = 0;
            plotXAxis14.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis14.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis14.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis14.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis14.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_O2.XAxes.Add(plotXAxis14);
            plotYAxis14.DockOrder = 0;
            plotYAxis14.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis14.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_O2.YAxes.Add(plotYAxis14);
            this.plot_O2.LoadingEnd();
            // 
            // plot_TVOC
            // 
            this.plot_TVOC.LoadingBegin();
            this.plot_TVOC.BackColor = System.Drawing.Color.White;
            plotChannelTrace15.Color = System.Drawing.Color.Red;
            plotChannelTrace15.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace15.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_TVOC.Channels.Add(plotChannelTrace15);
            plotDataCursorXY15.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY15.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY15.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_TVOC.DataCursors.Add(plotDataCursorXY15);
            plotDataView15.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView15.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_TVOC.DataViews.Add(plotDataView15);
            this.plot_TVOC.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_TVOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_TVOC.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_TVOC.ForeColor = System.Drawing.Color.Black;
            this.plot_TVOC.Location = new System.Drawing.Point(0, 49);
            this.plot_TVOC.Name = ProtectedStrings.StringTable.Get(65144);
            this.plot_TVOC.Size = new System.Drawing.Size(804, 520);
            this.plot_TVOC.TabIndex = 10;
            plotXAxis15.DockOrder = 0;
            plotXAxis15.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis15.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis15.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis15.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis15.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_TVOC.XAxes.Add(plotXAxis15);
            plotYAxis15.DockOrder = 0;
            plotYAxis15.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis15.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_TVOC.YAxes.Add(plotYAxis15);
            this.plot_TVOC.LoadingEnd();
            // 
            // plot_H2S
            // 
            this.plot_H2S.LoadingBegin();
            this.plot_H2S.BackColor = System.Drawing.Color.White;
            plotChannelTrace16.Color = System.Drawing.Color.Red;
            plotChannelTrace16.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace16.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_H2S.Channels.Add(plotChannelTrace16);
            plotDataCursorXY16.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY16.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY16.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_H2S.DataCursors.Add(plotDataCursorXY16);
            plotDataView16.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView16.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_H2S.DataViews.Add(plotDataView16);
            this.plot_H2S.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_H2S.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_H2S.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_H2S.ForeColor = System.Drawing.Color.Black;
            this.plot_H2S.Location = new System.Drawing.Point(0, 49);
            this.plot_H2S.Name = ProtectedStrings.StringTable.Get(65124);
            this.plot_H2S.Size = new System.Drawing.Size(804, 520);
            this.plot_H2S.TabIndex = 9;
            plotXAxis16.DockOrder = 0;
            plotXAxis16.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis16.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis16.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis16.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis16.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_H2S.XAxes.Add(plotXAxis16);
            plotYAxis16.DockOrder = 0;
            plotYAxis16.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis16.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_H2S.YAxes.Add(plotYAxis16);
            this.plot_H2S.LoadingEnd();
            // 
            // plot_PM25
            // 
            this.plot_PM25.LoadingBegin();
            this.plot_PM25.BackColor = System.Drawing.Color.White;
            plotChannelTrace17.Color = System.Drawing.Color.Red;
            plotChannelTrace17.Name = ProtectedStrings.StringTable.Get(84210);
            plotChannelTrace17.TitleText = ProtectedStrings.StringTable.Get(84210);
            this.plot_PM25.Channels.Add(plotChannelTrace17);
            plotDataCursorXY17.Hint.Fill.Pen.Color = System.Drawing.SystemColors.InfoText;
            plotDataCursorXY17.Name = ProtectedStrings.StringTable.Get(84232);
            plotDataCursorXY17.TitleText = ProtectedStrings.StringTable.Get(84232);
            this.plot_PM25.DataCursors.Add(plotDataCursorXY17);
            plotDataView17.Name = ProtectedStrings.StringTable.Get(84262);
            plotDataView17.TitleText = ProtectedStrings.StringTable.Get(84262);
            this.plot_PM25.DataViews.Add(plotDataView17);
            this.plot_PM25.DefaultGridLineColor = System.Drawing.Color.DarkGray;
            this.plot_PM25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plot_PM25.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(1970), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.plot_PM25.ForeColor = System.Drawing.Color.Black;
            this.plot_PM25.Location = new System.Drawing.Point(0, 49);
            this.plot_PM25.Name = ProtectedStrings.StringTable.Get(100102);
            this.plot_PM25.Size = new System.Drawing.Size(804, 520);
            this.plot_PM25.TabIndex = 8;
            plotXAxis17.DockOrder = 0;
            plotXAxis17.Name = ProtectedStrings.StringTable.Get(84324);
            plotXAxis17.ScaleDisplay.TextFormatting.DateTimeFormat = ProtectedStrings.StringTable.Get(84344);
            plotXAxis17.ScaleDisplay.TextFormatting.Style = Solvonex.Types.TextFormatDoubleStyle.DateTimeArbitrary;
            plotXAxis17.ScaleRange.Span = 0.041944444441469399D;
            plotXAxis17.Title.Text = ProtectedStrings.StringTable.Get(84324);
            this.plot_PM25.XAxes.Add(plotXAxis17);
            plotYAxis17.DockOrder = 0;
            plotYAxis17.Name = ProtectedStrings.StringTable.Get(84382);
            plotYAxis17.Title.Text = ProtectedStrings.StringTable.Get(84382);
            this.plot_PM25.YAxes.Add(plotYAxis17);
            this.plot_PM25.LoadingEnd();
            // 
            // panel_DisplayAlarm
            // 
            this.panel_DisplayAlarm.Controls.Add(this.labAlarmLowText);
            this.panel_DisplayAlarm.Controls.Add(this.labAlertLowText);
            this.panel_DisplayAlarm.Controls.Add(this.panel_AlarmLowColor);
            this.panel_DisplayAlarm.Controls.Add(this.panel_AlertLowColor);
            this.panel_DisplayAlarm.Controls.Add(this.labAlarmText);
            this.panel_DisplayAlarm.Controls.Add(this.labAlertText);
            this.panel_DisplayAlarm.Controls.Add(this.panel_AlarmColor);
            this.panel_DisplayAlarm.Controls.Add(this.panel_AlertColor);
            this.panel_DisplayAlarm.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_DisplayAlarm.Location = new System.Drawing.Point(0, 0);
            this.panel_DisplayAlarm.Name = ProtectedStrings.StringTable.Get(100124);
            this.panel_DisplayAlarm.Size = new System.Drawing.Size(804, 49);
            this.panel_DisplayAlarm.TabIndex = 22;
            // 
            // labAlarmLowText
            // 
            this.labAlarmLowText.AutoSize = true;
            this.labAlarmLowText.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(928), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAlarmLowText.Location = new System.Drawing.Point(459, 24);
            this.labAlarmLowText.Name = ProtectedStrings.StringTable.Get(100164);
            this.labAlarmLowText.Size = new System.Drawing.Size(54, 20);
            this.labAlarmLowText.TabIndex = 7;
            this.labAlarmLowText.Text = ProtectedStrings.StringTable.Get(980);
            // 
            // labAlertLowText
            // 
            this.labAlertLowText.AutoSize = true;
            this.labAlertLowText.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(928), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAlertLowText.Location = new System.Drawing.Point(459, 3);
            this.labAlertLowText.Name = ProtectedStrings.StringTable.Get(100198);
            this.labAlertLowText.Size = new System.Drawing.Size(54, 20);
            this.labAlertLowText.TabIndex = 6;
            this.labAlertLowText.Text = ProtectedStrings.StringTable.Get(980);
            // 
            // panel_AlarmLowColor
            // 
            this.panel_AlarmLowColor.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panel_AlarmLowColor.Location = new System.Drawing.Point(404, 27);
            this.panel_AlarmLowColor.Name = ProtectedStrings.StringTable.Get(100232);
            this.panel_AlarmLowColor.Size = new System.Drawing.Size(49, 15);
            this.panel_AlarmLowColor.TabIndex = 5;
            // 
            // panel_AlertLowColor
            // 
            this.panel_AlertLowColor.BackColor = System.Drawing.Color.LightBlue;
            this.panel_AlertLowColor.Location = new System.Drawing.Point(404, 6);
            this.panel_AlertLowColor.Name = ProtectedStrings.StringTable.Get(100274);
            this.panel_AlertLowColor.Size = new System.Drawing.Size(49, 15);
            this.panel_AlertLowColor.TabIndex = 4;
            // 
            // labAlarmText
            // 
            this.labAlarmText.AutoSize = true;
            this.labAlarmText.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(928), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAlarmText.Location = new System.Drawing.Point(69, 24);
            this.labAlarmText.Name = ProtectedStrings.StringTable.Get(100316);
            this.labAlarmText.Size = new System.Drawing.Size(54, 20);
            this.labAlarmText.TabIndex = 3;
            this.labAlarmText.Text = ProtectedStrings.StringTable.Get(980);
            // 
            // labAlertText
            // 
            this.labAlertText.AutoSize = true;
            this.labAlertText.Font = new System.Drawing.Font(ProtectedStrings.StringTable.Get(928), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAlertText.Location = new System.Drawing.Point(69, 3);
            this.labAlertText.Name = ProtectedStrings.StringTable.Get(100344);
            this.labAlertText.Size = new System.Drawing.Size(54, 20);
            this.labAlertText.TabIndex = 2;
            this.labAlertText.Text = ProtectedStrings.StringTable.Get(980);
            // 
            // panel_AlarmColor
            // 
            this.panel_AlarmColor.BackColor = System.Drawing.Color.Red;
            this.panel_AlarmColor.Location = new System.Drawing.Point(14, 27);
            this.panel_AlarmColor.Name = ProtectedStrings.StringTable.Get(100372);
            this.panel_AlarmColor.Size = new System.Drawing.Size(49, 15);
            this.panel_AlarmColor.TabIndex = 1;
            // 
            // panel_AlertColor
            // 
            this.panel_AlertColor.BackColor = System.Drawing.Color.Gold;
            this.panel_AlertColor.Location = new System.Drawing.Point(14, 6);
            this.panel_AlertColor.Name = ProtectedStrings.StringTable.Get(100408);
            this.panel_AlertColor.Size = new System.Drawing.Size(49, 15);
            this.panel_AlertColor.TabIndex = 0;
            // 
            // frmQueryTrend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 597);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.plotToolBarStandardMain);
            this.Name = ProtectedStrings.StringTable.Get(100444);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ProtectedStrings.StringTable.Get(66606);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQueryTrend_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQueryTrend_FormClosed);
            this.Load += new System.EventHandler(this.frmQueryTrend_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel_DisplayAlarm.ResumeLayout(false);
            this.panel_DisplayAlarm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
