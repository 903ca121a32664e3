/*
 * Scans one serial port for devices over a range of slave IDs and adds the ones the user checks to
 * the project. On load, the port list shows only ports that could be opened. Search configures
 * comPort from the form, polls each ID first with text commands through sendCommandToCOM and then
 * with a CRC-protected binary probe through sendByteCommandToCOM. Each responder not already in
 * listDevice becomes a line in cbCOMDev and a DeviceProperty in listSearchedDev or
 * listSearchedDevM. Add maps each checked line back to its DeviceProperty, copies record times
 * from its data file, sets its clock and registers it. Callers must set project and ModuleLimits
 * and call SetDeviceList first, because listDevice is read during search and while checking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;

namespace TelbeTia
{
    public class frmSearchCOMDevices : Form
    {
        /// <summary>
        /// Returns the milliseconds since system start as a 32-bit value, so it wraps around after
        /// about 49.7 days; both send methods time their waits with it.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern uint GetTickCount();
        /// <summary>
        /// Project that receives the added devices and their query time ranges. It must be set
        /// before Add is clicked, since btnAddDevice_Click calls it without a null check.
        /// </summary>
        public Project project;
        /// <summary>
        /// Maximum number of devices allowed in total. cbCOMDev_ItemCheck subtracts the count
        /// already in listDevice to get how many lines may still be checked.
        /// </summary>
        public int ModuleLimits;
        /// <summary>
        /// Inclusive bounds of the slave ID range, parsed from the two text boxes at each search.
        /// Both search passes loop from start to end, so a start above the end probes nothing.
        /// </summary>
        private int slaveStartSearch;
        private int slaveEndSearch;
        /// <summary>
        /// Tick stamps shared by sendCommandToCOM and sendByteCommandToCOM: t1 is taken just before
        /// the write and t2 on each poll.
        /// </summary>
        private uint t1;
        private uint t2;
        /// <summary>
        /// Per-command wait in milliseconds, taken from txtTimeout. Each send call always waits
        /// this long before it returns, even when the reply came early.
        /// </summary>
        private int cmdTimeout;
        /// <summary>
        /// Devices already in the project. A found device is skipped when its key equals the MAC of
        /// any entry here.
        /// </summary>
        private List<DeviceProperty> listDevice;
        /// <summary>
        /// Devices found by the first text-command form and by the binary probe, in the order they
        /// were added to cbCOMDev. btnAddDevice_Click matches checked lines against these.
        /// </summary>
        private List<DeviceProperty> listSearchedDev;
        /// <summary>
        /// Devices found by the second text-command reply form; they are added without the
        /// data-range or clock steps.
        /// </summary>
        private List<DeviceProperty> listSearchedDevM;
        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes by the caller are seen at
        /// the next search or check.
        /// </summary>
        internal void SetDeviceList(List<DeviceProperty> ld)
        {
            listDevice = ld;
        }
        
        /// <summary>
        /// Checkbox index and list reference kept by cbCOMDev_ItemCheck. cbCOMDev_new starts as a
        /// separate instance so the first limited check does not take the early return.
        /// </summary>
        private frmMain fm;
        int nowindex;
        CheckedListBox cbCOMDev_new;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox cbCOMDev;
        private System.Windows.Forms.ComboBox cmbPorts;
        private System.Windows.Forms.Label lbCOM;
        /// <summary>
        /// Single port object used by the search, both send methods and the clock sync in Add. It
        /// belongs to components, so Dispose releases it with the form.
        /// </summary>
        private System.IO.Ports.SerialPort comPort;
        private System.Windows.Forms.Label lbBaud;
        private System.Windows.Forms.Label lbParity;
        private System.Windows.Forms.ComboBox cmbBaud;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label lbTimeout;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSlaveStart;
        private System.Windows.Forms.TextBox txtSlaveEnd;
        public System.Windows.Forms.Button btnAddDevice;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.Label lbSlavefrom;
        public System.Windows.Forms.Label lbSlaveTo;

        /// <summary>
        /// Creates the two result lists. listDevice stays null until SetDeviceList is called.
        /// </summary>
        public frmSearchCOMDevices()
        {
            InitializeComponent();           
            nowindex = 0;
            cbCOMDev_new =new CheckedListBox();           
            listSearchedDev = new List<DeviceProperty>();
            listSearchedDevM = new List<DeviceProperty>();
        }

        /// <summary>
        /// Fills the port list with only the ports that can actually be opened, by opening each
        /// name at 9600 baud with 8 data bits, no parity and one stop bit, then closing it again.
        /// </summary>
        private void frmSearchCOMDevices_Load(object sender, EventArgs e)
        {
            // Index 4 of cmbBaud's items is "19200" and index 0 of cmbParity is "None, 1 Stop", so
            // these are the default line settings for a search.
            this.cmbBaud.SelectedIndex = 4;
            this.cmbParity.SelectedIndex = 0;

            this.cmbPorts.Items.Clear();
            this.cbCOMDev.Items.Clear();

            string[] ports;
            ports = SerialPort.GetPortNames();
            
            SerialPort sp = new SerialPort();
            sp.BaudRate = 9600;
            sp.Parity = Parity.None;
            sp.DataBits = 8;
            sp.StopBits = StopBits.One;
            sp.ReadTimeout = 50;
            sp.WriteTimeout = 50;
            // A port that fails to open (busy, missing, no access) throws. The exception is only
            // logged, so that port is left out of the list and the loop goes on.
            for (int i = 0; i < ports.Length; i++)
            {
                try
                {
                    sp.PortName = ports[i];
                    Console.WriteLine("index " + i.ToString() + " - >" + ports[i]);
                    sp.Open();

                    if (sp.IsOpen)
                    {
                        // GetPortNames can return the same name more than once, so a name is added
                        // only if it is not already listed.
                        if(!cmbPorts.Items.Contains(ports[i]))
                        {
                            cmbPorts.Items.Add(ports[i]);
                        }
                    }

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    // Closing in finally frees each port before the next name is tried on the same
                    // SerialPort object.
                    sp.Close();
                }

                // Selects the first listed port whenever at least one port could be opened, so
                // Search has a valid SelectedIndex.
                if (cmbPorts.Items.Count > 0) cmbPorts.SelectedIndex = 0;
            }
        }

        // start button click
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Resets the results and allows selection again, because an earlier search with no
            // results set SelectionMode to None.
            cbCOMDev.Items.Clear();
            cbCOMDev.SelectionMode = SelectionMode.One;
            listSearchedDev.Clear();
            listSearchedDevM.Clear();
            
            // BaudRate, parity and port name are changed while the port is closed, and it is
            // reopened only once all settings are in place.
            if (comPort.IsOpen) comPort.Close();
            comPort.BaudRate = int.Parse(cmbBaud.Items[cmbBaud.SelectedIndex].ToString());

            // Maps the four parity choices in order: None with one stop bit, None with two stop
            // bits, Odd, and (for any other index) Even. All four use 8 data bits.
            if (cmbParity.SelectedIndex == 0)
            {
                comPort.Parity = Parity.None;
                comPort.StopBits = StopBits.One;
                comPort.DataBits = 8;
            }
            else if (cmbParity.SelectedIndex == 1)
            {
                comPort.Parity = Parity.None;
                comPort.StopBits = StopBits.Two;
                comPort.DataBits = 8;
            }
            else if (cmbParity.SelectedIndex == 2)
            {
                comPort.Parity = Parity.Odd;
                comPort.StopBits = StopBits.One;
                comPort.DataBits = 8;
            }
            else
            {
                comPort.Parity = Parity.Even;
                comPort.StopBits = StopBits.One;
                comPort.DataBits = 8;
            }
            // txtTimeout feeds both the port's ReadTimeout and cmdTimeout. int.Parse throws on a
            // non-numeric entry before the port is opened.
            comPort.ReadTimeout = int.Parse(this.txtTimeout.Text);
            comPort.PortName = cmbPorts.Items[cmbPorts.SelectedIndex].ToString();

            slaveStartSearch = int.Parse(txtSlaveStart.Text);
            slaveEndSearch = int.Parse(txtSlaveEnd.Text);
            int inputData = 0;
            cmdTimeout = int.Parse(txtTimeout.Text);
            // Open sits before the try, so the finally (close and cursor reset) runs only once the
            // port is actually open.
            comPort.Open();
            try
            {
            
            string theCOMPort = comPort.PortName;
            string m_response = string.Empty;
            Cursor = Cursors.WaitCursor;

            // First pass, with text commands. Slave 7 is formatted "007" and probed with
            // "^007R10". Each ID costs at least one full cmdTimeout wait, and a responding ID
            // costs three.
            for (int slaveID = slaveStartSearch; slaveID <= slaveEndSearch; ++slaveID)
            {
                bool exist = false;
                inputData = slaveID;               
                string _sID = inputData.ToString("d3");
                m_response = sendCommandToCOM("^" + _sID + "R10"); //read MAC

                // A reply containing "<" + ID + "OK=" marks the first reply form; "<NG92=M75"
                // below marks the second. Any other reply leaves this ID to the binary pass.
                string macKey = "<" + _sID + "OK=";

                if (m_response.IndexOf(macKey) > -1)
                {
                    // Takes a three-character name slice placed relative to the "OK=" marker.
                    // Substring throws if the reply is too short, and the exception ends the
                    // search through the finally.
                    string macName = m_response.Substring(m_response.IndexOf("OK=") + 2, 3);
                    string _response = sendCommandToCOM("^" + _sID + "R90"); //read MAP Year
                    string _year = _response.Substring(_response.IndexOf(">") + 1, 3);

                    _response = sendCommandToCOM("^" + _sID + "R76"); // read Module

                    string _moduleName = "-" + _sID;
                    // Device key is name, port and "-ID". For a name N on COM3 at slave 7 this
                    // gives "NCOM3-007". The same key is compared against listDevice and later
                    // used as the table and file name.
                    string _device = macName + theCOMPort + _moduleName;

                    for (int j = 0; j < listDevice.Count; j++)
                    {
                        if (listDevice[j].MAC == _device)
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (!exist)
                    {
                        // The display line has the form "name [port:id] - year ".
                        // btnAddDevice_Click parses this text back, so changing the format breaks
                        // Add.
                        cbCOMDev.Items.Add(macName + " [" + theCOMPort + ":" + inputData.ToString() + "] - " + _year + " ");
                        DeviceProperty df = new DeviceProperty();
                        df.Name = macName;
                        df.MAC = _device;
                        df.Mask = "";
                        df.IP = "";
                        // Gateway "0" marks text-command devices. In Add it selects a raw port
                        // setup instead of a Modbus master.
                        df.Gateway = "0";
                        df.Alias = macName + " [:" + inputData.ToString();

                        df.COMPort = theCOMPort;
                        df.Baudrate = comPort.BaudRate;
                        df.theParity = comPort.Parity;
                        df.Databit = comPort.DataBits;
                        df.StopBit = comPort.StopBits;

                        listSearchedDev.Add(df);
                        Thread.Sleep(0);
                        // Lets the form repaint and show the new line while the search loop is
                        // still running on the UI thread.
                        Application.DoEvents();
                    }

                }
                else if (m_response.IndexOf("<NG92=M75") > -1)  // version2
                {
                    // Second reply form. The display name is "S" plus nine characters from index 2
                    // of the reply, while the key uses the slice after "OK=" instead of the name.
                    string macName = "S" + m_response.Substring(2, 9);
                    string _year = m_response.Substring(m_response.IndexOf("OK=") + 2, 3);

                    string _response = sendCommandToCOM("^" + _sID + "R90"); //read MAP Year
                    string _month = _response.Substring(_response.IndexOf("<") + 1, 3);

                    _response = sendCommandToCOM("^" + _sID + "R76"); // read Module

                    string _moduleName = "-" + _sID;
                    string _device = _year + theCOMPort + _moduleName;

                    for (int j = 0; j < listDevice.Count; j++)
                    {
                        if (listDevice[j].MAC == _device)
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (!exist)
                    {
                        cbCOMDev.Items.Add(macName + " [" + theCOMPort + ":" + inputData.ToString() + "] - " + _month + " ");
                        DeviceProperty df = new DeviceProperty();
                        df.Name = macName;
                        df.MAC = _device;
                        df.Mask = "";
                        df.IP = "";
                        df.Gateway = "0";
                        df.Alias = macName + " [:" + inputData.ToString();

                        df.COMPort = theCOMPort;
                        df.Baudrate = comPort.BaudRate;
                        df.theParity = comPort.Parity;
                        df.Databit = comPort.DataBits;
                        df.StopBit = comPort.StopBits;

                        listSearchedDevM.Add(df);
                        Thread.Sleep(0);
                        Application.DoEvents();
                    }

                }
            }



            // Second pass, with binary frames, over the same ID range. It runs even for IDs that
            // answered in the first pass, so such a device can be listed twice with different
            // keys.
            for (int slaveID = slaveStartSearch; slaveID <= slaveEndSearch; ++slaveID)
            {
                bool exist = false;
                inputData = slaveID;

                // Five-byte probe: slave address, function 0x04, one data byte 0x02, then two CRC
                // bytes. Convert.ToByte throws for slave IDs above 255, which ends the whole
                // search.
                byte[] mensaje = { Convert.ToByte(inputData.ToString()), Convert.ToByte("04", 16), Convert.ToByte("02", 16), 0x00, 0x00 };
                // CRC covers the first three bytes. It is stored low byte first: a CRC of 0x1234
                // puts 0x34 in byte 3 and 0x12 in byte 4.
                int CRC = CalculateCRC(mensaje, 3);
                mensaje[3] = Convert.ToByte(CRC % 256);
                mensaje[4] = Convert.ToByte(CRC / 256);

                // The reply comes back as hyphen-separated hex pairs. The checks below search that
                // text for the three-digit decimal ID followed by a code.
                m_response = sendByteCommandToCOM(mensaje);
                Console.WriteLine(slaveID.ToString() + "    -    " + m_response);
                string _sID = "-" + inputData.ToString("d3");
                if (m_response.IndexOf(inputData.ToString("d3") + "03") > -1)
                {
                    // Five-character window six characters past the first "04" in the reply. Its
                    // code picks the model name and the key prefix below.
                    string _fm = m_response.Substring(m_response.IndexOf("04") + 6, 5);
                    string _portName = "";
                    if (_fm.IndexOf("3031") > -1)        // DL-201F
                    {
                        _fm = "S131";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3032") > -1)       // DL-202F
                    {
                        _fm = "S132";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3130") > -1) //Keithley
                    {
                        _fm = "DAQ6509";
                        _portName = "6575";
                    }
                    else if (_fm.IndexOf("3133") > -1)       //DAQ6510
                    {
                        _fm = "DAQ6510";
                        _portName = "6575";
                    }
                    else if (_fm.IndexOf("3430") > -1)   // DL-204MV
                    {
                        _fm = "S340";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3431") > -1)   // DL-204MVC
                    {
                        _fm = "S341";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3730") > -1)   // DL-204PT,PT/N
                    {
                        _fm = "S370";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3735") > -1)   // DL-204PTC,PTC/N
                    {
                        _fm = "S375";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3931") > -1)   // DL-208din_dout
                    {
                        _fm = "S391";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3932") > -1)   // DL-208IO
                    {
                        _fm = "S392";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3933") > -1)   // DL-208IC
                    {
                        _fm = "S393";
                        _portName = "3131";
                    }
                    else if (_fm.IndexOf("3934") > -1)   // DL-208IV
                    {
                        _fm = "S394";
                        _portName = "3131";
                    }
                    else
                    {
                        // An unrecognised code skips to the next ID, which also skips the two
                        // later reply checks for this ID.
                        continue;
                    }

                    // Reuses the probe frame with function 0x03 and data byte 0x4F. The slave byte
                    // stays, and the CRC must be recomputed because bytes 1 and 2 changed.
                    mensaje[1] = Convert.ToByte("03", 16);
                    mensaje[2] = Convert.ToByte("4F", 16);
                    CRC = CalculateCRC(mensaje, 3);
                    mensaje[3] = Convert.ToByte(CRC % 256);
                    mensaje[4] = Convert.ToByte(CRC / 256);

                    m_response = sendByteCommandToCOM(mensaje);
                    string macID = "";
                    // The identifier is read only when the second reply matches; otherwise macID
                    // stays empty in the display line.
                    if (m_response.IndexOf(inputData.ToString("d3") + "030064") > -1)
                    {
                        macID = m_response.Substring(m_response.IndexOf(">") + 1, 7);
                        macID = macID.Replace("^", "");
                        // Removes '^' and trims zeros at both ends, then joins the first character
                        // and the text from index 2 with a dash. For example "A^12B00" becomes
                        // "A12B", then "A-2B".
                        macID = macID.Trim(new Char[] { '0' });
                        macID = macID.Substring(0, 1) + "-" + macID.Substring(2);
                    }

                    // Binary-probe keys start with the fixed prefix chosen above instead of a name
                    // read from the device. The suffix, such as "COM3-007", is the same as in the
                    // first pass.
                    string _device = _portName + theCOMPort + _sID;

                    for (int j = 0; j < listDevice.Count; j++)
                    {
                        if (listDevice[j].MAC == _device)
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (!exist)
                    {
                        cbCOMDev.Items.Add(_fm + " [" + theCOMPort + ":" + inputData.ToString() + "] - " + macID + " ");
                        DeviceProperty df = new DeviceProperty();
                        df.Name = _fm;
                        df.MAC = _device;
                        df.Mask = "";
                        df.IP = "";
                        // Gateway "1" marks binary-probe devices; in Add these get a Modbus RTU
                        // master for the clock sync.
                        df.Gateway = "1";
                        df.Alias = _fm + " [:" + inputData.ToString();
                        df.COMPort = theCOMPort;

                        df.Baudrate = comPort.BaudRate;
                        df.theParity = comPort.Parity;
                        df.Databit = comPort.DataBits;
                        df.StopBit = comPort.StopBits;

                        listSearchedDev.Add(df);
                        Thread.Sleep(0);
                        Application.DoEvents();
                    }

                }
                // A separate if, not an else. When the branch above ran, m_response already holds
                // its second reply, and that reply is what this test and the next one see.
                if (m_response.IndexOf(inputData.ToString("d3") + "034E") > -1)        //DAQ6510 24out-chi
                {
                    string _fm = m_response.Substring(m_response.IndexOf("04") + 6, 5);
                    string _portName = "";

                    _portName = "6575";

                    mensaje[1] = Convert.ToByte("03", 16);
                    mensaje[2] = Convert.ToByte("4F", 16);
                    CRC = CalculateCRC(mensaje, 3);
                    mensaje[3] = Convert.ToByte(CRC % 256);
                    mensaje[4] = Convert.ToByte(CRC / 256);

                    m_response = sendByteCommandToCOM(mensaje);
                    string macID = "";
                    if (m_response.IndexOf(inputData.ToString("d3") + "030064") > -1)
                    {
                        macID = m_response.Substring(m_response.IndexOf(">") + 1, 7);
                        macID = macID.Replace("^", "");
                        // Characters 1–2 of "00" become the fixed suffix "4D". For example
                        // "A00..." gives "A-4D", while "A12..." gives "A-12".
                        if (macID.Substring(1, 2) == "00") macID = macID.Substring(0, 1) + "-" + "4D"; else macID = macID.Substring(0, 1) + "-" + macID.Substring(1, 2);
                    }

                    string _device = _portName + theCOMPort + _sID;

                    for (int j = 0; j < listDevice.Count; j++)
                    {
                        if (listDevice[j].MAC == _device)
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (!exist)
                    {
                        cbCOMDev.Items.Add(_fm + " [" + theCOMPort + ":" + inputData.ToString() + "] - " + macID + " ");
                        DeviceProperty df = new DeviceProperty();
                        df.Name = _fm;
                        df.MAC = _device;
                        df.Mask = "";
                        df.IP = "";
                        df.Gateway = "1";
                        df.Alias = _fm + " [:" + inputData.ToString();
                        df.COMPort = theCOMPort;

                        df.Baudrate = comPort.BaudRate;
                        df.theParity = comPort.Parity;
                        df.Databit = comPort.DataBits;
                        df.StopBit = comPort.StopBits;

                        listSearchedDev.Add(df);
                        Thread.Sleep(0);
                        Application.DoEvents();
                    }

                }
                if (m_response.IndexOf(inputData.ToString("d3") + "034D") > -1)        //Keithley
                {
                    string _fm = m_response.Substring(m_response.IndexOf("04") + 6, 5);
                    string _portName = "";

                    _fm = "DAQ6509";
                    // The key prefix here differs from the one set for DAQ6509 in the first
                    // branch, so the same model found through the two branches gets different
                    // keys.
                    _portName = "4543";

                    mensaje[1] = Convert.ToByte("03", 16);
                    mensaje[2] = Convert.ToByte("4F", 16);
                    CRC = CalculateCRC(mensaje, 3);
                    mensaje[3] = Convert.ToByte(CRC % 256);
                    mensaje[4] = Convert.ToByte(CRC / 256);

                    m_response = sendByteCommandToCOM(mensaje);
                    string macID = "";
                    if (m_response.IndexOf(inputData.ToString("d3") + "030064") > -1)
                    {
                        macID = m_response.Substring(m_response.IndexOf(">") + 1, 7);
                        macID = macID.Replace("^", "");
                        if (macID.Substring(1, 2) == "00") macID = macID.Substring(0, 1) + "-" + "4D"; else macID = macID.Substring(0, 1) + "-" + macID.Substring(1, 2);
                    }

                    string _device = _portName + theCOMPort + _sID;

                    for (int j = 0; j < listDevice.Count; j++)
                    {
                        if (listDevice[j].MAC == _device)
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (!exist)
                    {
                        cbCOMDev.Items.Add(_fm + " [" + theCOMPort + ":" + inputData.ToString() + "] - " + macID + " ");
                        DeviceProperty df = new DeviceProperty();
                        df.Name = _fm;
                        df.MAC = _device;
                        df.Mask = "";
                        df.IP = "";
                        df.Gateway = "1";
                        df.Alias = _fm + " [:" + inputData.ToString();
                        df.COMPort = theCOMPort;

                        df.Baudrate = comPort.BaudRate;
                        df.theParity = comPort.Parity;
                        df.Databit = comPort.DataBits;
                        df.StopBit = comPort.StopBits;

                        listSearchedDev.Add(df);
                        Thread.Sleep(0);
                        Application.DoEvents();
                    }

                }

            }
            // With no results, a single placeholder line is shown and selection is turned off, so
            // the placeholder cannot be checked and added.
            if (cbCOMDev.Items.Count == 0)
            {
                string noDeviceMsg = Language.GetValue("Search", "No Device Found on this Port") ?? "No Device Found on this Port"; // no language entry: the key
                cbCOMDev.Items.Add(noDeviceMsg);
                cbCOMDev.SelectionMode = SelectionMode.None;
            }
            }
            finally
            {
            // The port is closed even when a parse or Substring exception ends the search. That
            // exception still reaches the caller after this runs.
            comPort.Close();
            Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Sends a text command ending in carriage return and collects everything that arrives
        /// until cmdTimeout milliseconds have passed since the write. With a closed port it returns
        /// "no responded" without writing.
        /// </summary>
        private string sendCommandToCOM(string buffer)
        {
            bool timeout;
            string theresponse = "";

            if (this.comPort.IsOpen)
            {
                // Leftover input from an earlier command is read and discarded, so it cannot be
                // taken as part of this reply.
                if (this.comPort.BytesToRead > 0)
                {
                    String st = this.comPort.ReadExisting();
                }

                timeout = false;
                t1 = GetTickCount();

                this.comPort.Write(buffer + "\r");

                // Busy-polls with no sleep, so the UI thread is blocked for the whole timeout of
                // every command.
                while (!timeout)
                {
                    if (this.comPort.BytesToRead > 0)
                    {
                        theresponse += this.comPort.ReadExisting();
                    }

                    // timeout
                    t2 = GetTickCount();
                    // Unsigned subtraction still gives the right elapsed time across a tick-count
                    // wrap: 0x00000010 minus 0xFFFFFFF0 is 0x20, that is 32 ms.
                    if ((t2 - t1) > cmdTimeout)
                    {
                        timeout = true;
                    }
                }

                return theresponse;
            }
            return "no responded";
        }

        /// <summary>
        /// Binary counterpart of sendCommandToCOM: it writes the raw frame, appends every byte that
        /// arrives before cmdTimeout runs out, and returns them as hex text such as "01-04-02".
        /// </summary>
        private string sendByteCommandToCOM(byte[] buffer)
        {
            bool timeout;
            string theresponse = "";
            string s;
            byte[] bytes = new byte[0];

            if (this.comPort.IsOpen)
            {
                if (this.comPort.BytesToRead > 0)
                {
                    s = this.comPort.ReadExisting();
                }

                timeout = false;
                t1 = GetTickCount();

                this.comPort.Write(buffer, 0, buffer.Length);

                while (!timeout)
                {
                    if (this.comPort.BytesToRead > 0)
                    {
                        int count = comPort.BytesToRead;
                        // The buffer grows by the number of waiting bytes, which are read into the
                        // new tail. For example 3 bytes and then 2 bytes give a length of 3, then
                        // 5, and the second read fills indexes 3–4.
                        Array.Resize(ref bytes, bytes.Length + count);
                        comPort.Read(bytes, bytes.Length - count, count);
                    }

                    // timeout
                    t2 = GetTickCount();

                    if ((t2 - t1) > cmdTimeout)
                    {
                        timeout = true;
                    }
                }
                // With no bytes received, the result is an empty string, so every IndexOf check in
                // the search fails for that ID.
                theresponse = BitConverter.ToString(bytes, 0, bytes.Length);
                return theresponse;
            }
            return "no responded";
        }

        /// <summary>
        /// Modbus CRC-16 over the first len bytes: it starts at 0xFFFF and uses the reflected
        /// polynomial 0xA001, one bit at a time. The result is sent low byte first.
        /// </summary>
        private UInt16 CalculateCRC(byte[] buffer, int len)
        {
            UInt16 crc = 0xFFFF;

            for (int pos = 0; pos < len; pos++)
            {
                crc ^= (UInt16)buffer[pos];  // XOR byte into least sig. byte of crc

                for (int i = 8; i != 0; i--)    // Loop over each bit
                {
                    if ((crc &   0x0001) != 0)      // If the LSB is set
                    {
                        crc >>= 1;                  // Shift right and XOR 0xA001
                        crc ^= 0xA001;
                    }
                    else                            // Else LSB is not set
                        crc >>= 1;                  // Just shift right
                }
            }
            return crc;
        }

        private void frmSearchCOMDevices_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        /// <summary>
        /// For each checked line it finds the matching search result, reads the first and last
        /// record times from the device's data file into the project, sets the device clock over
        /// the port, and registers the device. The project is saved once at the end. The button's
        /// DialogResult is OK, so the dialog closes after this handler runs.
        /// </summary>
        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            if (this.cbCOMDev.CheckedItems.Count > 0)
            {
                System.Data.OleDb.OleDbConnection Conn = null; // made only for a file that exists (Mono has no OleDb)
                System.Data.OleDb.OleDbCommand Command;
                System.Data.OleDb.OleDbDataReader Reader;

                string dataFile = "";
                string macAdd = "";
                DateTime queryTimeStart, queryTimeEnd;
                queryTimeStart = new DateTime();
                queryTimeEnd = new DateTime();
                bool found = false;
                Cursor = Cursors.WaitCursor;
                // Each checked line is matched first against listSearchedDev and then against
                // listSearchedDevM. Only the first match in each list is used, because of the
                // breaks.
                for (int i=0;i < cbCOMDev.CheckedItems.Count ;i++)
                {
                    
                    #region add install
                    for (int j = 0; j < listSearchedDev.Count; j++)
                    {
                        // The alias with "COM" replaced by the port name is compared with the line
                        // text after the last 15 or the last 11 characters are cut off and
                        // brackets, dashes and spaces are removed.
                        if(listSearchedDev[j].Alias.Replace("COM", listSearchedDev[j].COMPort) == cbCOMDev.CheckedItems[i].ToString().Substring(0, cbCOMDev.CheckedItems[i].ToString().Length - 15).Replace("[", "").Replace("]","").Replace("-", "").Replace(" ", "")
                           || listSearchedDev[j].Alias.Replace("COM", listSearchedDev[j].COMPort) == cbCOMDev.CheckedItems[i].ToString().Substring(0, cbCOMDev.CheckedItems[i].ToString().Length - 11).Replace("[", "").Replace("]", "").Replace("-", "").Replace(" ", ""))
                        {
                            string sDev = cbCOMDev.CheckedItems[i].ToString();
                            int nIndex = sDev.IndexOf("]");
                            string strIP = sDev.Substring(3, nIndex - 4);

                            if (strIP.IndexOf(":") > -1) strIP = strIP.Remove(strIP.IndexOf(":"));
                            string strCOMPort = sDev.Substring(sDev.IndexOf("["), sDev.IndexOf("]") - sDev.IndexOf("["));
                            string strModuleNumber = sDev.Substring(sDev.IndexOf("-") + 6, sDev.IndexOf(" ") - sDev.IndexOf("-") - 6);
                            // Reformats the parsed slave number to three digits, so "7" becomes
                            // "-007" and matches the suffix used in the search keys.
                            string ss = "-" + int.Parse(strModuleNumber).ToString("d3");

                            string strDev = (strIP + strCOMPort + ss);

                            strDev = strDev.Replace("[", "");

                            // Each device keeps its records in a file named after its key. When
                            // that file does not exist, the data-range step is skipped.
                            dataFile = App.app.Path + @"\DB\FileData\" + strDev + ".lgf";
                            macAdd = strDev;


                            #region data range
                            try
                            {
                                if (System.IO.File.Exists(dataFile))
                                {
                                    Conn = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dataFile);
                                    Conn.Open();
                                    Command = Conn.CreateCommand();
                                    // The key is also the table name. Any "]" in it is doubled
                                    // before it goes inside the square brackets.
                                    Command.CommandText = "SELECT RecordID,RecordTime FROM [" + macAdd.Replace("]", "]]") + "] LIMIT 1";
                                    Reader = Command.ExecuteReader();

                                    if (Reader.HasRows)
                                    {
                                        Reader.Read();
                                        // The first row gives the start time. found is declared
                                        // outside the loop over checked lines and is never reset
                                        // there.
                                        if (!Reader.IsDBNull(0)) queryTimeStart = Reader.GetDateTime(1);
                                        found = true;
                                    }
                                    else
                                    {
                                        Reader.Close();
                                        Command.Dispose();
                                        Conn.Close();
                                    }
                                    Reader.Close();

                                    if (found)
                                    {

                                        // Ordering by RecordID descending gives the last row,
                                        // whose time becomes the end of the range.
                                        Command.CommandText = "SELECT RecordID,RecordTime FROM [" + macAdd.Replace("]", "]]") + "] ORDER BY RecordID DESC LIMIT 1";
                                        Reader = Command.ExecuteReader();

                                        if (Reader.HasRows)
                                        {
                                            Reader.Read();
                                            if (!Reader.IsDBNull(0)) queryTimeEnd = Reader.GetDateTime(1);
                                        }
                                        Reader.Close();
                                        Command.Dispose();
                                        Conn.Close();

                                        // Both times are stored as DateTime.ToString() text. A
                                        // time that was never read is stored as the default
                                        // DateTime value.
                                        project.AddDeviceQueryTimeStart(macAdd, queryTimeStart.ToString());
                                        project.AddDeviceQueryTimeEnd(macAdd, queryTimeEnd.ToString());
                                        project.Save();
                                    }
                                }
                            }
                            catch (Exception ee)
                            {
                                // Any failure while reading the file only closes the connection,
                                // so the device is still added without a time range.
                                string aa = ee.ToString();
                                if (Conn != null) Conn.Close();
                            }
                            #endregion
                            DateTime aCur = new DateTime();
                            #region sync
                            Modbus.Device.ModbusMaster master = null;
                            byte deviceID = 1;
                            string strSlave = "";

                            // The search left the port closed, but it is closed again here because
                            // each matched device reconfigures the shared port.
                            if (comPort.IsOpen) comPort.Close();

                            try
                            {
                                if (listSearchedDev[j].Gateway == "1")
                                {
                                    strSlave = strDev.Substring(strDev.IndexOf("-") + 1);
                                    // The slave address is the number after the first "-" of the
                                    // key: "-007" gives 7. Convert.ToByte throws above 255, and
                                    // the catch below then skips the port setup.
                                    deviceID = Convert.ToByte(Convert.ToInt32(strSlave, 10));

                                    comPort.PortName = listSearchedDev[j].COMPort;
                                    comPort.BaudRate = listSearchedDev[j].Baudrate;
                                    comPort.Parity = listSearchedDev[j].theParity;
                                    comPort.DataBits = listSearchedDev[j].Databit;
                                    comPort.StopBits = listSearchedDev[j].StopBit;

                                    if (comPort.IsOpen) comPort.Close();
                                    while (!comPort.IsOpen) comPort.Open();

                                    // RTU master with no retries and a 300 ms read timeout, so an
                                    // unanswered write fails quickly and is swallowed by the
                                    // catch.
                                    master = Modbus.Device.ModbusSerialMaster.CreateRtu(comPort);
                                    master.Transport.Retries = 0;
                                    master.Transport.ReadTimeout = 300;
                                }

                                if (listSearchedDev[j].Gateway == "0")
                                {
                                    strSlave = strDev.Substring(strDev.IndexOf("-") + 1);
                                    deviceID = Convert.ToByte(Convert.ToInt32(strSlave, 10));

                                    comPort.PortName = listSearchedDev[j].COMPort;
                                    comPort.BaudRate = listSearchedDev[j].Baudrate;
                                    comPort.Parity = listSearchedDev[j].theParity;
                                    comPort.DataBits = listSearchedDev[j].Databit;
                                    comPort.StopBits = listSearchedDev[j].StopBit;
                                    comPort.ReadTimeout = 300;
                                    // SerialPort does not allow the buffer size to be changed
                                    // while open, so this depends on the port being closed at this
                                    // point.
                                    comPort.ReadBufferSize = 250000;
                                    Thread.Sleep(100);
                                    if (comPort.IsOpen) comPort.Close();
                                    comPort.Open();
                                    // Drops any bytes that arrived before the clock command is
                                    // sent.
                                    comPort.DiscardInBuffer();
                                }

                            }
                            catch { }

                            try
                            {
                                if (listSearchedDev[j].Name == "DL-206" || listSearchedDev[j].Name == "DL-206A" || listSearchedDev[j].Name == "LS-04" || listSearchedDev[j].Name == "LS-04S")
                                {
                                    string datetime = string.Empty;
                                    string resp = "";
                                    aCur = System.DateTime.Now;
                                    // Six fields, with the year minus 2000, each written as two
                                    // digits. A time of 9:05:03 contributes "090503", and the
                                    // whole string follows "S9C" + ID + "=".
                                    byte[] byteArray = new byte[6] { (byte)(aCur.Year - 2000), byte.Parse(aCur.Month.ToString()), byte.Parse(aCur.Day.ToString()), byte.Parse(aCur.Hour.ToString()), byte.Parse(aCur.Minute.ToString()), byte.Parse(aCur.Second.ToString()) };
                                    foreach (byte b in byteArray)
                                    {
                                        sbyte n = (sbyte)b;
                                        datetime += String.Format("{0:D2}", n);
                                    }
                                    resp = sendCommandToCOM("S9C" + deviceID.ToString("d3") + "=" + datetime);
                                }

                                if (listSearchedDev[j].Name == "DAQ6509" || listSearchedDev[j].Name == "DAQ6510")
                                {
                                    aCur = System.DateTime.Now;
                                    ushort[] datetime = new ushort[6] { (ushort)aCur.Year, (ushort)aCur.Month, (ushort)aCur.Day, (ushort)aCur.Hour, (ushort)aCur.Minute, (ushort)aCur.Second };
                                }

                                // Writes 1 to registers 875 and 876, then the six fields from year
                                // to second into registers starting at 864.
                                if (listSearchedDev[j].Gateway == "1")
                                {
                                    master.WriteSingleRegister(deviceID, 875, 0x0001);
                                    master.WriteSingleRegister(deviceID, 876, 0x0001);
                                    aCur = System.DateTime.Now;
                                    ushort[] datetime = new ushort[6] { (ushort)aCur.Year, (ushort)aCur.Month, (ushort)aCur.Day, (ushort)aCur.Hour, (ushort)aCur.Minute, (ushort)aCur.Second };
                                    master.WriteMultipleRegisters(deviceID, 864, datetime);
                                }
                            }
                            catch { }

                            // when add finish, clost port
                            try
                            {
                                 // Only Gateway "1" devices got a master. The port is closed
                                 // afterwards either way, so the next device can reconfigure it.
                                 if ( listSearchedDev[j].Gateway != "0") master.Dispose();
                                if (comPort != null)
                                {
                                    comPort.Close();
                                }
                            }
                            catch { }
                            #endregion
                            // Registers the device under the key built from the checked line, with
                            // the line settings recorded during the search.
                            project.AddDevice(strDev, listSearchedDev[j].IP, listSearchedDev[j].Mask, listSearchedDev[j].Gateway, "0.0.0.0", "", listSearchedDev[j].Alias, listSearchedDev[j].Name, strModuleNumber, "", listSearchedDev[j].COMPort, listSearchedDev[j].Baudrate.ToString(), listSearchedDev[j].theParity.ToString(), listSearchedDev[j].Databit.ToString(), listSearchedDev[j].StopBit.ToString(),false,0);

                            break;
                        }
                    }
                    #endregion

                    #region add milarex
                    // Adds the listSearchedDevM entry whose text matches the current checked line,
                    // with a key parsed from that line.
                    for (int j = 0; j < listSearchedDevM.Count; j++)
                    {
                        string sDevM = cbCOMDev.CheckedItems[i].ToString();
                        if (!sDevM.StartsWith(listSearchedDevM[j].Alias.Replace(" [:", " [" + listSearchedDevM[j].COMPort + ":") + "]")) continue;
                        // Takes three characters from index 3 of the line as the start of the key,
                        // instead of the full name.
                        string strIP = sDevM.Substring(3, 3);

                        string strCOMPort = sDevM.Substring(sDevM.IndexOf("["), sDevM.IndexOf("]") - sDevM.IndexOf("["));
                        string strModuleNumber = sDevM.Substring(sDevM.IndexOf("-") + 6, sDevM.IndexOf(" ") - sDevM.IndexOf("-") - 6);
                        string ss = "-" + int.Parse(strModuleNumber).ToString("d3");

                        string strDev = (strIP + strCOMPort + ss);

                        project.AddDevice(strDev, listSearchedDevM[j].IP, listSearchedDevM[j].Mask, listSearchedDevM[j].Gateway, "0.0.0.0", "", listSearchedDevM[j].Alias, listSearchedDevM[j].Name, strModuleNumber, "", listSearchedDevM[j].COMPort, listSearchedDevM[j].Baudrate.ToString(), listSearchedDevM[j].theParity.ToString(), listSearchedDevM[j].Databit.ToString(), listSearchedDevM[j].StopBit.ToString(),false,0);
                        break; 
                    }
                    #endregion
                }

                // Saving once after the loop writes all added devices together. The data-range
                // step above has already saved for each device that had records.
                project.Save();

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Caps the checked lines at ModuleLimits minus the devices already present, never below
        /// zero. ItemCheck fires before the state changes, so the count excludes the item being
        /// toggled. With a limit of 10 and 8 present, a third check is forced back to unchecked.
        /// </summary>
        private void cbCOMDev_ItemCheck(object sender, ItemCheckEventArgs  e)
        {
            int checkedcount = 0;

            int unadd = ModuleLimits - listDevice.Count;
            if (unadd <= 0) unadd = 0;
            for (int i = 0; i < this.cbCOMDev.Items.Count; i++)
            {
                if (this.cbCOMDev.GetItemChecked(i))
                    checkedcount++;
            }
            if (checkedcount >= unadd)
            {
                if ( e.CurrentValue == CheckState.Unchecked)
                {
                   e.NewValue = CheckState.Unchecked;
                    // After the first check event, cbCOMDev_new refers to cbCOMDev, so a refused
                    // check returns here without updating nowindex.
                    if (cbCOMDev_new == cbCOMDev)
                    {
                        return;
                    }
                }
            }

            nowindex = e.Index;
            cbCOMDev_new = cbCOMDev;
        }

        /// <summary>
        /// components holds comPort, so disposing the form also releases the serial port.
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
        /// Lays out the form and wires the ItemCheck, Click, Load and FormClosing handlers. The
        /// defaults are a 100 ms timeout and slave IDs 1 to 10; Add returns OK and Cancel returns
        /// Cancel as the dialog result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbCOMDev = new System.Windows.Forms.CheckedListBox();
            this.btnAddDevice = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbPorts = new System.Windows.Forms.ComboBox();
            this.lbCOM = new System.Windows.Forms.Label();
            this.comPort = new System.IO.Ports.SerialPort(this.components);
            this.lbBaud = new System.Windows.Forms.Label();
            this.lbParity = new System.Windows.Forms.Label();
            this.cmbBaud = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.lbTimeout = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbSlavefrom = new System.Windows.Forms.Label();
            this.txtSlaveStart = new System.Windows.Forms.TextBox();
            this.txtSlaveEnd = new System.Windows.Forms.TextBox();
            this.lbSlaveTo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbCOMDev
            // 
            this.cbCOMDev.CheckOnClick = true;
            this.cbCOMDev.FormattingEnabled = true;
            this.cbCOMDev.HorizontalScrollbar = true;
            this.cbCOMDev.Location = new System.Drawing.Point(13, 106);
            this.cbCOMDev.Margin = new System.Windows.Forms.Padding(4);
            this.cbCOMDev.Name = "cbCOMDev";
            this.cbCOMDev.Size = new System.Drawing.Size(234, 246);
            this.cbCOMDev.TabIndex = 0;
            this.cbCOMDev.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.cbCOMDev_ItemCheck);
            // 
            // btnAddDevice
            // 
            this.btnAddDevice.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAddDevice.Location = new System.Drawing.Point(265, 159);
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.Size = new System.Drawing.Size(94, 48);
            this.btnAddDevice.TabIndex = 1;
            this.btnAddDevice.Text = "Add";
            this.btnAddDevice.UseVisualStyleBackColor = true;
            this.btnAddDevice.Click += new System.EventHandler(this.btnAddDevice_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 48);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(265, 106);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(94, 46);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbPorts
            // 
            this.cmbPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPorts.FormattingEnabled = true;
            this.cmbPorts.Location = new System.Drawing.Point(102, 6);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Size = new System.Drawing.Size(85, 24);
            this.cmbPorts.TabIndex = 4;
            // 
            // lbCOM
            // 
            this.lbCOM.AutoSize = true;
            this.lbCOM.Location = new System.Drawing.Point(9, 9);
            this.lbCOM.Name = "lbCOM";
            this.lbCOM.Size = new System.Drawing.Size(71, 16);
            this.lbCOM.TabIndex = 5;
            this.lbCOM.Text = "COM Port:";
            // 
            // lbBaud
            // 
            this.lbBaud.AutoSize = true;
            this.lbBaud.Location = new System.Drawing.Point(9, 42);
            this.lbBaud.Name = "lbBaud";
            this.lbBaud.Size = new System.Drawing.Size(73, 16);
            this.lbBaud.TabIndex = 6;
            this.lbBaud.Text = "Baudrate:";
            // 
            // lbParity
            // 
            this.lbParity.AutoSize = true;
            this.lbParity.Location = new System.Drawing.Point(193, 42);
            this.lbParity.Name = "lbParity";
            this.lbParity.Size = new System.Drawing.Size(44, 16);
            this.lbParity.TabIndex = 7;
            this.lbParity.Text = "Parity:";
            // 
            // cmbBaud
            // 
            this.cmbBaud.FormattingEnabled = true;
            this.cmbBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaud.Location = new System.Drawing.Point(104, 39);
            this.cmbBaud.Name = "cmbBaud";
            this.cmbBaud.Size = new System.Drawing.Size(83, 24);
            this.cmbBaud.TabIndex = 8;
            // 
            // cmbParity
            // 
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "None, 1 Stop",
            "None, 2 Stop",
            "Odd",
            "Even"});
            this.cmbParity.Location = new System.Drawing.Point(259, 39);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(108, 24);
            this.cmbParity.TabIndex = 9;
            // 
            // lbTimeout
            // 
            this.lbTimeout.AutoSize = true;
            this.lbTimeout.Location = new System.Drawing.Point(193, 9);
            this.lbTimeout.Name = "lbTimeout";
            this.lbTimeout.Size = new System.Drawing.Size(60, 16);
            this.lbTimeout.TabIndex = 10;
            this.lbTimeout.Text = "Timeout:";
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(273, 6);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(62, 27);
            this.txtTimeout.TabIndex = 11;
            this.txtTimeout.Text = "100";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(341, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 16);
            this.label5.TabIndex = 12;
            this.label5.Text = "ms";
            // 
            // lbSlavefrom
            // 
            this.lbSlavefrom.AutoSize = true;
            this.lbSlavefrom.Location = new System.Drawing.Point(9, 75);
            this.lbSlavefrom.Name = "lbSlavefrom";
            this.lbSlavefrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbSlavefrom.Size = new System.Drawing.Size(122, 16);
            this.lbSlavefrom.TabIndex = 13;
            this.lbSlavefrom.Text = "Slave ID from:";
            this.lbSlavefrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSlaveStart
            // 
            this.txtSlaveStart.Location = new System.Drawing.Point(152, 72);
            this.txtSlaveStart.Name = "txtSlaveStart";
            this.txtSlaveStart.Size = new System.Drawing.Size(81, 27);
            this.txtSlaveStart.TabIndex = 14;
            this.txtSlaveStart.Text = "1";
            // 
            // txtSlaveEnd
            // 
            this.txtSlaveEnd.Location = new System.Drawing.Point(285, 72);
            this.txtSlaveEnd.Name = "txtSlaveEnd";
            this.txtSlaveEnd.Size = new System.Drawing.Size(82, 27);
            this.txtSlaveEnd.TabIndex = 15;
            this.txtSlaveEnd.Text = "10";
            // 
            // lbSlaveTo
            // 
            this.lbSlaveTo.AutoSize = true;
            this.lbSlaveTo.Location = new System.Drawing.Point(239, 75);
            this.lbSlaveTo.Name = "lbSlaveTo";
            this.lbSlaveTo.Size = new System.Drawing.Size(20, 16);
            this.lbSlaveTo.TabIndex = 16;
            this.lbSlaveTo.Text = "to";
            // 
            // frmSearchCOMDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 374);
            this.Controls.Add(this.lbSlaveTo);
            this.Controls.Add(this.txtSlaveEnd);
            this.Controls.Add(this.txtSlaveStart);
            this.Controls.Add(this.lbSlavefrom);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTimeout);
            this.Controls.Add(this.lbTimeout);
            this.Controls.Add(this.cmbParity);
            this.Controls.Add(this.cmbBaud);
            this.Controls.Add(this.lbParity);
            this.Controls.Add(this.lbBaud);
            this.Controls.Add(this.lbCOM);
            this.Controls.Add(this.cmbPorts);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbCOMDev);
            this.Controls.Add(this.btnAddDevice);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchCOMDevices";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search COM Devices";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearchCOMDevices_FormClosing);
            this.Load += new System.EventHandler(this.frmSearchCOMDevices_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
