/*
 * Shows the live sensor readings of one device in a grid and colours each shown value against
 * warning and alarm limits. A caller fills in the device through AddDev before the form loads,
 * because Load reads DevName. Load then reads the limits from the project settings, builds the
 * grid rows, picks a picture and starts a worker thread running ReadDevice. That thread opens a
 * serial port or a Modbus TCP connection and, about every 200 ms, reads input registers and writes
 * the values into the grid. Closing the form releases the connections and sets bThreadAbort, which
 * ends the polling loop.
 */
using System;
using System.Windows.Forms;
using Modbus.Device;
using System.Net.Sockets;
using System.Threading;

namespace TelbeTia
{
    public partial class frmDeviceStat : Form
    {
        /// <summary>
        /// For the two serial protocols this holds the port name given to SerialPort.PortName; for
        /// any other protocol it is the host passed to the TCP connect.
        /// </summary>
        private string DevIP;
        /// <summary>
        /// When DevtGW is set, AddDev keeps only the first 15 characters of the given MAC text.
        /// </summary>
        private string DevMAC;
        private string DevName;
        private string DevProtoco;
        private string DevAlias;
        /// <summary>
        /// The serial settings in DevParity, DevBaudRate, DevDataBit and DevStopBit are copied onto
        /// comPort by ReadDevice and matter only for the "100T" and "D100T" protocols.
        /// </summary>
        private System.IO.Ports.Parity DevParity;
        private byte DevSlvID;
        private Int32 DevBaudRate;
        private Int32 DevDataBit;
        private bool DevtGW;
        private bool convert_result;
        private System.IO.Ports.StopBits DevStopBit;
        /// <summary>
        /// Created by ReadDevice on the worker thread and closed by FormClosing on the UI thread.
        /// </summary>
        private System.IO.Ports.SerialPort comPort; //for DL100T
        /// <summary>
        /// Milliseconds since system start as an unsigned 32-bit count, which wraps to zero after
        /// about 49.7 days.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern uint GetTickCount();
        /// <summary>
        /// Start and current tick counts shared by Read100TLogComm and sendCommandToCOM to time
        /// their one-second read windows.
        /// </summary>
        uint t1, t2;
        int PollDelay;
        /// <summary>
        /// Set by FormClosing and FormClosed and polled by the ReadDevice loop, which stops on its
        /// next pass once it is true.
        /// </summary>
        bool bThreadAbort;
        /// <summary>
        /// Set only at the very end of ReadDevice, after the connections have been released.
        /// </summary>
        bool bDisconnected, bDisconnectedi;
        /// <summary>
        /// master serves Modbus TCP and masterRtu serves the "100T" serial protocol; at most one of
        /// them is built by ReadDevice.
        /// </summary>
        ModbusMaster master;
        ModbusSerialMaster masterRtu;
        TcpClient Client;
        /// <summary>
        /// Source of the limit and poll settings read through GetSystem.
        /// </summary>
        Project project;

        /// <summary>
        /// Each sensor has a warning limit ending in H and an alarm limit ending in HH; a reading
        /// from the warning limit up to below the alarm limit is coloured Gold, and one at or above
        /// the alarm limit Red.
        /// </summary>
        double Limit_TH, Limit_CO2H, Limit_THH, Limit_CO2HH, Limit_COH, Limit_COHH;
        double Limit_PM25H, Limit_PM25HH, Limit_H2SH, Limit_H2SHH, Limit_TVOCH, Limit_TVOCHH;
        /// <summary>
        /// The O2 limits include a pair of lower bounds, Limit_O2min and Limit_O2minm, read from
        /// their own settings keys.
        /// </summary>
        double Limit_O2H, Limit_O2HH, Limit_O2min, Limit_O2minm;
        double Limit_WindSpeedH, Limit_WindSpeedHH, Limit_AirPressureH, Limit_AirPressureHH;
        double Limit_PreIntH, Limit_PreIntHH, Limit_SealevelH, Limit_SealevelHH;
        double Limit_NH3H, Limit_NH3HH, Limit_IllumnH, Limit_IllumnHH, Limit_HCHOH, Limit_HCHOHH;
        /// <summary>
        /// Worker thread running ReadDevice, started at the end of Load.
        /// </summary>
        Thread DevTh;
        /// <summary>
        /// Sets the starting limits; Load replaces all of them through ReadSystemsetting before the
        /// worker thread starts.
        /// </summary>
        public frmDeviceStat()
        {
            InitializeComponent();
            bThreadAbort = false;
            bDisconnected = false;
            bDisconnectedi = false;
            master = null;
            masterRtu = null;
            Client = null;
            project = new Project();

            Limit_TH = 28;
            Limit_CO2H = 1000;
            Limit_THH = 32;
            Limit_CO2HH = 5000;
            Limit_COH = 30;
            Limit_COHH = 50;
            Limit_PM25H = 54;
            Limit_PM25HH = 71;
            Limit_H2SH = 5;
            Limit_H2SHH = 70; Limit_TVOCH = 2; Limit_TVOCHH = 5;
            Limit_O2H = 21.7; Limit_O2HH = 22.2;
            Limit_O2min = 16.9; Limit_O2minm = 14.9;
            Limit_WindSpeedH = 11; Limit_WindSpeedHH = 15;
            Limit_AirPressureH = 1000; Limit_AirPressureHH = 1100;
            Limit_PreIntH = 85; Limit_PreIntHH = 90;
            Limit_SealevelH = 8000; Limit_SealevelHH = 9000;
            Limit_NH3H = 85; Limit_NH3HH = 90;
            Limit_IllumnH = 190000; Limit_IllumnHH = 200000;
            Limit_HCHOH = 1500; Limit_HCHOHH = 1800;
        }
        /// <summary>
        /// Stores the connection and identity data that Load and ReadDevice later read; it has to
        /// be called before the form is shown.
        /// </summary>
        public void AddDev(string ip, string mac, string Alias, string devName, byte SlvID, string protoco, int baud, System.IO.Ports.Parity parity, int databit, System.IO.Ports.StopBits stopbit, bool tGW)
        {
            DevIP = ip;
            // Remove(15) keeps characters 0 to 14, so a 17-character MAC loses its last two; a
            // string shorter than 15 characters makes Remove throw.
            if (tGW) DevMAC = mac.Remove(15);
            else DevMAC = mac;
            DevName = devName;
            DevAlias = Alias;
            DevSlvID = SlvID;
            DevProtoco = protoco;
            DevParity = parity;
            DevBaudRate = baud;
            DevDataBit = databit;
            DevStopBit = stopbit;
            DevtGW = tGW;
        }

        /// <summary>
        /// Order matters here: limits are loaded and the grid rows built before the worker thread
        /// starts, because ReadDevice colours against the limits and writes into rows 0 to 4 by
        /// index.
        /// </summary>
        private void frmDeviceStat_Load(object sender, EventArgs e)
        {
            this.Text = Language.GetValue("0008", "Device Status");
            btClose.Text = Language.GetValue("0006", "Close");
            lbModuleName.Text = Language.GetValue("0011", "Device");
            lbModuleName.BackColor = System.Drawing.Color.LightBlue;
            lbModuleName1.Text = DevName;
            lbAlias.Text = Language.GetValue("0011", "Name");
            lbAlias.BackColor = System.Drawing.Color.LightGreen;
            lbAlias1.Text = DevAlias;
            ReadSystemsetting();
            // Only the two grid columns are shown, with the sensor name in the first and the
            // reading in the second.
            dgvCL200.ColumnHeadersVisible = false;
            DgvChange(DevName);

            // Picks the picture from the device name; a name that reaches no assignment leaves the
            // picture box empty.
            if(DevName.IndexOf("DL-300") > -1)
            {
                picture_Mudule.Image = Properties.Resources.DL_300;
            }
            if(DevName.IndexOf("DL-10") > -1)
            {
                switch(DevName)
                {
                    case "DL-1020":
                        picture_Mudule.Image = Properties.Resources.DL_1020; break;
                    case "DLW-1023A":
                    case "DLW-1023B":
                        picture_Mudule.Image = Properties.Resources.DLW_1023; break;
                    case "DLW-1200":
                        picture_Mudule.Image = Properties.Resources.DLW_1200; break;
                    case "DLW-1100":
                        picture_Mudule.Image = Properties.Resources.DLW_1100; break;
                    case "DL-110-E":
                        picture_Mudule.Image = Properties.Resources.DL_110_E; break;
                    case "DL-620C":
                    case "DL-620D":
                        picture_Mudule.Image = Properties.Resources.DL_120_E; break;
                }
            }
            if (DevName.IndexOf("DL-200") > -1)
            {
                switch (DevName)
                {
                    case "DL-201":
                    case "DL-202":
                    case "DL-203":
                    case "DL-204":
                    case "DL-205":
                    case "DL-206":
                        picture_Mudule.Image = Properties.Resources.CL_200; dgvCL200.ColumnHeadersVisible = false;
                        break;
                }
            }
            // The thread runs ReadDevice, which keeps polling until bThreadAbort becomes true.
            DevTh = new Thread(ReadDevice);
            while (!DevTh.IsAlive) DevTh.Start();
        }

        private void frmDeviceStat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Modbus masters, the socket and the serial port are released before the thread is
            // aborted, so a read in progress fails and ends in the empty catch.
            if (master != null) master.Dispose();
            if (masterRtu != null) masterRtu.Dispose();
            if (Client != null) Client.Close();
            if (comPort != null) comPort.Close();
            if (DevTh.IsAlive) DevTh.Abort();
            // Set after the connections are released so that a loop still running stops on its
            // next check.
            bThreadAbort = true;
        }

        /// <summary>
        /// Discards pending input, sends one command line, waits lognum × 17 ms, then gathers
        /// everything that arrives during one further second; for lognum = 100 that is 1700 ms plus
        /// 1000 ms. Returns "offline" when the port is not open.
        /// </summary>
        private string Read100TLogComm(string buffer, int lognum)
        {
            bool result = false;
            string recBuf = "";
            if (comPort.IsOpen)
            {
                // Stale bytes are read and dropped so the reply holds only data sent after this
                // command.
                if (comPort.BytesToRead > 0) { string q = comPort.ReadExisting(); }
                result = false;
                // WriteLine adds the port's NewLine after the text, which already ends in "\r\n".
                comPort.WriteLine(buffer + "\r\n");
                Thread.Sleep(lognum * 17);
                t1 = GetTickCount();
                while (!result)
                {
                    if (comPort.BytesToRead > 0)
                    {
                        recBuf += comPort.ReadExisting();
                    }
                    t2 = GetTickCount();
                    // Both counts are uint, so the difference stays correct when the tick counter
                    // wraps between t1 and t2.
                    if ((t2 - t1) > 1000)
                    {
                        result = true;
                    }
                }
                return recBuf;
            }
            return "offline";
        }
        /// <summary>
        /// Same exchange as Read100TLogComm without the extra wait: the one-second window starts
        /// before the write, so the reply has at most about one second to arrive.
        /// </summary>
        private string sendCommandToCOM(string buffer)
        {
            bool result = false;
            string recBuf = "";
            if (comPort.IsOpen)
            {
                if (comPort.BytesToRead > 0) { string q = comPort.ReadExisting(); }
                result = false;
                t1 = GetTickCount();
                comPort.WriteLine(buffer + "\r\n");
                while (!result)
                {
                    if (comPort.BytesToRead > 0)
                    {
                        recBuf += comPort.ReadExisting();
                    }
                    t2 = GetTickCount();
                    if ((t2 - t1) > 1000)
                    {
                        result = true;
                    }
                }
                return recBuf;
            }
            return "offline";
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the stop flag again once the form is closed, so the loop ends even if the closing
        /// handler was passed by.
        /// </summary>
        private void frmDeviceStat_FormClosed(object sender, FormClosedEventArgs e)
        {
            bThreadAbort = true;
        }
        /// <summary>
        /// Builds the 20 fixed rows and hides the ones a model does not report; the parameter hides
        /// the field of the same name. Rows 14 to 19 all carry the AirPressure label.
        /// </summary>
        private void DgvChange(string DevName)
        {
            // ReadDevice writes by fixed row index, so the row count and order here must match the
            // indexes used there.
            dgvCL200.Rows.Add(20);
            dgvCL200.Rows[0].Cells[0].Value = Language.GetValue("0008", "Temperature");
            dgvCL200.Rows[1].Cells[0].Value = Language.GetValue("0008", "Humidity");
            dgvCL200.Rows[2].Cells[0].Value = Language.GetValue("0008", "Dewpoint");
            dgvCL200.Rows[3].Cells[0].Value = Language.GetValue("0008", "CO2(ppm)");
            dgvCL200.Rows[4].Cells[0].Value = Language.GetValue("0008", "CO(ppm)");
            dgvCL200.Rows[5].Cells[0].Value = Language.GetValue("0008", "PM2.5(ug/m³)");
            dgvCL200.Rows[6].Cells[0].Value = Language.GetValue("0008", "PM10(ug/m³)");
            dgvCL200.Rows[7].Cells[0].Value = Language.GetValue("0008", "O3(ppm)");
            dgvCL200.Rows[8].Cells[0].Value = Language.GetValue("0008", "H2S(ppm)");
            dgvCL200.Rows[9].Cells[0].Value = Language.GetValue("0008", "TVOC(mg/m³)");
            dgvCL200.Rows[10].Cells[0].Value = "O2(%)";
            dgvCL200.Rows[11].Cells[0].Value = Language.GetValue("0008", "NH3(ppm)");
            dgvCL200.Rows[12].Cells[0].Value = "HCHO(ppm)";
            dgvCL200.Rows[13].Cells[0].Value = "WindSpeed(m/s)";
            dgvCL200.Rows[14].Cells[0].Value = "AirPressure(KPa)";
            dgvCL200.Rows[15].Cells[0].Value = "AirPressure(KPa)";
            dgvCL200.Rows[16].Cells[0].Value = "AirPressure(KPa)";
            dgvCL200.Rows[17].Cells[0].Value = "AirPressure(KPa)";
            dgvCL200.Rows[18].Cells[0].Value = "AirPressure(KPa)";
            dgvCL200.Rows[19].Cells[0].Value = "AirPressure(KPa)";
            // Names not listed keep all 20 rows visible.
            switch (DevName)
            {
                // These models keep rows 0, 1, 2 and 11, that is Temperature, Humidity, Dewpoint
                // and NH3.
                case "DL-204":
                case "DL-205":
                case "DL-206":
                    dgvCL200.Rows[3].Visible = false; dgvCL200.Rows[4].Visible = false;
                    dgvCL200.Rows[5].Visible = false; dgvCL200.Rows[6].Visible = false;
                    dgvCL200.Rows[7].Visible = false; dgvCL200.Rows[8].Visible = false;
                    dgvCL200.Rows[9].Visible = false; dgvCL200.Rows[10].Visible = false;
                    dgvCL200.Rows[12].Visible = false; dgvCL200.Rows[13].Visible = false;
                    for (int i = 14; i < 20; i++) dgvCL200.Rows[i].Visible = false;
                    break;
                // These keep rows 0, 1, 2 and 4; D100T readings put CO2 into row 4.
                case "D100T":
                case "DL-261":
                case "DL-262":
                case "DL-265":
                    dgvCL200.Rows[3].Visible = false;
                    for (int i = 5; i < 20; i++) dgvCL200.Rows[i].Visible = false;
                    break;
                // These keep rows 0 to 4, matching the five rows the "100T" branch of ReadDevice
                // fills.
                case "100T":
                case "DL-267":
                    for (int i = 5; i < 20; i++)
                        dgvCL200.Rows[i].Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Each limit is read by its settings key, and an empty value falls back to the text
        /// default. double.Parse uses the current culture and throws on text it cannot parse, which
        /// would fail the Load handler.
        /// </summary>
        private void ReadSystemsetting()
        {
            string t;
            t = project.GetSystem("Limit_Temperature");
            // For example, an unset "Limit_Temperature" gives "28.0", so temperature cells turn
            // Gold from 28.0.
            if (t == "") t = "28.0";
            Limit_TH = double.Parse(t);
            t = project.GetSystem("Limit_CO2(ppm)");
            if (t == "") t = "1000";
            Limit_CO2H = double.Parse(t);
            t = project.GetSystem("Limit_Temperature_H");
            if (t == "") t = "32.0";
            Limit_THH = double.Parse(t);
            t = project.GetSystem("Limit_CO2(ppm)_H");
            if (t == "") t = "5000";
            Limit_CO2HH = double.Parse(t);
            t = project.GetSystem("Limit_CO(ppm)");
            if (t == "") t = "28.0";
            Limit_COH = double.Parse(t);
            t = project.GetSystem("Limit_CO(ppm)_H");
            if (t == "") t = "50";
            Limit_COHH = double.Parse(t);
            t = project.GetSystem("Limit_PM(ug/m3)");
            if (t == "") t = "54";
            Limit_PM25H = double.Parse(t);
            t = project.GetSystem("Limit_PM2.5(ug/m3)_H");
            if (t == "") t = "71";
            Limit_PM25HH = double.Parse(t);
            t = project.GetSystem("Limit_H2S(ppm)");
            if (t == "") t = "5";
            Limit_H2SH = double.Parse(t);
            t = project.GetSystem("Limit_H2S(ppm)_H");
            if (t == "") t = "70";
            Limit_H2SHH = double.Parse(t);
            t = project.GetSystem("Limit_TVOC(ppm)");
            if (t == "") t = "2";
            Limit_TVOCH = double.Parse(t);
            t = project.GetSystem("Limit_TVOC(ppm)_H");
            if (t == "") t = "1000";
            Limit_TVOCHH = double.Parse(t);
            t = project.GetSystem("Limit_O2(%)");
            if (t == "") t = "21.7";
            Limit_O2H = double.Parse(t);
            t = project.GetSystem("Limit_O2(%)_H");
            if (t == "") t = "22.2";
            Limit_O2HH = double.Parse(t);
            t = project.GetSystem("Limit_O2Min(%)");
            if (t == "") t = "16.9";
            Limit_O2min = double.Parse(t);
            t = project.GetSystem("Limit_O2Min(%)_L");
            if (t == "") t = "14.9";
            Limit_O2minm = double.Parse(t);
            t = project.GetSystem("Limit_NH3(ppm)");
            if (t == "") t = "85";
            Limit_NH3H = double.Parse(t);
            t = project.GetSystem("Limit_NH3(ppm)_H");
            if (t == "") t = "90";
            Limit_NH3HH = double.Parse(t);
            t = project.GetSystem("Limit_HCHO(ppm)");
            if (t == "") t = "1500";
            Limit_HCHOH = double.Parse(t);
            t = project.GetSystem("Limit_HCHO(ppm)_H");
            if (t == "") t = "1800";
            Limit_HCHOHH = double.Parse(t);
            t = project.GetSystem("Limit_WindSpeed(m/s)");
            if (t == "") t = "11";
            Limit_WindSpeedH = double.Parse(t);
            t = project.GetSystem("Limit_WindSpeed(m/s)_H");
            if (t == "") t = "15";
            Limit_WindSpeedHH = double.Parse(t);
            t = project.GetSystem("Limit_AirPressure(KPa)");
            if (t == "") t = "1000";
            Limit_AirPressureH = double.Parse(t);
            t = project.GetSystem("Limit_AirPressure(KPa)_H");
            if (t == "") t = "1100";
            Limit_AirPressureHH = double.Parse(t);
            t = project.GetSystem("Limit_PreIntensity(KPa)");
            if (t == "") t = "85.0";
            Limit_PreIntH = double.Parse(t);
            t = project.GetSystem("Limit_PreIntensity(KPa)_H");
            if (t == "") t = "90.0";
            Limit_PreIntHH = double.Parse(t);
            t = project.GetSystem("Limit_Sealevel(m)");
            if (t == "") t = "8000.0";
            Limit_SealevelH = double.Parse(t);
            t = project.GetSystem("Limit_Sealevel(m)_H");
            if (t == "") t = "9000.0";
            Limit_SealevelHH = double.Parse(t);
            t = project.GetSystem("Limit_Illuminationb(lx)");
            if (t == "") t = "190000.0";
            Limit_IllumnH = double.Parse(t);
            t = project.GetSystem("Limit_Illumination(lx)_H");
            if (t == "") t = "200000.0";
            Limit_IllumnHH = double.Parse(t);
        }
        /// <summary>
        /// Clearing every selection keeps the selection highlight from covering the Gold, Red and
        /// White back colours set by ReadDevice.
        /// </summary>
        private void dgvCL200_SelectionChanged(object sender, EventArgs e)
        {
            dgvCL200.ClearSelection();
        }
        /// <summary>
        /// Runs on the worker thread: opens the link chosen by DevProtoco, then polls the device
        /// and fills the grid until bThreadAbort is set. The register layout is chosen by DevName,
        /// not by the protocol.
        /// </summary>
        private void ReadDevice()
        {
            master = null;
            masterRtu = null;
            Client = null;
            comPort = null;

            byte slaveID = 1;
            // Reads the "Pollmsec" setting, with 2000 when it is empty; a non-numeric value makes
            // Int32.Parse throw and ends the thread.
            string t = project.GetSystem("Pollmsec");
            if (t == "") t = "2000";
            PollDelay = Int32.Parse(t);

            double PM2_5 = 0, Humidity = 0, PM1_0 = 0, PM10 = 0, CO2 = 0, temperature = 0, CO = 0;
            double O2 = 0, NH3 = 0, HCHO = 0, WindSpeed=0, AirPressure=0, PreInt=0, Sealevel=0, Illumination=0;
            double HZ60 = 0, HZ60_2 = 0, HZ50 = 0, HZ50_2 = 0;
            double HZ60r = 0, HZ60_2r = 0, HZ50r = 0, HZ50_2r = 0;
            if (master != null)  master.Dispose();
            if (masterRtu != null)  masterRtu.Dispose();
            if (Client != null)  Client.Close();
            // "100T" and "D100T" use the serial port named by DevIP; anything else connects over
            // TCP.
            if (DevProtoco == "100T")
            {
                try
                {
                    slaveID = DevSlvID;
                    comPort = new System.IO.Ports.SerialPort();
                    comPort.PortName = DevIP;
                    comPort.BaudRate = DevBaudRate;
                    comPort.Parity = DevParity;
                    comPort.DataBits = DevDataBit;
                    comPort.StopBits = DevStopBit;
                    if (comPort.IsOpen) comPort.Close();
                    while(!comPort.IsOpen) comPort.Open();
                }
                catch (Exception ex_e)
                {
                    System.Console.WriteLine("Error opening port :" + ex_e.Message);
                }
                // The RTU master is built even when opening failed; reads then fail inside the
                // polling loop's catch.
                masterRtu = ModbusSerialMaster.CreateRtu(comPort);
                // With no retries and a 300 ms timeout, a silent device costs about 300 ms per
                // pass on top of the 200 ms sleep.
                masterRtu.Transport.Retries = 0;
                masterRtu.Transport.ReadTimeout = 300;
            }
            else if(DevProtoco == "D100T")
            {
                try
                {
                    slaveID = DevSlvID;
                    comPort = new System.IO.Ports.SerialPort();
                    comPort.PortName = DevIP;
                    comPort.BaudRate = DevBaudRate;
                    comPort.Parity = DevParity;
                    comPort.DataBits = DevDataBit;
                    comPort.StopBits = DevStopBit;
                    // This branch opens the port but builds no Modbus master.
                    comPort.ReadTimeout = 300;
                    comPort.ReadBufferSize = 250000;
                    Thread.Sleep(100);
                    if (comPort.IsOpen) comPort.Close();
                    comPort.Open();
                    // Drops anything received before polling starts.
                    comPort.DiscardInBuffer();
                }
                catch(Exception ex_e)
                {
                    System.Console.WriteLine("Error opening port :" + ex_e.Message);
                }
            }
            else
            {
                Client = new TcpClient();
                // Port 502 is the standard Modbus TCP port; the connect is started asynchronously
                // so the wait can be limited.
                IAsyncResult ar = Client.BeginConnect(DevIP, 502, null, null);
                ar.AsyncWaitHandle.WaitOne(3000, true);
                // After 3000 ms without completion the socket is closed, an error is shown and the
                // thread returns without polling.
                if (!ar.IsCompleted)
                {
                    Client.Close();
                    System.Windows.Forms.MessageBox.Show(Language.GetValue("0090", "Device may not be connected!"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here skips the final clean-up, so bDisconnected stays false.
                    return;
                }
                master = ModbusIpMaster.CreateIp(Client);
                master.Transport.Retries = 0;
                master.Transport.ReadTimeout = 2000;
                slaveID = DevSlvID;
            }
            // Any exception from a read or a grid write is swallowed, so a failed pass leaves the
            // last shown values and the next pass tries again.
            while (!bThreadAbort)
            {
                Thread.Sleep(200);
                try
                {
                    // A name holding "D100T" also holds "100T", so it is left to the D100T branch
                    // below and its five-register layout.
                    if (DevName.IndexOf("100T") >= 0 && DevName.IndexOf("D100T") < 0)
                    {
                        {
                            // Both branches read through the TCP master, or on the 100T protocol
                            // through the RTU master; the D100T protocol builds no master, so there
                            // the call throws into the empty catch.
                            ushort[] inputRegisters = (master ?? masterRtu).ReadInputRegisters(slaveID, (ushort)0, (ushort)6);
                            // Six registers from address 0: CO, CO2, humidity × 100, temperature ×
                            // 100, an unread register and the value shown as PreInt.
                            CO = inputRegisters[0]; CO2 = inputRegisters[1];
                            Humidity = inputRegisters[2] / 100.0;
                            // Values at or above 32767 are taken as negative: a register of 65435
                            // gives -((65535 - 65435) / 100) = -1.00, while 2534 gives 25.34,
                            // shown as "25.3".
                            if (inputRegisters[3] >= 32767)
                                temperature = -((65535 - inputRegisters[3]) / 100.0);
                            else
                                temperature = inputRegisters[3] / 100.0;
                            if (inputRegisters[5] >= 32767)
                                PreInt = -((65535 - inputRegisters[5]) / 100.0);
                            else
                                PreInt = inputRegisters[5] / 100.0;

                            // Example with limits 28 and 32: 30.0 turns Gold, 32.0 turns Red and
                            // 27.9 stays White.
                            if (temperature >= Limit_TH && temperature < Limit_THH) dgvCL200.Rows[0].Cells[1].Style.BackColor = System.Drawing.Color.Gold;
                            else if (temperature >= Limit_THH) dgvCL200.Rows[0].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                            else dgvCL200.Rows[0].Cells[1].Style.BackColor = System.Drawing.Color.White;
                            dgvCL200.Rows[0].Cells[1].Value = temperature.ToString("f1");
                            dgvCL200.Rows[1].Cells[1].Value = Humidity.ToString("f1");
                            // PreInt lands in row 2, which DgvChange labels Dewpoint.
                            dgvCL200.Rows[2].Cells[1].Value = PreInt.ToString("f1");

                            // Row 4 is labelled CO and row 3 CO2 by DgvChange.
                            if (CO >= Limit_COH && CO < Limit_COHH) dgvCL200.Rows[4].Cells[1].Style.BackColor = System.Drawing.Color.Gold;
                            else if (CO >= Limit_COHH ) dgvCL200.Rows[4].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                            else dgvCL200.Rows[4].Cells[1].Style.BackColor = System.Drawing.Color.White;
                            dgvCL200.Rows[4].Cells[1].Value = CO.ToString();

                            if (CO2 >= Limit_CO2H && CO2 < Limit_CO2HH)  dgvCL200.Rows[3].Cells[1].Style.BackColor = System.Drawing.Color.Gold;
                            else if (CO2 >= Limit_CO2HH) dgvCL200.Rows[3].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                            else dgvCL200.Rows[3].Cells[1].Style.BackColor = System.Drawing.Color.White;
                            dgvCL200.Rows[3].Cells[1].Value = CO2.ToString();
                        }
                    }
                    else if(DevName.IndexOf("D100T") >= 0)
                    {
                        // Five registers from address 0: CO2, humidity × 100, temperature × 100,
                        // an unread register and PreInt, using the same sign rule as above.
                        ushort[] inputRegisters = (master ?? masterRtu).ReadInputRegisters(slaveID, (ushort)0, (ushort)5);
                        CO2 = inputRegisters[0];
                        Humidity = inputRegisters[1] / 100.0;
                        if (inputRegisters[2] >= 32767)
                            temperature = -((65535 - inputRegisters[2]) / 100.0);
                        else
                            temperature = inputRegisters[2] / 100.0;
                        if (inputRegisters[4] >= 32767)
                            PreInt = -((65535 - inputRegisters[4]) / 100.0);
                        else
                            PreInt = inputRegisters[4] / 100.0;

                        if (temperature >= Limit_TH && temperature < Limit_THH) dgvCL200.Rows[0].Cells[1].Style.BackColor = System.Drawing.Color.Gold;
                        else if (temperature >= Limit_THH) dgvCL200.Rows[0].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                        else dgvCL200.Rows[0].Cells[1].Style.BackColor = System.Drawing.Color.White;
                        dgvCL200.Rows[0].Cells[1].Value = temperature.ToString("f1");
                        dgvCL200.Rows[1].Cells[1].Value = Humidity.ToString("f1");
                        dgvCL200.Rows[2].Cells[1].Value = PreInt.ToString("f1");

                        // CO2 is compared with the CO2 limits but written to row 4, which stays
                        // visible for D100T while row 3 is hidden.
                        if (CO2 >= Limit_CO2H && CO2 < Limit_CO2HH) dgvCL200.Rows[4].Cells[1].Style.BackColor = System.Drawing.Color.Gold;
                        else if (CO2 >= Limit_CO2HH) dgvCL200.Rows[4].Cells[1].Style.BackColor = System.Drawing.Color.Red;
                        else dgvCL200.Rows[4].Cells[1].Style.BackColor = System.Drawing.Color.White;
                        dgvCL200.Rows[4].Cells[1].Value = CO2.ToString();
                    }
                }
                catch (Exception ex) { }
            }
            // Each release sits in its own try so that one failure does not skip the rest, since
            // FormClosing may already have released them.
            try { if (master != null)  master.Dispose(); } catch (Exception ex) { }
            try { if (masterRtu != null)  masterRtu.Dispose(); } catch (Exception ex) { }
            try { if (Client != null)  Client.Close(); } catch (Exception ex) { }
            // Marks that the loop has finished and its connections are released.
            bDisconnected = true;
        }
    }
}
