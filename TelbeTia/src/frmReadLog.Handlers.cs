/*
 * Reads logged records from a list of devices and manages their record counters, over Modbus RTU,
 * Modbus TCP on port 502, or a text-command serial link for 100T units and the CO2 meter. The
 * Start button toggles a logging run started by StartLog; stopping it aborts that thread and, when
 * Update_MDB is set, updates each device's query time in its database. The Records and Clear
 * buttons each open a one-off connection for the selected device, act on it, and close every
 * connection they opened. Both serial helpers use the shared comPort field, which the button
 * handlers reset and reopen first, and the shared tick fields t1 and t2. The Set* methods let
 * worker threads update the form's labels and button text.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;


using System.Data.SQLite;
using System.Net.NetworkInformation;

using Modbus.Device;

namespace TelbeTia
{
    public partial class frmReadLog : Form
    {
        /// <summary>
        /// Stays null until the first hover over the picture box; Dispose releases it because it is
        /// not added to the components container.
        /// </summary>
        private ToolTip hoverToolTip;

        #region 適用100T X台的部分
        /// <summary>
        /// Sends one text command over the open comPort and returns everything received in a time
        /// window after it. If the port is closed, it returns the one-character marker built from
        /// Function.HexToAscii(02) instead of a reply.
        /// </summary>
        private string Read100TLogComm(string buffer, int lognum)
        {            
            bool bEND;
            string returnstring = "";

            if(comPort.IsOpen)
            {
                // Drops bytes left over from an earlier exchange so they are not mixed into this
                // reply.
                if (comPort.BytesToRead > 0)
                {
                    string tempbyte = comPort.ReadExisting(); //先清空buffer
                }

                bEND = false;
                comPort.WriteLine(buffer + Function.HexToAscii(13) + Function.HexToAscii(10));

                // The wait grows with the number of records asked for. For example, lognum 60
                // gives a 1020 ms sleep and then the 1000 ms collection window, about 2 s in all.
                // Bytes that arrive during the sleep stay in the port's buffer and are picked up
                // by the first ReadExisting.
                Thread.Sleep(lognum * 17);
                t1 = GetTickCount();

                while (!bEND)
                {                    
                    if (comPort.BytesToRead > 0)
                    {
                        returnstring += comPort.ReadExisting();
                    }
                    t2 = GetTickCount();
                    // This loop spins without sleeping and ends 1000 ms after the wait above,
                    // no matter how much data has come in. A reply that is still arriving
                    // after that is cut off, and the caller gets only what came before.
                    if (t2 - t1 > 1000)
                    {
                        bEND = true;
                    }               
                }

                return returnstring;
            }
            else
            {
                return Function.HexToAscii(02);
            }
        }

        /// <summary>
        /// Same exchange as Read100TLogComm but with no wait before collecting. Here t1 is taken
        /// before the write, so the 1000 ms window also covers the time spent writing. A closed
        /// port gives the same HexToAscii(02) marker.
        /// </summary>
        private string sendCommandToCOM(string buffer)
        {
            bool bEND;
            string returnstring = "";

            if (comPort.IsOpen)
            {
                if (comPort.BytesToRead > 0)
                {
                    string tempbyte = comPort.ReadExisting(); //先清空buffer
                }

                bEND = false;
                t1 = GetTickCount();
                comPort.WriteLine(buffer + Function.HexToAscii(13) + Function.HexToAscii(10));
                while (!bEND)
                {
                    if (comPort.BytesToRead > 0)
                    {
                        returnstring += comPort.ReadExisting();
                    }
                    t2 = GetTickCount();
                    if (t2 - t1 > 1000)
                    {
                        bEND = true;
                    }
                }

                return returnstring;
            }
            else
            {
                return Function.HexToAscii(02);
            }
        }

        /// <summary>
        /// Toggles on bLogging. The first click marks a run as going and calls StartLog; the next
        /// click stops that run and finishes up.
        /// </summary>
        private void btStart_Click(object sender, EventArgs e)
        {
            if (!bLogging)
            {
                bLogging = true;
                fm.ReadLogIsGoing = true;
                btStart.Text = btStartAbortText;
                StartLog();
            }
            else
            {
                bLogging = false;
                // The port is closed right after the logging thread is stopped, so nothing else is
                // still using it.
                threadStartLog.Abort();
                if (comPort != null) comPort.Close();
                this.Cursor = Cursors.WaitCursor;
                // Runs once per device and assumes listMAC, listName, listSlaveID and listtGW hold
                // at least as many entries as listIP, all in the same order.
                if (Update_MDB)
                {
                    DateTime date = new DateTime();
                    string GW_name_Mac="";

                    for (int i = 0; i < listIP.Count; i++)
                    {
                        DL_Database dl = new DL_Database(listMAC[i], listName[i], Update_MDB, listSlaveID[i], listtGW[i],fm.log);
                        dl.project = project;
                        dl.log = fm.log;
                        // For gateway devices the key is the MAC plus the slave ID in decimal. For
                        // example, slave 12 gives "MAC_12"; other devices use the MAC alone.
                        if (listtGW[i])
                            GW_name_Mac = listMAC[i] +"_"+ Convert.ToString(listSlaveID[i]);
                        else
                            GW_name_Mac = listMAC[i];

                        date = dl.GetRecordLast(GW_name_Mac);
                        // The query time is updated only when the last record's date has a year
                        // after 2000.
                        if (date.Year > 2000)
                        {
                            dl.UpdateQueryTime(GW_name_Mac);
                        }
                    }
                }            
                // The cursor and the running flag are reset only on this stop path, after every
                // device has been handled.
                this.Cursor = Cursors.Default;
                fm.ReadLogIsGoing = false;
                btStart.Text = btStartText;
                fm.log.WriteLine("Finish to Read Log!!");
            }
        }

        /// <summary>
        /// May be called from any thread; Invoke runs it again on the UI thread and waits for it.
        /// The shown number is one-based. For example, index 0 with three devices shows ": 1/3".
        /// </summary>
        public void SetDeviceCount(int index)
        {
            if (labDeviceCount.InvokeRequired)
            {
                labDeviceCount.Invoke(new Action<int>(SetDeviceCount), new object[] { index });
            }
            else
                labDeviceCount.Text = labDeviceCountText + ": " + (index + 1).ToString() + "/" + listIP.Count.ToString();
        }

        /// <summary>
        /// When IsNewData is true, 20 is added to the index before it is shown. For example, index
        /// 40 of 100 shows ": 60/100"; with IsNewData false it shows ": 40/100".
        /// </summary>
        public void SetDataCount(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long,bool>(SetDataCount), new object[] { index, count,IsNewData });
            }
            else
                if (IsNewData)
                    labDataCount.Text = labDataCountText + ": " + (index + 20).ToString() + "/" + count.ToString();
                else
                    labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }

        /// <summary>
        /// Shows the index with no offset, whatever the data.
        /// </summary>
        public void SetDataCountDL100(long index, long count)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long>(SetDataCountDL100), new object[] { index, count });
            }
            else
                    labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }

        /// <summary>
        /// Same display as SetDataCount, including the 20 added for new data.
        /// </summary>
        public void SetDataCountDL101(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCountDL101), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 20).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }

        /// <summary>
        /// Adds 17 for new data. For example, index 17 of 50 shows ": 34/50".
        /// </summary>
        public void SetDataCount_DL303(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCount_DL303), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 17).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }
        /// <summary>
        /// Adds 6 for new data. For example, index 0 of 12 shows ": 6/12".
        /// </summary>
        public void SetDataCount_CL223(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCount_CL223), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 6).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }
        /// <summary>
        /// Adds 7 for new data, the same offset as SetDataCount_DL1038.
        /// </summary>
        public void SetDataCount_DL1023(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCount_DL1023), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 7).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }
        /// <summary>
        /// Adds 7 for new data. For example, index 7 of 70 shows ": 14/70".
        /// </summary>
        public void SetDataCount_DL1038(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCount_DL1038), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 7).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }
        /// <summary>
        /// Adds 15 for new data. For example, index 30 of 90 shows ": 45/90".
        /// </summary>
        public void SetDataCount_CL213(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCount_CL213), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 15).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }
        /// <summary>
        /// The offset for new data is 5, as the suffix of the name says. The same pattern holds for
        /// _8 and _12.
        /// </summary>
        public void SetDataCount_5(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCount_5), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 5).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }
        /// <summary>
        /// Adds 8 for new data. For example, index 8 of 80 shows ": 16/80".
        /// </summary>
        public void SetDataCount_8(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCount_8), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 8).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }
        /// <summary>
        /// Adds 12 for new data. For example, index 24 of 48 shows ": 36/48".
        /// </summary>
        public void SetDataCount_12(long index, long count, bool IsNewData)
        {
            if (labDataCount.InvokeRequired)
            {
                labDataCount.Invoke(new Action<long, long, bool>(SetDataCount_12), new object[] { index, count, IsNewData });
            }
            else
                if (IsNewData)
                labDataCount.Text = labDataCountText + ": " + (index + 12).ToString() + "/" + count.ToString();
            else
                labDataCount.Text = labDataCountText + ": " + index.ToString() + "/" + count.ToString();
        }
        #endregion

        /// <summary>
        /// Clears the count shown, so it is never read as the newly selected device's count.
        /// </summary>
        private void cbDevices_SelectedIndexChanged(object sender, EventArgs e)
        {

            labRecords.Text = "";
        }

        /// <summary>
        /// Opens a connection that fits the selected device's protocol, reads its record count into
        /// labRecords, and then closes all it opened. Reading and showing are on the UI thread, so
        /// the form is blocked for the length of the exchange.
        /// </summary>
        private void btRecords_Click(object sender, EventArgs e)
        {
            int index = cbDevices.SelectedIndex;
            double count = 0;

            string strBuffer;
            string buffer;
            string arg;
            int tempdata = 0;
            ModbusMaster master = null;
            TcpClient client = null;
            // Resets the shared field so that a port from an earlier action is never reused;
            // sendCommandToCOM reads the port set here.
            comPort = null;
            byte slaveId = 1;
            if (listProtocol[index] == "RTU") //RS485 or RTU
            {
                try
                {
                    // The slave ID is the part of the stored name after the first underscore, read
                    // as hex. For example, "…_1A" gives slave 26. A value above 0xFF makes
                    // Convert.ToByte throw, and the catch below reports it to the user.
                    string temp = listMAC[index].Substring(listMAC[index].IndexOf("_") + "_".Length);
                    slaveId = Convert.ToByte(Convert.ToInt32(temp, 16));

                    comPort = new SerialPort();
                    comPort.PortName = listIP[index];
                    comPort.BaudRate = listBaudRate[index];
                    comPort.Parity = listParity[index];
                    comPort.DataBits = listDataBit[index];
                    comPort.StopBits = listStopBit[index];

                    if (comPort.IsOpen) comPort.Close();
                    while (!comPort.IsOpen) comPort.Open();
                }
                catch (Exception xcpt)
                {
                    Console.WriteLine("Open COM error!" + xcpt.Message);
                    if (comPort != null) comPort.Dispose();
                    MessageBox.Show(Language.GetValue("frmRdLog", "Message54"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The RTU master is created only after the port setup above succeeded; a failure
                // there has already been reported to the user.
                master = ModbusSerialMaster.CreateRtu(comPort);
                master.Transport.Retries = 0;   //don't have to do retries
                // The serial master waits 300 ms per reply; the TCP master below waits 1500 ms.
                master.Transport.ReadTimeout = 300;
            }
            else if (listProtocol[index] == "100T")
            {
                try
                {
                    // Parses the slave ID the same way as the RTU branch. Unlike that branch, a
                    // failure here is only written to the console; no message is shown, and the
                    // method goes on.
                    string temp = listMAC[index].Substring(listMAC[index].IndexOf("_") + "_".Length);
                    slaveId = Convert.ToByte(Convert.ToInt32(temp, 16));

                    comPort = new SerialPort();
                    comPort.PortName = listIP[index];
                    comPort.BaudRate = listBaudRate[index];
                    comPort.Parity = listParity[index];
                    comPort.DataBits = listDataBit[index];
                    comPort.StopBits = listStopBit[index];
                    // A large read buffer and a short read timeout are set before opening.
                    // DiscardInBuffer after Open drops any bytes already waiting.
                    comPort.ReadTimeout = 300;
                    comPort.ReadBufferSize = 250000;
                    Thread.Sleep(100);
                    if (comPort.IsOpen) comPort.Close();
                    comPort.Open();
                    comPort.DiscardInBuffer();
                }
                catch (Exception xcpt)
                {
                    Console.WriteLine("Open COM error!" + xcpt.Message);
                }
            }
            else
            {
                client = new TcpClient();
                // Waits at most 1000 ms for the connection. Only whether the attempt has completed
                // is checked here before the master is created.
                IAsyncResult ar = client.BeginConnect(listIP[index], 502, null, null);
                ar.AsyncWaitHandle.WaitOne(1000, true);
                if (!ar.IsCompleted)
                {
                    client.Close();
                    MessageBox.Show(Language.GetValue("frmRdLog", "Message54"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                master = ModbusIpMaster.CreateIp(client);
                master.Transport.Retries = 0;   //don't have to do retries
                master.Transport.ReadTimeout = 1500;
                slaveId = listSlaveID[index];
            }

            try
            {
                ushort[] register = new ushort[2];
                long countRecords = 0;                
                if (listName[index] == "MDBForAip_kLinker")
                {
                    ushort[] register1 = new ushort[2];                    
                    // For this device the count is the first of the two registers read at 65523;
                    // the second is not used.
                    register = master.ReadHoldingRegisters(slaveId, 65523, 2);                   
                    countRecords = register[0];
                }
                else if (listName[index] == "CO2MeterKuntze") //co2 meter                
                {
                    // Sends a text command, not Modbus, through the serial port. For example,
                    // slave 3 gives "*0003RSTD". The four characters at offset 3 of the reply are
                    // parsed as hex. A reply shorter than 7 characters throws, and the outer catch
                    // shows the error message.
                    strBuffer = sendCommandToCOM("*" + slaveId.ToString("D4") + "RSTD");
                    buffer = strBuffer.Substring(3, 4);
                    tempdata = Convert.ToInt32(buffer, 16);     //Co2 data                
                    countRecords = Convert.ToInt32(buffer, 16);
                }
                else
                {
                    try
                    {
                        // If this read fails the exception is passed on to the outer catch, which
                        // shows the error message instead of a record count.
                        register = master.ReadHoldingRegisters(slaveId, 870, 2);                           
                        // Register 871 is the high word and 870 the low word. For example,
                        // [0x0005, 0x0001] gives 0x00010005 = 65541.
                        countRecords = ((UInt32)((register[1] << 16) | register[0]));
                    }
                    catch (Exception xcpt1)
                    {
                        throw;
                    }
                }
                labRecords.Text = countRecords.ToString();
            }
            catch (Exception xcpt)
            {
                MessageBox.Show(Language.GetValue("frmRdLog", "Message54"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);               
            }

            try
            {
                // No master is created for 100T, so Dispose is skipped there. Errors during
                // cleanup are ignored so the handler always returns.
                if (listProtocol[index] != "100T") master.Dispose();
                if (client != null) client.Close();
                if (comPort != null)
                {
                    comPort.Close();
                    comPort.Dispose();
                }
            }
            catch (Exception xcpt)
            {
            }
        }

        /// <summary>
        /// Clears the selected device's stored records once the user answers Yes. Any other answer
        /// returns before any connection is opened. Connection setup and cleanup follow
        /// btRecords_Click.
        /// </summary>
        private void btClear_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show(Language.GetValue("frmRdLog", "Message74"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Error)) return;
            
            int index = cbDevices.SelectedIndex;

            ModbusMaster master = null;
            TcpClient client = null;
            comPort = null;
            byte slaveId = 1;
            if (listProtocol[index] == "RTU") //RS485 or RTU
            {
                try
                {
                    string temp = listMAC[index].Substring(listMAC[index].IndexOf("_") + "_".Length);
                    slaveId = Convert.ToByte(Convert.ToInt32(temp, 16));

                    comPort = new SerialPort();
                    comPort.PortName = listIP[index];
                    comPort.BaudRate = listBaudRate[index];
                    comPort.Parity = listParity[index];
                    comPort.DataBits = listDataBit[index];
                    comPort.StopBits = listStopBit[index];

                    if (comPort.IsOpen) comPort.Close();
                    while (!comPort.IsOpen) comPort.Open();
                }
                catch (Exception xcpt)
                {
                    Console.WriteLine("Open COM error!" + xcpt.Message);
                    if (comPort != null) comPort.Dispose();
                    MessageBox.Show(Language.GetValue("frmRdLog", "Message54"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                master = ModbusSerialMaster.CreateRtu(comPort);
                master.Transport.Retries = 0;   //don't have to do retries
                master.Transport.ReadTimeout = 300;
            }
            else if (listProtocol[index] == "100T")
            {
                try
                {
                    string temp = listMAC[index].Substring(listMAC[index].IndexOf("_") + "_".Length);
                    slaveId = Convert.ToByte(Convert.ToInt32(temp, 16));

                    comPort = new SerialPort();
                    comPort.PortName = listIP[index];
                    comPort.BaudRate = listBaudRate[index];
                    comPort.Parity = listParity[index];
                    comPort.DataBits = listDataBit[index];
                    comPort.StopBits = listStopBit[index];
                    comPort.ReadTimeout = 300;
                    comPort.ReadBufferSize = 250000;
                    Thread.Sleep(100);
                    if (comPort.IsOpen) comPort.Close();
                    comPort.Open();
                    comPort.DiscardInBuffer();
                }
                catch (Exception xcpt)
                {
                    Console.WriteLine("Open COM error!" + xcpt.Message);
                }
            }
            else
            {
                client = new TcpClient();
                IAsyncResult ar = client.BeginConnect(listIP[index], 502, null, null);
                ar.AsyncWaitHandle.WaitOne(1000, true);
                if (!ar.IsCompleted)
                {
                    client.Close();
                    MessageBox.Show(Language.GetValue("frmRdLog", "Message54"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                master = ModbusIpMaster.CreateIp(client);
                master.Transport.Retries = 0;   //don't have to do retries
                master.Transport.ReadTimeout = 1500;
                slaveId = listSlaveID[index];
            }

            try
            {
                if (listName[index] == "MDBForAip_kLinker")
                {
                    ushort[] register = new ushort[2];                    
                    // For this device, writing coil 257 as true is the clear action.
                    master.WriteSingleCoil(slaveId, 257, true);                    
                }
                else if (listName[index] == "CO2MeterKuntze") //co2 Meter
                {
                    // Text command through the serial port. For example, slave 3 gives
                    // "*0003CLRD"; the reply is not checked.
                    sendCommandToCOM("*" + slaveId.ToString("D4") + "CLRD");
                }
                else
                {
                    try
                    {
                        ushort[] register = new ushort[2];
                        // The value read is thrown away, but if the device does not answer, this
                        // read throws before any write takes place. The two writes then leave
                        // register 875 at 1 after first setting it to 0.
                        register = master.ReadHoldingRegisters(slaveId, 875, 1);
                        master.WriteSingleRegister(slaveId, 875, 0);
                        master.WriteSingleRegister(slaveId, 875, 1);
                        register = null;                  
                    }   
                    catch (Exception xcpt1)
                    {
                        throw;
                    }
                }
            }
            catch (Exception xcpt)
            {
                MessageBox.Show(Language.GetValue("frmRdLog", "Message54"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);   
            }

            try
            {
                if (listProtocol[index] != "100T") master.Dispose();
                if (client != null) client.Close();
                if (comPort != null)
                {
                    comPort.Close();
                    comPort.Dispose();
                }
            }
            catch (Exception xcpt)
            {
            }
        }

        /// <summary>
        /// With ShowAlways false the tip shows only while the form is active. It appears after 500
        /// ms and hides after 5 s.
        /// </summary>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            if (hoverToolTip == null) hoverToolTip = new ToolTip();
            ToolTip t = hoverToolTip;
            // One ToolTip is created on the first hover and reused; it is attached to
            // pBtipReadRecord, not to the control that raised the event.
            t.AutoPopDelay = 5000;
            t.InitialDelay = 500;
            t.ReshowDelay = 500;
            t.ShowAlways = false;
            t.SetToolTip(pBtipReadRecord, Language.GetValue("frmRdLog", "Device_Setting_Form_127"));
        }

        #region 適用iProbe
        /// <summary>
        /// Lets a worker thread change the Start button's text; Invoke runs it again on the UI
        /// thread.
        /// </summary>
        public void SetBtText(string s)
        {
            if (btStart.InvokeRequired)
                btStart.Invoke(new Action<string>(SetBtText), new object[] { s });
            else
                btStart.Text = s;
        }
        #endregion

        /// <summary>
        /// Frees the ToolTip created in code alongside the designer components, and then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && hoverToolTip != null) hoverToolTip.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
