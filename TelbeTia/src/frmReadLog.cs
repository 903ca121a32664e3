/*
 * A WinForms window that gathers the connection settings of the devices whose data is to be read
 * and then starts moving that data into one or two stores. Each device is registered by
 * AddDeviceToRead, which appends one entry to every per-device list. On Load, the window fills its
 * device combo box from those lists and sets its checkboxes from the project settings. StartLog
 * turns the checkbox states into the Update_MDB and Update_MySQL flags and runs
 * ReadDataIntoDatabase on a new thread. FormClosing writes the checkbox states back to the same
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.IO.Ports;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class frmReadLog : Form
    {
        /// <summary>
        /// Win32 GetTickCount returns the milliseconds since system start as a uint that wraps
        /// after about 49.7 days; t1 and t2 below have the same uint type.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern uint GetTickCount();

        private int ErrorCount_openCOM;

        /// <summary>
        /// Parallel lists: each AddDeviceToRead call appends exactly one entry to every list from
        /// here through listtGW, so index i names the same device in all of them. Any new
        /// per-device list must be appended there too.
        /// </summary>
        private List<string> listIP;
        private List<string> listMAC;
        private List<string> listName;

        private List<Parity> listParity;
        private List<int> listBaudRate;
        private List<int> listDataBit;
        private List<StopBits> listStopBit;
        private List<string> listProtocol;
        private List<string> listAlias;
        private List<string> listAlias_true;
        private List<byte> listSlaveID;
        private List<bool> listtGW;

        private List<string> log_100T;
        public bool isLicenseEnable;

        /// <summary>
        /// Select the target stores for a run. StartLog sets them from the checkboxes, and the
        /// internal overload sets them from its arguments.
        /// </summary>
        bool Update_MDB;
        bool Update_MySQL;

        /// <summary>
        /// Must be assigned before the form loads, because frmReadLog_Load and
        /// frmReadLog_FormClosing read and write settings through it.
        /// </summary>
        public Project project;

        string MySQLServer;
        string MySQLUser;
        string MySQLPass;
        string MySQLDBName;
        string MySQLPort;

        string time_errorlog;

        private IContainer components = null;

        public Label labDeviceCount;
        public Label labDataCount;

        public Button btStart;
        private CheckBox chbMDB;
        private CheckBox chbMySQL;
        private ComboBox cbDevices;
        private Label labRecords;

        public Button btClear;
        public Button btRecords;
        public GroupBox gbReadLogs;
        public GroupBox gbLogs;
        public Label labR;
        private PictureBox pBtipReadRecord;
        public Label labDeviceRecord;
        private PictureBox pictureBox1;
        public Label lbAutoupdateTime;

        SerialPort comPort;

        frmMain fm;

        Thread threadStartLog;

        /// <summary>
        /// Backing fields for the text properties below. An empty string means "not set", so the
        /// matching getter puts its built-in default in its place.
        /// </summary>
        string _btStart, _btStartAbort;
        string _chbMDB, _chbMySQL;
        string _labDeviceCountText, _labDataCountText;

        bool bLogging;

        uint t1, t2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmReadLog()
        {
            InitializeComponent();

            ErrorCount_openCOM = 0;

            listIP = new List<string>();
            listMAC = new List<string>();
            listName = new List<string>();

            listParity = new List<Parity>();
            listBaudRate = new List<int>();
            listDataBit = new List<int>();
            listStopBit = new List<StopBits>();
            listProtocol = new List<string>();
            listAlias = new List<string>();
            listAlias_true = new List<string>();
            listSlaveID = new List<byte>();
            listtGW = new List<bool>();

            Update_MySQL = false;
            comPort = null;

            _btStart = "";
            _btStartAbort = "";
            _chbMDB = "";
            _chbMySQL = "";
            _labDeviceCountText = "";
            _labDataCountText = "";

            bLogging = false;
        }

        public string btStartText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Lazy default: the first read after construction, or after setting the property
                // to "", stores the built-in text and returns it. Later reads return the stored
                // value.
                if (_btStart == "")
                    _btStart = "\\Resources";

                return _btStart;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _btStart = value;
            }
        }
        public string btStartAbortText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_btStartAbort == "")
                    _btStartAbort = "咃僌偓偔傞摉儐俙傋傃儉兀嫑傊倊儍兀儌僯偵儐俙僡儛傆儐側傜偙傗傕楪儐俙僡僠儖傋傃僱僢僩儐俙僷乕僞傆儐僞乕僺崱儐僷乕僙傆儐僅乕僆倆倹嫇偒傗傕儃乕偰儌儅傔傞僶僄儃乕僶僙儛偖偡慖儐俙僱僢僩儐俙儗儕傋俙傃港逓償儐俙傓僥兀孖倊休焝儏乕儑僙儌償傳憤傗傕儉傋俙傃偛僼僅傒廈僇乕僇乕儀俙孖倊儞乕僇乕僩傋傃俓宦僢儖僩俢僡儖傃俙傔傗傕僐儞丂仦￪僑儞僣乕傆儐悈惎幰側噆兎傗傕梺嶜嶼枪";

                return _btStartAbort;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _btStartAbort = value;
            }
        }
        public string chbMDBText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_chbMDB == "")
                    _chbMDB = "忾噑";

                return _chbMDB;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _chbMDB = value;
            }
        }
        public string chbMySQLText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_chbMySQL == "")
                    _chbMySQL = "恾怽傆儐僱傁儡儤僂僂偆";

                return _chbMySQL;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _chbMySQL = value;
            }
        }
        public string labDeviceCountText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_labDeviceCountText == "")
                    _labDeviceCountText = "咃僌偓偔傞;僪乕僶儂擣幆丂側飇傑偟偔榬傓;僷乕僸僜懛儿笂";

                return _labDeviceCountText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _labDeviceCountText = value;
            }
        }
        public string labDataCountText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_labDataCountText == "")
                    _labDataCountText = "怾僣僘偆";

                return _labDataCountText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _labDataCountText = value;
            }
        }

        /// <summary>
        /// Registers one device for reading, keeping all the parallel lists the same length. Call
        /// it before the form loads so the device is listed.
        /// </summary>
        public void AddDeviceToRead(string ip, string mac, string devName, int baud, Parity parity, int databit, StopBits stopbit, string protocol, string Alias, byte slaveID, bool tgw)
        {
            listIP.Add(ip);
            // For gateway devices, only the first 15 characters of mac are stored, so a
            // 17-character value keeps 15. A shorter or null mac throws here. When tgw is false,
            // mac is stored unchanged.
            if (tgw)
                listMAC.Add(mac.Remove(15));
            else
                listMAC.Add(mac);
            listName.Add(devName);

            listBaudRate.Add(baud);
            listParity.Add(parity);
            listDataBit.Add(databit);
            listStopBit.Add(stopbit);
            listProtocol.Add(protocol);
            // The combo-box entry joins the device name and alias between two fixed separators.
            // listAlias_true keeps the bare alias for other uses.
            listAlias.Add(devName + "巌" + Alias + "崉");
            listAlias_true.Add(Alias);
            listSlaveID.Add(slaveID);
            listtGW.Add(tgw);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmReadLog_Load(object sender, EventArgs e)
        {
            // The window must be shown with a frmMain owner. Otherwise the cast throws, or, with
            // no owner, fm stays null and the fm.log call at the end of Load fails.
            fm = (frmMain)Owner;

            btStart.Text = this.btStartText;
            labDataCount.Text = this.labDataCountText;
            labDeviceCount.Text = this.labDeviceCountText;
            chbMDB.Text = this.chbMDBText;
            chbMySQL.Text = this.chbMySQLText;

            // An empty setting counts the same as the enabled value, so the MDB store is checked
            // by default when the setting is missing.
            if (project.GetSystem("忾噑") == "僱傁儡儤僂" || project.GetSystem("忾噑") == "")
                chbMDB.Checked = true;
            else
                chbMDB.Checked = false;

            // Without a licence, the MySQL checkbox keeps its designer state and the MySQL setting
            // is never read.
            if (isLicenseEnable)
            {
                chbMySQL.Enabled = true;
                if (project.GetSystem("恾怽傆儐僱傁儡儤僂僂偆") == "僱傁儡儤僂")
                    chbMySQL.Checked = true;
                else
                    chbMySQL.Checked = false;
            }

            // The loop is bounded by listIP.Count but reads listAlias, which relies on the lists
            // staying the same length.
            for (int i = 0; i < listIP.Count; i++)
            {
                cbDevices.Items.Add(listAlias[i]);
            }
            // With no registered devices, every action control is disabled, so StartLog cannot be
            // triggered from this window.
            if (cbDevices.Items.Count > 0)
                cbDevices.SelectedIndex = 0;
            else
            {
                this.cbDevices.Enabled = false;
                this.btRecords.Enabled = false;
                this.btClear.Enabled = false;
                this.btStart.Enabled = false;
            }

            labRecords.Text = "";

            // The default label shares the "cn" branch, so an empty or unknown language gets the
            // same suffix as "cn". Every branch appends a fixed suffix to the localized
            // "infoMessage1" text from the "log" section.
            switch (project.GetSystem("Language"))
            {
                case "cn":
                default:
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "梺嶜岋挮";
                    break;
                case "jp":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "兙幆";
                    break;
                case "kr":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "儉偓偘側";
                    break;
                case "vn":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "兙偘苘偐場冣";
                    break;
                case "id":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "儏偓偡側堀瑖";
                    break;
                case "th":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "儏偓愜愜桂傆儐傆儏儑";
                    break;
                case "ru":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "儏偓偞偍偝偟偣偡 偢儞偓桂傆 偪偐朓儐桂傆儏儑";
                    break;
                case "de":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "兙偏偐陝懕兘懕条徖";
                    break;
                case "it":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "兙僞桂枖暑暘";
                    break;
                case "es":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "加兙兡枻巳施";
                    break;
                case "pl":
                    lbAutoupdateTime.Text = Language.GetValue("infoMessage1", "log") + "" + "加兙兡桞斮梜";
                    break;
            }

            fm.log.WriteLine("將扝揋斞徖恊梺嶜");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmReadLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists the checkbox states under the same keys that Load reads, then saves the
            // project. Without a licence, the MySQL key is not written, so its earlier value
            // stays.
            if (chbMDB.Checked)
                project.SetSystem("忾噑", "僱傁儡儤僂");
            else
                project.SetSystem("忾噑", "兛儗");
            if (isLicenseEnable)
            {
                if (chbMySQL.Checked)
                    project.SetSystem("恾怽傆儐僱傁儡儤僂僂偆", "僱傁儡儤僂");
                else
                    project.SetSystem("恾怽傆儐僱傁儡儤僂僂偆", "兛儗");
            }
            project.Save();

            fm.log.WriteLine("惾惓惊");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartLog()
        {
            // Copies the checkbox states into the flags. When unlicensed, Update_MySQL keeps its
            // earlier value, which is false from the constructor unless the internal overload set
            // it.
            if (chbMDB.Checked)
                Update_MDB = true;
            else
                Update_MDB = false;

            if (isLicenseEnable)
            {
                if (chbMySQL.Checked)
                    Update_MySQL = true;
                else
                    Update_MySQL = false;
            }

            // With no store selected, nothing runs. Logging is marked off and the button is reset
            // to its start text.
            if (!Update_MDB && !Update_MySQL)
            {
                bLogging = false;
                btStart.Text = btStartText;
            }
            else
            {
                // Each call creates a new thread, and the window stays responsive while the read
                // runs.
                threadStartLog = new Thread(ReadDataIntoDatabase);
                threadStartLog.Start();
            }
        }

        /// <summary>
        /// frmMain's nightly download (timerLogger_Tick → StartLog): the same run for its owner,
        /// with the stores it chose, without this window being shown.
        /// </summary>
        internal void ReadDataIntoDatabase(frmMain owner, bool mdb, bool mySQL)
        {
            // Unlike StartLog, this path takes the store choices from its arguments instead of the
            // checkboxes and runs synchronously on the caller's thread. It also sets fm, which
            // otherwise is set only when the form loads.
            fm = owner;
            Update_MDB = mdb;
            Update_MySQL = mySQL;
            ReadDataIntoDatabase();
        }
    }
}
