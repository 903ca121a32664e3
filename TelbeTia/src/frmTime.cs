/*
 * Shows a live system clock and, on a button press, writes the current local time to every
 * registered device from a background thread. Devices are registered beforehand through
 * AddDeviceToRead into parallel lists that share one index per device. For each device the worker
 * opens a Modbus RTU or ASCII serial link, or a Modbus TCP connection, sends the time, then closes
 * the link before moving on; a failed connection skips to the next device. Progress goes to a
 * label through SetDeviceCount, which marshals onto the UI thread, and the bTimeing flag stops two
 * runs from overlapping.
 */
using System;
using System.Windows.Forms;

using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace TelbeTia
{
    public class frmTime : Form
    {       
        #region Variables
        public Project project;
        /// <summary>
        /// Holds a host name for TCP devices or a serial port name for RTU and ASCII devices, read
        /// by the same index as the other device lists.
        /// </summary>
        List<string> listIP;
        /// <summary>
        /// For serial devices the slave address is parsed from the hexadecimal text after "ID:" in
        /// this string.
        /// </summary>
        List<string> listMAC;
        List<string> listName;
        List<Parity> listParity;
        List<int> listBaudRate;
        List<int> listDataBit;
        List<StopBits> listStopBit;
        List<string> listProtocol;
        List<string> listAlias;
        List<byte> listSlaveID;
        List<bool> listtGW;
        List<string> log_100T = null;

        /// <summary>
        /// Returns milliseconds since system start as a uint; sendCommandToCOM uses it to time its
        /// one-second read window.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern uint GetTickCount();
        uint t1 = 0;
        uint t2 = 0;

        #region Language
        private string _btStart = "";
        private string _lbDeviceCountText = "";
        private string _lbSysTimeText = "";
        private string _btSetText = "";
        /// <summary>
        /// When the backing field is empty the getter fills in the built-in default text, so
        /// assigning "" restores the default.
        /// </summary>
        public string lbDeviceCountText 
        { 
            get 
            { 
                if (_lbDeviceCountText == "") _lbDeviceCountText = "裝置數量:";
                return _lbDeviceCountText; 
            } 
            set 
            { 
                _lbDeviceCountText = value; 
            } 
        }
        public string lbSysTimeText 
        { 
            get 
            { 
                if (_lbSysTimeText == "") _lbSysTimeText = "系統時間:";
                return _lbSysTimeText; 
            } 
            set 
            { 
                _lbSysTimeText = value; 
            } 
        }
        public string btSetText
        {
            get
            {
                if (_btSetText == "") _btSetText = "設置";
                return _btSetText;
            }
            set
            {
                _btSetText = value;
            }
        }
        #endregion
        /// <summary>
        /// Background worker running SetTime; it is marked as a background thread, so it does not
        /// keep the process alive once the UI exits.
        /// </summary>
        Thread threadTime = null;

        /// <summary>
        /// Shared between SetTime, which creates and disposes a port for each serial device, and
        /// sendCommandToCOM, which writes to whichever port is current.
        /// </summary>
        private SerialPort comPort = null;

        /// <summary>
        /// Set on the UI thread by btTime_Click and cleared by the worker at the end of SetTime.
        /// </summary>
        private bool bTimeing = false;
        private DateTime dt;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labTimeNow;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labSystime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btTime;
        private System.Windows.Forms.Label lbDeviceCount;
        #endregion

        #region Threading

        /// <summary>
        /// Called from the worker thread with a zero-based device index; it re-invokes itself on
        /// the UI thread when needed.
        /// </summary>
        public void SetDeviceCount(int index)
        {
            if (lbDeviceCount.IsDisposed) return;
            if (lbDeviceCount.InvokeRequired)
            {
                try
                {
                    // If the form's handle is already gone while closing, Invoke throws
                    // InvalidOperationException; it is swallowed so the worker keeps running.
                    lbDeviceCount.Invoke(new Action<int>(SetDeviceCount), new object[] { index });
                }
                catch (InvalidOperationException)
                {
                }
            }
            else
            {
                // Shows a one-based position, e.g. index 0 of 3 devices displays the label text
                // followed by "1/3".
                lbDeviceCount.Text = lbDeviceCountText + (index + 1).ToString() + "/" + listIP.Count.ToString();
            }
        }
        #endregion

        #region Private Function

        private void StartTiming()
        {
            threadTime = new Thread(SetTime);
            threadTime.IsBackground = true;
            threadTime.Start();
        }
        /// <summary>
        /// Drains any pending input, sends the command with a carriage return appended, then
        /// gathers every byte that arrives during the next second. It returns "UART_ERROR" when the
        /// port is closed.
        /// </summary>
        private string sendCommandToCOM(string buffer)
        {
            if (comPort.IsOpen)
            {
                if (comPort.BytesToRead > 0)
                {
                    string InBuf = comPort.ReadExisting();
                }
                bool TimeOut = false;
                t1 = GetTickCount();
                comPort.WriteLine(buffer + "\r");
                string str = "";
                while (!TimeOut)
                {
                    if (comPort.BytesToRead > 0)
                    {
                        str += comPort.ReadExisting();
                    }
                    t2 = GetTickCount();
                    // Unsigned subtraction keeps the elapsed time correct even when the tick
                    // counter wraps past its maximum.
                    if (t2 - t1 > 1000) //1 sec
                    {
                        TimeOut = true;
                    }
                }
                return str;
            }
            else
            {
                return "UART_ERROR";
            }
        }
        /// <summary>
        /// Visits devices in registration order and opens one connection per device. Every path
        /// after a successful connection disposes the master and closes the link, so nothing stays
        /// open into the next iteration.
        /// </summary>
        private void SetTime()
        {
            DateTime d = default(DateTime);
            if (listIP.Count > 0)
            {
                for (int i = 0; i < listIP.Count; i++)
                {
                    SetDeviceCount(i);
                    // Devices with either of these two names are skipped before any connection is
                    // attempted.
                    if (listName[i] == "iAMS-2301-100C-T" || listName[i] == "iAMS-2301-110C-T")
                    {
                        continue;
                    }
                    Modbus.Device.ModbusMaster master = null;
                    System.Net.Sockets.TcpClient client = null;
                    // Reset every iteration so a port disposed for an earlier device is never
                    // reused.
                    comPort = null;
                    // Only the serial branches replace this value, so TCP devices are addressed as
                    // unit 1.
                    byte id = 1;
                    if (listProtocol[i] == "ModbusRTU")
                    {
                        #region Modbus RTU
                        try
                        {
                            // If "ID:" is absent, IndexOf returns -1 and the substring starts at
                            // index 2. Conversion reads hex, e.g. "1F" gives 31; values above 255
                            // make Convert.ToByte throw, and the device is skipped.
                            string slaveID = listMAC[i].Substring(listMAC[i].IndexOf("ID:") + "ID:".Length);
                            id = Convert.ToByte(Convert.ToInt32(slaveID, 16));
                            comPort = new SerialPort();
                            comPort.PortName = listIP[i];
                            comPort.BaudRate = listBaudRate[i];
                            comPort.Parity = listParity[i];
                            comPort.DataBits = listDataBit[i];
                            comPort.StopBits = listStopBit[i];
                            // Open throws on failure, which leaves the loop through the catch
                            // below rather than spinning.
                            if (comPort.IsOpen) comPort.Close();
                            while (!comPort.IsOpen) comPort.Open();
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(("ERROR:") + ex.Message);
                            if (comPort != null) comPort.Dispose();
                            continue;
                        }
                        // Reached only when the port was opened.
                        master = Modbus.Device.ModbusSerialMaster.CreateRtu(comPort);
                        // No retries and a 300 ms read timeout make an unresponsive device fail
                        // quickly so the loop can continue.
                        master.Transport.Retries = 0;
                        master.Transport.ReadTimeout = 300;
                        #endregion
                    }
                    else if (listProtocol[i] == "ModbusASCII")
                    {
                        #region Modbus ASCII
                        try
                        {
                            string slaveID = listMAC[i].Substring(listMAC[i].IndexOf("ID:") + "ID:".Length);
                            id = Convert.ToByte(Convert.ToInt32(slaveID, 16));
                            comPort = new SerialPort();
                            comPort.PortName = listIP[i];
                            comPort.BaudRate = listBaudRate[i];
                            comPort.Parity = listParity[i];
                            comPort.DataBits = listDataBit[i];
                            comPort.StopBits = listStopBit[i];
                            comPort.ReadTimeout = 300;
                            // Opens the port after a 100 ms pause and discards the input buffer,
                            // so bytes left from earlier traffic are not read as part of the
                            // reply.
                            comPort.ReadBufferSize = 250000;
                            System.Threading.Thread.Sleep(100);
                            if (comPort.IsOpen) comPort.Close();
                            comPort.Open();
                            comPort.DiscardInBuffer();
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(("ERROR:") + ex.Message);
                            if (comPort != null) comPort.Dispose();
                            continue;
                        }
                        master = Modbus.Device.ModbusSerialMaster.CreateAscii(comPort);
                        #endregion
                    }
                    else
                    {
                        #region Modbus TCP
                        client = new System.Net.Sockets.TcpClient();
                        // Port 502 is the standard Modbus TCP port; the connection attempt is
                        // given up to one second.
                        IAsyncResult result = client.BeginConnect(listIP[i], 502, null, null);
                        result.AsyncWaitHandle.WaitOne(1000, true);
                        // A connection still pending after the wait is abandoned and the device
                        // skipped.
                        if (!result.IsCompleted)
                        {
                            client.Close();
                            continue;
                        }
                        try
                        {
                            // EndConnect rethrows a refused or failed connection, which is logged
                            // before the device is skipped.
                            client.EndConnect(result);
                        }
                        catch (Exception ex)
                        {
                            System.Console.WriteLine(("ERROR:") + ex.Message);
                            client.Close();
                            continue;
                        }
                        master = Modbus.Device.ModbusIpMaster.CreateIp(client);
                        master.Transport.Retries = 0;
                        master.Transport.ReadTimeout = 1500;
                        #endregion
                    }
                    try
                    {
                        if (listName[i] == "iAMS-2301-100C-T")
                        {
                            #region 置勸-100T 對時
                            string data = string.Empty;
                            string dataRecv = "";
                            d = DateTime.Now;
                            // Each field becomes one byte with the year stored relative to 2000,
                            // then two uppercase hex digits per byte, e.g. a minute of 45 becomes
                            // "2D".
                            byte[] temp = { (byte)(d.Year - 2000), byte.Parse(d.Month.ToString()), byte.Parse(d.Day.ToString()), byte.Parse(d.Hour.ToString()), byte.Parse(d.Minute.ToString()), byte.Parse(d.Second.ToString()) };
                            foreach (byte tmp in temp)
                            {
                                Int16 data10 = Convert.ToSByte(tmp);
                                data += string.Format("{0:X2}", data10);
                            }
                            dataRecv = sendCommandToCOM("TimeSync:" + id.ToString("D2") + "|HEX|" + data);
                            #endregion
                        }
                        else if (listName[i] == "iAMS-2301-110C-T")
                        {
                            #region iAMS-2301-110C-T 對時
                            d = DateTime.Now;
                            ushort[] T = { (ushort)d.Year, (ushort)d.Month, (ushort)d.Day, (ushort)d.Hour, (ushort)d.Minute, (ushort)d.Second };
                            #endregion

                        }
                        else
                        {
                            #region 其餘裝置 對時
                            d = DateTime.Now;
                            ushort[] T = { (ushort)d.Year, (ushort)d.Month, (ushort)d.Day, (ushort)d.Hour, (ushort)d.Minute, (ushort)d.Second };
                            // Writes six consecutive holding registers starting at 0x0360: year,
                            // month, day, hour, minute, second.
                            master.WriteMultipleRegisters(id, 0x0360, T);
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    #region 無論對時成不成功都釋放Master
                    // Dispose is called for whichever master was created.
                    if (master != null) master.Dispose();
                    #endregion
                    // Closing follows master disposal so the transport is released before the
                    // underlying client or port.
                    if (client != null) client.Close();
                    if (comPort != null)
                    {
                        comPort.Close();
                        comPort.Dispose();
                    }
                }
            }
            // Clearing the flag lets the button start another run, including after a run with no
            // devices.
            bTimeing = false;
        }
        #endregion

        #region Iniitail
        /// <summary>
        /// The lists must exist before InitializeComponent, because callers add devices right after
        /// construction.
        /// </summary>
        public frmTime()
        {
            listIP = new List<string>();
            listMAC = new List<string>();
            listName = new List<string>();
            listParity = new List<Parity>();
            listBaudRate = new List<int>();
            listDataBit = new List<int>();
            listStopBit = new List<StopBits>();
            listProtocol = new List<string>();
            listAlias = new List<string>();
            listSlaveID = new List<byte>();
            listtGW = new List<bool>();
            InitializeComponent();
        }
        #endregion
        #region CAll Back Function

        /// <summary>
        /// Applies the label and button texts, which may have been overridden through the language
        /// properties, then starts the one-second clock.
        /// </summary>
        private void frmTime_Load(object sender, EventArgs e)
        {
            lbDeviceCount.Text = lbDeviceCountText;
            labTimeNow.Text = lbSysTimeText;
            btTime.Text = btSetText;
            timer1.Enabled = true;
            dt = DateTime.Now;
            labSystime.Text = dt.ToString("yyyy/MM/dd HH:mm:ss");

        }
        /// <summary>
        /// Appends one entry to each parameter list so every setting for a device sits at the same
        /// index that SetTime reads.
        /// </summary>
        public void AddDeviceToRead(string ip, string mac, string devName, int baud, System.IO.Ports.Parity parity, int databit, System.IO.Ports.StopBits stopbit,
            string protocol, byte slveID, bool tgw)
        {
            listIP.Add(ip);
            listMAC.Add(mac);
            listName.Add(devName);
            //com
            listBaudRate.Add(baud);
            listParity.Add(parity);
            listDataBit.Add(databit);
            listStopBit.Add(stopbit);
            listProtocol.Add(protocol);
            listSlaveID.Add(slveID);

            listtGW.Add(tgw);
        }

        /// <summary>
        /// Fires every second (Interval 1000) to refresh the displayed clock.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            dt = DateTime.Now;
            labSystime.Text = dt.ToString("yyyy/MM/dd HH:mm:ss");
        }

        /// <summary>
        /// Stops the clock so no tick touches the labels while the form is closing; a running
        /// worker is not stopped.
        /// </summary>
        private void frmTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Enabled = false;
        }

        private void btTime_Click(object sender, EventArgs e)
        {
            // Ignores clicks while a run is in progress, so only one worker thread exists at a
            // time.
            if (!bTimeing) 
            { 
                bTimeing = true; 
                StartTiming();
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container, which owns timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel with the clock labels, the start button and the progress label, and
        /// wires the timer, click, load and closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labTimeNow = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labSystime = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btTime = new System.Windows.Forms.Button();
            this.lbDeviceCount = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labTimeNow
            // 
            this.labTimeNow.AutoSize = true;
            this.labTimeNow.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labTimeNow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labTimeNow.Location = new System.Drawing.Point(12, 13);
            this.labTimeNow.Name = "labTimeNow";
            this.labTimeNow.Size = new System.Drawing.Size(110, 16);
            this.labTimeNow.TabIndex = 0;
            this.labTimeNow.Text = "系統時間:";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labSystime
            // 
            this.labSystime.AutoSize = true;
            this.labSystime.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSystime.ForeColor = System.Drawing.Color.Black;
            this.labSystime.Location = new System.Drawing.Point(11, 45);
            this.labSystime.Name = "labSystime";
            this.labSystime.Size = new System.Drawing.Size(65, 24);
            this.labSystime.TabIndex = 1;
            this.labSystime.Text = "label2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.labTimeNow);
            this.panel1.Controls.Add(this.labSystime);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 88);
            this.panel1.TabIndex = 2;
            // 
            // btTime
            // 
            this.btTime.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btTime.Location = new System.Drawing.Point(15, 120);
            this.btTime.Name = "btTime";
            this.btTime.Size = new System.Drawing.Size(73, 45);
            this.btTime.TabIndex = 3;
            this.btTime.Text = "設置";
            this.btTime.UseVisualStyleBackColor = true;
            this.btTime.Click += new System.EventHandler(this.btTime_Click);
            // 
            // lbDeviceCount
            // 
            this.lbDeviceCount.AutoSize = true;
            this.lbDeviceCount.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbDeviceCount.Location = new System.Drawing.Point(106, 134);
            this.lbDeviceCount.Name = "lbDeviceCount";
            this.lbDeviceCount.Size = new System.Drawing.Size(56, 16);
            this.lbDeviceCount.TabIndex = 4;
            this.lbDeviceCount.Text = "label1";
            // 
            // frmTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 183);
            this.Controls.Add(this.lbDeviceCount);
            this.Controls.Add(this.btTime);
            this.Controls.Add(this.panel1);
            this.Name = "frmTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTime";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTime_FormClosing);
            this.Load += new System.EventHandler(this.frmTime_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
