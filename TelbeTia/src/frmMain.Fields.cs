using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using System.Threading;
using System.Windows.Forms;
using Modbus.Device;
using Solvonex.Instrumentation.Plotting;

namespace TelbeTia
{
    // Fields that the frmMain parts read and write but that no part declares.
    public partial class frmMain
    {
        [DllImport("kernel32.dll")]
        static extern uint GetTickCount();

        internal StreamWriter log;
        System.Resources.ResourceManager RM_SystemErrMsg = new System.Resources.ResourceManager("TelbeTia.SystemErrMsg", typeof(frmMain).Assembly);
        Microsoft.Win32.RegistryKey urlkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("browser_command_key", false);
        TextBox txtPath = new TextBox();
        SoundPlayer HighAlarmPlayer = new SoundPlayer(), HighHighAlarmPlayer = new SoundPlayer();
        SpeechSynthesizer synthesizer = new SpeechSynthesizer();
        System.Timers.Timer Timer_ToClearAlarmCount;
        Thread ThreadWarningCheck, threadStartLog, threadTime;
        SerialPort comPortTime, comPortReadLog;
        DataSet ds;
        frmReadLog frl = new frmReadLog(); // kept between opens, made again only once disposed
        frmTime frt = new frmTime();
        CultureInfo numinfo_export, cuinfo;
        TcpClient tcpClient_iKAN;
        ModbusIpMaster master_iKAN;
        NewDeviceMessage NewDeviceName;
        Project projectRL, projectTime;
        CheckedListBox checkedListBox_plot_new;
        DateTime dt_plot_time_value;
        Rectangle rect;

        List<Textboard3> lstMyTextboards = new List<Textboard3>();
        List<Size> lstMyTextboardsSize = new List<Size>();
        List<string> listIP = new List<string>(), listMAC = new List<string>(), listName = new List<string>(), listProtocol = new List<string>(), listAlias = new List<string>(), listAlias_true = new List<string>();
        List<int> listBaudRate = new List<int>(), listDataBit = new List<int>();
        List<Parity> listParity = new List<Parity>();
        List<StopBits> listStopBit = new List<StopBits>();
        List<byte> listSlaveID = new List<byte>();
        List<bool> listtGW = new List<bool>();
        List<string> listIPTime = new List<string>(), listMACTime = new List<string>(), listNameTime = new List<string>(), listProtocolTime = new List<string>(), listAliasTime = new List<string>();
        List<int> listBaudRateTime = new List<int>(), listDataBitTime = new List<int>();
        List<Parity> listParityTime = new List<Parity>();
        List<StopBits> listStopBitTime = new List<StopBits>();
        List<byte> listSlaveIDTime = new List<byte>();
        List<bool> listtGWTime = new List<bool>();
        Plot[] plots_All;
        DataGridView[] dgvTrendLists;
        Button[] bt_up, bt_down, bt_zoomout, bt_zoomin;
        string[] AirboardStyleColor;
        ModbusIpMaster[] master;
        ModbusSerialMaster[] masterRtu;
        TcpClient[] tcpClient;

        bool bAlarmPicture, warning_isfroint, isClearTimerRunnung, IsSynthesizerMatch, IsTextToSpeechRunning, IsQueryingMDB, chkMDB, chkMySQL;
        bool EnableHighAlarmTriggerSound, EnableHighHighAlarmTriggerSound, iplot_setnewsizelocation, Utility_first_open = true, bTimeing, txtpath_status;
        int QuerySelectedIndex, plot_set_count, plot_select, hour_old, TextboardVerticalScrollIndex, TextboardHorizontalOffset;
        int iKAN_Device_Countlimit, PlotTimeBase, PollDelay, TimeOut, nowindex, menu_width, iWaitforRetry;
        int plot_countMax = 4; // the four plot slots (bt_up .. bt_zoomin, dgvTrendLists)
        int bHighHighAlarmCount_T, bHighHighAlarmCount_H, bHighHighAlarmCount_CO2, bHighHighAlarmCount_CO, bHighHighAlarmCount_O2, bHighHighAlarmCount_NH3, bHighHighAlarmCount_TVOC, bHighHighAlarmCount_H2S,
            bHighHighAlarmCount_PM, bHighHighAlarmCount_HCHO, bHighHighAlarmCount_AP, bHighHighAlarmCount_PreInt, bHighHighAlarmCount_WS, bHighHighAlarmCount_WD, bHighHighAlarmCount_Ill, bHighHighAlarmCount_SeaLevel;
        double Scale_Min_x, Scale_Max_x, icheckedItems;
        double minCO2, minT, minH, minCO, minPM25, minH2S, minTVOC, minO2, minNH3, minHCHO, minWindSpeed, minWindDirection, minAirPressure, minPreInt, minAccumPreci, minIlluminance, minSealevel;
        double maxCO2, maxT, maxH, maxCO, maxPM25, maxH2S, maxTVOC, maxO2, maxNH3, maxHCHO, maxWindSpeed, maxWindDirection, maxAirPressure, maxPreInt, maxAccumPreci, maxIlluminance, maxSealevel;
        uint comportt1, comportt2, t1, t2, t1Time, t2Time;
        string TempUnit, QueryTableName, QueryDBName, Queryt1, Queryt2, plot_AlignFrom;
        string tempWaring, tempWaringL, humWaring, humWaringL, CO2Waring, COWaring, PM25Waring, H2SWaring, TVOCWaring, O2Waring, O2WaringL, NH3Waring, HCHOWaring,
            WindSpeedWaring, AirPressureWaring, PreIntWaring, SealevelWaring, IllumnWaring;

        // Step of tsb_AddDevice_Click before the data dialog; the device limit is already checked there (ModuleLimits).
        void newdevice_checkfull() { }
    }
}
