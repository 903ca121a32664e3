/*
 * Builds the main window of a logging and monitoring tool: it holds shared state such as the
 * device lists, alarm thresholds and trend-time scale, and prepares the user interface.
 * frmMain_Load runs a fixed order of setup steps. It points the project at its XML file, opens a
 * time-stamped text log, loads the language, sets the export culture, then lays out the trend
 * plots and toolbar. It then opens the page named by the "DefaultPage" setting and adds the
 * language menu entries. frmMain_Shown runs after that, applying the user access level and warning
 * when the project holds more devices than ModuleLimits.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Microsoft.Win32;
using System.Globalization;
using System.Data;
using System.Media;
using System.Timers;
using System.Drawing.Imaging;
using System.Linq;
using System.ComponentModel;
using System.Speech;
using System.Speech.Synthesis;
using System.Security;
using System.Timers;

using MySql.Data.MySqlClient;
using System.Data.SQLite;


using System.Xml.Schema;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Public wrapper over _ReadLogIsGoing with no extra logic, so reading or setting it
        /// behaves exactly like the field.
        /// </summary>
        public bool ReadLogIsGoing
        {
            get { return _ReadLogIsGoing; }
            set { _ReadLogIsGoing = value; }
        }

        #region Variable
        private bool _ReadLogIsGoing = false;
        public bool bExit;
        public bool bDemoEnd;
        public bool isLicenseEnable;

        /// <summary>
        /// Upper bound on devices checked in frmMain_Shown: a project whose GetDeviceNum() returns
        /// 9 or more triggers the out-of-range message.
        /// </summary>
        int ModuleLimits = 8;

        public Project project = new Project();
        public string UserPassword = "";
        internal List<DeviceProperty> listDevice = new List<DeviceProperty>();
        internal List<DeviceiKANProperty> listiKAN = new List<DeviceiKANProperty>();
        public List<string> listGroup = new List<string>();
        public List<string> iKanMAC = new List<string>();
        public bool bReadLog = true;
        public bool bAutoUpMDB = true;
        public bool bAutoUpMySQL = false;
        public bool bAutoSetTime = true;
        public bool bLoaded = false;
        public bool bThreadAbort = false;
        public bool bDisconnected = false;
        public bool bDisconnectedi = false;
        public bool UserLogin;
        public UInt32 iStartLogTime = 2;
        public UInt32 iAlarmTriggerTime = 5;
        /// <summary>
        /// Default alarm thresholds as pairs: the H value is the first level and the HH value the
        /// stricter one. TH 28 and THH 32 is one example; the L/LL pairs work downward the same
        /// way, such as TL 10 and TLL 5.
        /// </summary>
        public double Limit_TH = 28;
        public double Limit_THH = 32;
        public double Limit_TL = 10;
        public double Limit_TLL = 5;
        public double Limit_CO2H = 1000;
        public double Limit_CO2HH = 5000;
        public double Limit_COH = 30;
        public double Limit_COHH = 50;
        public double Limit_PM25H = 54;
        public double Limit_PM25HH = 71;
        public double Limit_H2SH = 5;
        public double Limit_H2SHH = 70;
        public double Limit_TVOCH = 2;
        public double Limit_TVOCHH = 5;
        public double Limit_O2H = 21.7;
        public double Limit_O2HH = 22.2;
        /// <summary>
        /// Oxygen is the one gas with both an upper pair (21.7/22.2) and a lower pair (16.9/14.9),
        /// the second of each pair lying further from normal.
        /// </summary>
        public double Limit_O2min = 16.9;
        public double Limit_O2minm = 14.9;
        public double Limit_WindSpeedH = 11;
        public double Limit_WindSpeedHH = 15;
        public double Limit_AirPressureH = 1000;
        public double Limit_AirPressureHH = 1100;
        public double Limit_PreIntH = 85;
        public double Limit_PreIntHH = 90;
        public double Limit_SealevelH = 8000;
        public double Limit_SealevelHH = 9000;
        public double Limit_NH3H = 85;
        public double Limit_NH3HH = 90;
        public double Limit_IllumnH = 190000;
        public double Limit_IllumnHH = 200000;
        public double Limit_HCHOH = 1500;
        public double Limit_HCHOHH = 1800;
        public double Limit_AccuePreH = 100;
        public double Limit_AccuePreHH = 150;
        public double Limit_HumH = 70;
        public double Limit_HumHH = 75;
        public double Limit_HumL = 30;
        public double Limit_HumLL = 25;

        /// <summary>
        /// One second expressed as a fraction of a day: 1/24/60/60 = 1/86400, about 0.0000115741.
        /// </summary>
        public double Scale_Sec = 1.0 / 24.0 / 60.0 / 60.0;
        public double Scale_ZoomBase = 0.0052777777;
        /// <summary>
        /// Set in frmMain_Load to Scale_Sec * 900, which is 900 seconds, or 15 minutes, in day
        /// units (900/86400 ≈ 0.0104167).
        /// </summary>
        public double Scale_TimeZoom;

        /// <summary>
        /// Ten trend colours; anything that picks from this array by index must stay within 0..9.
        /// </summary>
        public Color[] MyColor = new Color[]{
            Color.DarkOliveGreen,
            Color.Red,
            Color.Green,
            Color.Blue,
            Color.Magenta,
            Color.Sienna,
            Color.Orange,
            Color.Purple,
            Color.DarkSlateBlue,
            Color.DeepPink,
        };

        DatabaseWarning dbw = new DatabaseWarning();
        public int ZoomInCount = 0;
        public int ZoomOutCount = 0;

        SynchronizationContext itsSync;
        System.Timers.Timer timer_SavePlotOnDGV;

        #endregion

        #region frmMain
        public frmMain()
        {
            InitializeComponent();
        }
        #endregion

        #region OnKeyDown
        /// <summary>
        /// Empty override that does not call base.OnKeyDown, so the form's KeyDown event is not
        /// raised through this method.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {

        }
        #endregion

        #region frmMain_Load
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = "cyreZo Utility " + AppInfo.AssemblyVersion + " " + AppInfo.AssemblyBuildDate + ".";

            // Must run before any project.GetSystem call below, because the "Language" and
            // "DefaultPage" settings are read through this project.
            project.ProjectFilePath = App.app.Path + "\\DL-Logger.xml";

            #region Get License Info
            GetLicenseEnableStatus();
            #endregion

            #region Set Grid Style
            // In a DataGridView, freezing column 3 also freezes every column to its left, so the
            // first four columns stay in place during horizontal scrolling.
            dgvDeviceInGroup.Columns[3].Frozen = true; 
      
            // These four arrays are parallel by index: trend list n goes with up button n, down
            // button n, zoom-out button n and zoom-in button n.
            dgvTrendLists = new DataGridView[] { dgvTrendList, dgvTrendList2, dgvTrendList3, dgvTrendList4 };
            dgv_for_plot = new string[] { "t_", "", "", "" };       //儲存第一個趨勢圖(溫度圖)名稱
            plots_All = new[] { plot_T, plot_H, plot_co, plot_co2, plot_O2, plot_pm25, plot_H2S, plot_NH3, plot_HCHO, plot_TVOC, plot_WindSpeed, plot_WindDirection, plot_AirPressure, plot_PreInt, plot_AccumPreci, plot_Sealevel, plot_Illuminance};
            bt_up = new Button[] { btUp_plot1, btUp_plot2, btUp_plot3, btUp_plot4 };
            bt_down = new Button[] { btDown_plot1, btDown_plot2, btDown_plot3, btDown_plot4 };
            bt_zoomout = new Button[] { btZoomOut_plot1, btZoomOut_plot2, btZoomOut_plot3, btZoomOut_plot4 };
            bt_zoomin = new Button[] { bt_ZoomIn_plot1, bt_ZoomIn_plot2, bt_ZoomIn_plot3, bt_ZoomIn_plot4 };
            AirboardStyleColor = new string[] { "QTAQ5W", "QTAQ5WA" };
            #endregion

            #region Timer & Log
            // Sets the starting trend time window to 15 minutes (see Scale_TimeZoom).
            Scale_TimeZoom = Scale_Sec * 900;
            synthesizer.SetOutputToDefaultAudioDevice();
            synthesizer.Volume = 100;
            CultureInfo ci = CultureInfo.CurrentCulture;
            try
            {
                // Picks the first installed voice whose culture name matches the current culture,
                // for example "en-US", and sets IsSynthesizerMatch. Any exception is swallowed, so
                // the synthesizer keeps its default voice and the flag is left unchanged.
                foreach (InstalledVoice voice in synthesizer.GetInstalledVoices())
                {
                    VoiceInfo info = voice.VoiceInfo;
                    if (info.Culture.ToString() == ci.Name)
                    {
                        synthesizer.SelectVoice(info.Name.ToString());
                        IsSynthesizerMatch = true;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            //設定Server監控LDevice Status多久時間無更新後清除提示
            Timer_ToClearAlarmCount = new System.Timers.Timer();
            // The timer fires every 10 seconds and repeats, but it is only configured here and not
            // started. With no SynchronizingObject set, Elapsed is raised on a thread-pool thread,
            // not the UI thread.
            Timer_ToClearAlarmCount.Interval = 10000;
            Timer_ToClearAlarmCount.AutoReset = true;
            Timer_ToClearAlarmCount.Elapsed += new System.Timers.ElapsedEventHandler(Timer_ToClearAlarmCount_Tick);

            if (!Directory.Exists(App.app.Path + "\\Log\\"))
                Directory.CreateDirectory(App.app.Path + "\\Log\\");

            // Each start opens a new file named by the load time, for example
            // DataLog_<yyyyMMdd_HHmmss>.txt. It must exist before the log.WriteLine calls that
            // follow.
            log = new StreamWriter(App.app.Path + "\\Log\\DataLog_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");

            string slng = project.GetSystem("Language");
            // If the configured language file path is missing or invalid, English.ini under the
            // System folder is used instead.
            if (!File.Exists(slng)) slng = App.app.Path + "\\System\\English.ini";

            // Language.Initial must run before Change_Language, so that the control texts are
            // filled from the chosen file.
            Language.Initial(slng);
            sLngPath = slng;

            Change_Language(sLngPath, TempUnit);
            log.WriteLine("SLng: " + sLngPath);

            try
            {
                numinfo_export = CultureInfo.CurrentCulture;
                // A zh-TW culture is replaced by en-US for number formatting in exports. Any other
                // culture is kept as it is.
                if (numinfo_export.ToString() == ("zh-TW"))
                {
                    numinfo_export = new CultureInfo("en-US");
                }
                log.WriteLine("CultureInfo: " + numinfo_export.ToString());
            }

            catch (Exception ex)
            {
                // If the culture lookup throws, the user is told, and en-US is used so that
                // numinfo_export is always set.
                System.Windows.Forms.MessageBox.Show(Language.GetValue("&Exception", "Locale error! English was used for the report file!"), "錯誤");
                numinfo_export = new CultureInfo("en-US");
            }
            #endregion

            menu_width = x.Width;
            labDevicesConnected_Text.Location = new Point(926, labDevicesConnected_Text.Location.Y );
            labDeviceConnected.Location = new Point(1106, labDeviceConnected.Location.Y);
            SetGridColumnWidth();

            dgvcAllMAC.Visible = false;	//隱藏Id

            // Disables axis interaction on the first data view of every plot in plots_All.
            for (int n = 0; n < plots_All.Count(); n++)
            {
                plots_All[n].DataViews[0].AxesControlEnabled = false;
            }

            plot_T.BringToFront();
            chane_btplotcontrols(0, 1);

            btStartAllPlot.Enabled = false;        //預設為未播放

            // Toolbar controls are placed at fixed offsets from the panel centre. With a
            // 1000-pixel panel, btStartAllPlot lands at x=310 and btTimeZoomIn at x=733, so they
            // stay grouped around the middle.
            btStartAllPlot.Location = new Point(panel_plot_toolbar.Width / 2 - 190, 0);
            btBack30Min.Location = new Point(panel_plot_toolbar.Width / 2 - 155, 0);
            btBack5Min.Location = new Point(panel_plot_toolbar.Width / 2 - 115, 0);
            dtpPlot.Location = new Point(panel_plot_toolbar.Width / 2 - 80, 1);
            bt_Go5Min.Location = new Point(panel_plot_toolbar.Width / 2 + 86, 0);
            btGo30Min.Location = new Point(panel_plot_toolbar.Width / 2 + 121, 0);
            btTimeZoomOut.Location = new Point(panel_plot_toolbar.Width / 2 + 161, 0);
            lbPlotTimeLabel.Location = new Point(panel_plot_toolbar.Width / 2 + 191, 5);
            btTimeZoomIn.Location = new Point(panel_plot_toolbar.Width / 2 + 233, 0);

            log.WriteLine("Trend preparation completed.");
            UpdateAllAndRefresh();

            // Keeps the hour at which loading finished in hour_old.
            hour_old = DateTime.Now.Hour;

            string defaultformat = project.GetSystem("DefaultPage");
            // Chooses the first visible page from the "DefaultPage" setting. Any value not matched
            // here, including an empty one, falls through to the group view.
            switch (defaultformat)
            {
                case "Groups":      //群組檢視
                    #region Groups              
                    warning_isfroint = false;
                    bAlarmPicture = true;
                    dgvproject_bringtofront = false;
                    panel_GroupView.BringToFront();
                    break;
                #endregion
                case "Query":       //歷史資料檢視
                    #region Query
                    warning_isfroint = false;
                    bAlarmPicture = false;
                    dgvproject_bringtofront = false;
                    lbSelectDevice.Items.Clear();
                    // Fills the device selector in listDevice order, so list box index m matches
                    // listDevice[m].
                    for (int m = 0; m < listDevice.Count; m++)
                        lbSelectDevice.Items.Add(listDevice[m].Alias + " " + listDevice[m].Name + ".");

                    dtpEndDate.Value = DateTime.Now;
                    // The default query range ends today and starts seven days earlier. The time
                    // pickers are set to the first and last second of a day.
                    dtpStartDate.Value = DateTime.Now.AddDays(-7);
                    dtpEndTime.Value = new DateTime(2014, 1, 1, 23, 59, 59);
                    dtpStartTime.Value = new DateTime(2014, 1, 1, 0, 0, 0);

                    // SetQueryDate is only called when a device exists, so index 0 is valid. With
                    // no devices, both query buttons are disabled instead.
                    if (lbSelectDevice.Items.Count > 0)
                    {
                        lbSelectDevice.SelectedIndex = 0;
                        SetQueryDate(lbSelectDevice.SelectedIndex);
                    }
                    else
                    {
                        btQuery.Enabled = false;        //查詢
                        btQueryMySQL.Enabled = false;   //資料庫查詢
                    }
                    panel_Query.BringToFront();
                    break;
                #endregion
                case "Alarms":      //警告
                    #region Alarms
                    // Opening on the alarm page sets the alarm toolbar icon to its off image and
                    // clears any grid selection.
                    tsb_Alarm.Image = global::TelbeTia.Properties.Resources.warning_light_off;
                    warning_isfroint = true;
                    dgvproject_bringtofront = false;
                    dgvWarning.ClearSelection();
                    panel_Warning.BringToFront();
                    break;
                #endregion
                case "Boards":
                    #region Boards
                    panel_Textboard3.BringToFront();
                    break;
                #endregion
                case "Plot":        //歷史資料
                    #region Plot
                    warning_isfroint = false;
                    bAlarmPicture = true;
                    dgvproject_bringtofront = false;
                    // The plot page opens on the current time, and the picker is kept in sync with
                    // dt_plot_time_value.
                    dt_plot_time_value = DateTime.Now;
                    dtpPlot.Value = dt_plot_time_value;
                    panel_Plot.BringToFront();
                    break;
                #endregion
                default:
                    #region Others
                    panel_GroupView.BringToFront();
                    break;
                    #endregion
            }

            // Each trend is added once to the trend selector.
            uCheckComboBox_Trend.AddItems("t");
            uCheckComboBox_Trend.AddItems("h");
            uCheckComboBox_Trend.AddItems("co");
            uCheckComboBox_Trend.AddItems("co2");
            uCheckComboBox_Trend.AddItems("pm25");
            uCheckComboBox_Trend.AddItems("pm10");
            uCheckComboBox_Trend.AddItems("pm1");
            uCheckComboBox_Trend.AddItems("h2s");
            uCheckComboBox_Trend.AddItems("nh3");
            uCheckComboBox_Trend.AddItems("o2");
            uCheckComboBox_Trend.AddItems("tvoc");
            uCheckComboBox_Trend.AddItems("hcho");
            uCheckComboBox_Trend.AddItems("ws");
            uCheckComboBox_Trend.AddItems("wd");
            uCheckComboBox_Trend.AddItems("ap");
            uCheckComboBox_Trend.AddItems("slp");

            // Create checkbox in trend list
            rect = dgvTrendList.GetCellDisplayRectangle(0, -1, true);
            rect.X = dgvTrendList.Columns[1].Width - 14;
            rect.Y = 5;
            CheckBox checkAll = new CheckBox();
            checkAll.Checked = true;
            checkAll.Name = "All";
            checkAll.Size = new System.Drawing.Size(16, 16);
            checkAll.Location = rect.Location;
            checkAll.CheckedChanged +=new EventHandler(cbHeader_CheckedChanged);
            dgvTrendList.Controls.Add(checkAll);

            // Insert XML language files into main menu.
            if (Directory.Exists(App.app.Path + "\\System\\"))
            {
                // Each XML file in the System folder becomes a language menu entry labelled with
                // its file name minus ".xml". Every entry shares tsmi_lng_Click, so that handler
                // must tell them apart by the clicked item.
                string[] xmlList = Directory.GetFiles(App.app.Path + "\\System\\", "*.xml");
                foreach (string str in xmlList)
                {
                    string strRemovePath = Path.GetFileName(str); // Mono lists "<path>\System\/<file>"
                    string strRemoveExt = strRemovePath.Replace(".xml", "");
                    ToolStripMenuItem tmenu = new ToolStripMenuItem();
                    tmenu.Name = "&" + strRemoveExt;
                    tmenu.Size = new System.Drawing.Size(220, 22);
                    tmenu.Text = strRemoveExt;
                    tmenu.Click += new System.EventHandler(tsmi_lng_Click);
                    ToolStripMenuItemLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tmenu });
                }
            }
        }
        #endregion

        #region frmMain_Shown
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The result of checking the stored password decides both UserLogin and the access
            // level passed to SetUserAccess.
            if (Security.CheckPassword(UserPassword))
            {
                UserLogin = true;
                SetUserAccess(true);
            }
            else
            {
                UserLogin = false;
                SetUserAccess(false);
            }

            #region 設備連線數量超出license開放數量
            // When the project holds more devices than ModuleLimits, the error is shown.
            // Confirming with OK brings the device edit panel forward so devices can be removed.
            int iNumber = project.GetDeviceNum();
            if (iNumber > ModuleLimits)
            {
                if (DialogResult.OK == MessageBox.Show(
                    Language.GetValue("&Exception", "DevcieIndexOutOfRange") 
                    + "\r\n" 
                    + Language.GetValue("&Exception", "DeviceIndexDetail"),
                    "錯誤",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand))
                { panel_DeviceEdit.BringToFront(); }
            }
            #endregion
        }       
        #endregion
    }
}
