/*
 * Fills form controls with localized text, sets the clock of a queue of field devices from the PC,
 * and hands a second queue of devices to a database logging routine. Each queue is a set of
 * parallel lists, one per setting, so index i in every list describes the same device. StartTiming
 * runs SetTime on a new thread. SetTime opens a serial port or a TCP connection for each queued
 * device, writes the current date and time in the form that device takes, releases the connection
 * and finally clears bTimeing. StartLog decides from project settings and the license flag which
 * database targets are on and, if any is, runs ReadDataIntoDatabase on its own thread over the
 * second queue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.IO.Ports;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Modbus.Device;


namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region Functions - Time
        //================================================================
        //function: Change_lormeRaFloat
        //--read languge from: rm_lormeRaFloat.resx--
        //================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private frmiKANFloat Change_lormeRaFloat(String sLngPath, frmiKANFloat frm)
        {
            // Each control's text is looked up by resource name and key through Language.GetValue;
            // the form passed in is changed in place and returned so the caller can keep using the
            // same reference.
            frm.btWriteFloat.Text = Language.GetValue("rm_lormeRaFloat", /*"btWriteFloat.Text"*/"y3yH1GrK32ED4vUKMy8wLg==");
            frm.lbAddress.Text = Language.GetValue("rm_lormeRaFloat", /*"lbAddress.Text"*/"aWQuc4jnbvRXsa05XJpG9g==");
            frm.lbValue.Text = Language.GetValue("rm_lormeRaFloat", /*"lbValue.Text"*/"xWN8EO294w594ho8kp122w==");
            frm.lbDec.Text = Language.GetValue("rm_lormeRaFloat", /*"lbDec.Text"*/"2JJDHJFBhtpfHgl7THJo0A==");
            return frm;

        }

        //================================================================
        //function: Change_lormeRaInt
        //--read languge from: rm_lormeRaFloat.resx--
        //================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private frmiKANInt Change_lormeRaInt(String sLngPath, frmiKANInt frm)
        {
            // The write button and both labels read the same resource set and the same keys as the
            // float form, so the two forms show identical captions for these controls.
            frm.btWriteINT.Text = Language.GetValue("rm_lormeRaFloat", /*"btWriteINT.Text"*/"y3yH1GrK32ED4vUKMy8wLg==");
            frm.lbAddress.Text = Language.GetValue("rm_lormeRaFloat", /*"lbAddress.Text"*/"aWQuc4jnbvRXsa05XJpG9g==");
            frm.lbValue.Text = Language.GetValue("rm_lormeRaFloat", /*"lbValue.Text"*/"xWN8EO294w594ho8kp122w==");
            return frm;
        }

        //================================================================
        //function: Change_fmDev
        //================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private frmDeviceStat Change_fmDev(String sLngPath, frmDeviceStat frm)
        {
            // The form is returned unchanged, since no text is set for it here.
            return frm;
        }

        //================================================================
        //function: Chang_AirBoardLanguage
        //--read languge from: frmAirBoard.resx--
        //================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private frmAirBoard Chang_AirBoardLanguage(String sLngPath, frmAirBoard frm)
        {
            // Only the window caption is localized for this form.
            frm.Text = Language.GetValue("frmAirBoard", /*"Text"*/"TrSEo8DrxPJPMiotE+PV8Q==");
            return frm;
        }

        //================================================================
        //function: Chang_LicenseLanguage
        //--read languge from: frmLicense.resx--
        //================================================================
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private frmLicense Chang_LicenseLanguage(String sLngPath, frmLicense frmL)
        {
            // Four license controls get their text from the license resource set, and the same
            // form object is returned.
            frmL.lbLicenseStatus.Text = Language.GetValue("frmLicense", /*"lbLicenseStatus.Text"*/"9X7RFLfa+e6DT5w3CaQnMA==");
            frmL.lbModuleLimit.Text = Language.GetValue("frmLicense", /*"lbModuleLimit.Text"*/"M7e7U2R3/hHg36qRlE1/+Q==");
            frmL.btGetLicense.Text = Language.GetValue("frmLicense", /*"btGetLicense.Text"*/"puahsLlTRyWU+IkhV6kG6Q==");
            frmL.btRegisterLicense.Text = Language.GetValue("frmLicense", /*"btRegisterLicense.Text"*/"QzftWce3praE10/MGqoU0g==");
            return frmL;
        }

        /// <summary>
        /// Queues one device for clock setting by appending each argument to its own list. Every
        /// list must grow together so that SetTime can read all settings of device a at index a.
        /// Duplicates are not checked, so a device added twice is set twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddDeviceToReadTime(String ip, String mac, String devName, Int32 baud,Parity parity, Int32 databit, StopBits stopbit, String protocol, String alias, Byte slaveID,Boolean tgw)
        {
            listIPTime.Add(ip);
            listMACTime.Add(mac);
            listNameTime.Add(devName);
            listBaudRateTime.Add(baud);
            listParityTime.Add(parity);
            listDataBitTime.Add(databit);
            listStopBitTime.Add(stopbit);
            listProtocolTime.Add(protocol);
            listAliasTime.Add(alias);
            listSlaveIDTime.Add(slaveID);
            listtGWTime.Add(tgw);
        }
        /// <summary>
        /// Starts SetTime on a new foreground thread and returns at once, keeping the thread in
        /// threadTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartTiming()
        {
            threadTime = new Thread(SetTime);
            threadTime.Start();
        }
        /// <summary>
        /// Sends one text line on comPortTime, which SetTime must have opened first, and returns
        /// whatever text came back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String sendCommandToCOMTime(String buffer)
        {
            String bufferTemp = "";
            Boolean checkData;
            if (comPortTime.IsOpen == true)
            {
                // Input already waiting is read and dropped, so the reply collected below holds
                // only text that arrives after this command.
                if (comPortTime.BytesToRead > 0)
                {
                    String str = comPortTime.ReadExisting();
                }
                checkData = false;
                t1Time = GetTickCount();

                // A suffix string is appended to the command, and WriteLine then adds the port's
                // NewLine after it.
                comPortTime.WriteLine(buffer + /*"\r"*/"tj8YW+VXKCQDCUxujgZiTw==");
                // The loop polls without sleeping and does not stop early when a reply arrives. It
                // keeps appending received text until the tick count has moved more than 1000 ms
                // past t1Time, so each call takes about a second and returns an empty string if
                // the device sent nothing.
                while (checkData == false)
                {
                    if (comPortTime.BytesToRead > 0)
                    {
                        bufferTemp += comPortTime.ReadExisting();
                    }
                    t2Time = GetTickCount();
                    if ((t2Time - t1Time) > 1000)
                    {
                        checkData = true;
                    }
                }
                return bufferTemp;
            }
            else
            {
                // A closed port returns a fixed marker string in place of a reply.
                return /*"Transfer Fail"*/"7ayetqOMRQW7Qna7Q9NCHQ==";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetTime()
        {
            DateTime dt = new DateTime();
            if (listIPTime.Count > 0)
            {
                // Devices are handled one after another. A failure on one is logged or skipped,
                // and the loop moves on to the next.
                for (Int32 a = 0; a < listIPTime.Count; a++)
                {                    
                    ModbusMaster master = null;
                    TcpClient cl = null;
                    // comPortTime is cleared on each pass so that the null check and the cleanup
                    // below see only a port opened for this device.
                    comPortTime = null;
                    // Slave ID 1 is used for TCP devices, while serial devices take theirs from
                    // the MAC text.
                    Byte slaveID = 1;
                    if (listProtocolTime[a] == /*"Modbus RTU"*/"WbYe1O4durPZZODo0MPXhw==")
                    {
                        try
                        {
                            // The slave ID is the text after the separator in the stored MAC, read
                            // as hex: a remainder of "1F" gives 31. A value above FF makes
                            // Convert.ToByte throw before the port object exists, so comPortTime
                            // stays null and the device is skipped.
                            String subMac = listMACTime[a].Substring((listMACTime[a].IndexOf(/*" - "*/"Nj98snPfQ2MLrqAHxGzaLw==") + /*" - "*/"Nj98snPfQ2MLrqAHxGzaLw==".Length));
                            slaveID = Convert.ToByte(Convert.ToInt32(subMac, 16));
                            comPortTime = new SerialPort();
                            comPortTime.PortName = listIPTime[a];
                            comPortTime.BaudRate = listBaudRateTime[a];
                            comPortTime.Parity = listParityTime[a];
                            comPortTime.DataBits = listDataBitTime[a];
                            comPortTime.StopBits = listStopBitTime[a];
                            // Open is retried until IsOpen reports true, and an exception from
                            // Open leaves the loop through the catch below.
                            if (comPortTime.IsOpen == true) comPortTime.Close();
                            while (comPortTime.IsOpen == false) comPortTime.Open();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(/*"Port Error: "*/"CQrPqdBx//FDFAE/IWm1IA==" + e.Message);
                        }
                        if (comPortTime == null) continue;
                        // This serial branch drives the port through an RTU master with no retries
                        // and a 300 ms read timeout.
                        master = ModbusSerialMaster.CreateRtu(comPortTime);
                        master.Transport.Retries = 0;
                        master.Transport.ReadTimeout = 300;
                    }
                    else if (listProtocolTime[a] == /*"BACnet MSTP"*/"a8ftQp/M9SeC62iCEBF++Q==")
                    {
                        // This second serial branch opens the port itself and creates no master,
                        // so its device can be reached only through sendCommandToCOMTime.
                        try
                        {
                            String subMac = listMACTime[a].Substring((listMACTime[a].IndexOf(/*" - "*/"Nj98snPfQ2MLrqAHxGzaLw==") + /*" - "*/"Nj98snPfQ2MLrqAHxGzaLw==".Length));
                            slaveID = Convert.ToByte(Convert.ToInt32(subMac, 16));
                            comPortTime = new SerialPort();
                            comPortTime.PortName = listIPTime[a];
                            comPortTime.BaudRate = listBaudRateTime[a];
                            comPortTime.Parity = listParityTime[a];
                            comPortTime.DataBits = listDataBitTime[a];
                            comPortTime.StopBits = listStopBitTime[a];
                            comPortTime.ReadTimeout = 300;
                            // The receive buffer is enlarged, and bytes already waiting are
                            // discarded after the open, so later reads start with no earlier
                            // bytes.
                            comPortTime.ReadBufferSize = 250000;
                            Thread.Sleep(100);
                            if (comPortTime.IsOpen == true) comPortTime.Close();
                            comPortTime.Open();
                            comPortTime.DiscardInBuffer();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(/*"Port Error: "*/"CQrPqdBx//FDFAE/IWm1IA==" + e.Message);
                        }
                    }
                    else
                    {
                        cl = new TcpClient();
                        // Every other protocol connects over TCP to port 502, the standard Modbus
                        // TCP port, and waits at most 1000 ms. A connection that has not completed
                        // or did not succeed is closed, and the device is skipped.
                        IAsyncResult ar = cl.BeginConnect(listIPTime[a], 502, null, null);
                        ar.AsyncWaitHandle.WaitOne(1000, true);
                        if (!ar.IsCompleted || !cl.Connected)
                        {
                            cl.Close();
                            continue;
                        }
                        // The TCP master gets no retries and a 1500 ms read timeout, longer than
                        // the serial one.
                        master = ModbusIpMaster.CreateIp(cl);
                        master.Transport.Retries = 0;
                        master.Transport.ReadTimeout = 1500;
                    }
                    try
                    {
                        // The device name, not the protocol, decides which kind of time write is
                        // made.
                        if (listNameTime[a] == /*"airMON-IT"*/"nL867rJV5AlLhT2MkUZlcA==")
                        {
                            String temp = "";
                            String data24s = "";
                            dt = DateTime.Now;
                            // For this model the date is packed into six bytes with the year as an
                            // offset from 2000. Each byte is formatted as text and appended after
                            // the slave ID and a fixed prefix, forming one text command.
                            Byte[] writeValues24 = {
                                                    (Byte) (dt.Year-2000 ),
                                                    (Byte)byte.Parse(dt.Month.ToString()),
                                                    (Byte)byte.Parse(dt.Day.ToString()),
                                                    (Byte)byte.Parse(dt.Hour.ToString()),
                                                    (Byte)byte.Parse(dt.Minute.ToString()),
                                                    (Byte)byte.Parse(dt.Second.ToString())
                                                   };
                            foreach (Byte i in writeValues24)
                            {
                                SByte value = (SByte)i;
                                temp += String.Format(/*"{0:000}"*/"cFelr8asJ4rgxqqyqMcPDg==", value);
                            }
                            data24s = sendCommandToCOMTime("YBM" + slaveID.ToString(FormatString.Format) + /*"020030"*/"vzcRpELq4YgjzlRM2VnTTw==" + temp);
                        }
                        else if (listNameTime[a] == /*"airMON 5-3"*/"uFA24IXcLm4ovWfQ/RjedQ==")
                        {
                            dt = DateTime.Now;
                            UInt16[] data53 = {
                                                    (UInt16) (dt.Year ),
                                                    (UInt16)UInt16.Parse(dt.Month.ToString()),
                                                    (UInt16)UInt16.Parse(dt.Day.ToString()),
                                                    (UInt16)UInt16.Parse(dt.Hour.ToString()),
                                                    (UInt16)UInt16.Parse(dt.Minute.ToString()),
                                                    (UInt16)UInt16.Parse(dt.Second.ToString())
                                                   };
                        }
                        else
                        {
                            // Other devices receive six holding registers starting at address 864:
                            // the full year, then month, day, hour, minute and second.
                            dt = DateTime.Now;
                            UInt16[] data = {
                                                    (UInt16) (dt.Year ),
                                                    (UInt16)dt.Month,
                                                    (UInt16)dt.Day,
                                                    (UInt16)dt.Hour,
                                                    (UInt16)dt.Minute,
                                                    (UInt16)dt.Second
                                                   };
                            master.WriteMultipleRegisters(slaveID, 864, data);
                        }
                    }
                    catch (Exception)
                    {

                    }
                    // Any write error above is swallowed by the empty catch, so this cleanup runs
                    // for every device that got this far. The master is disposed except for the
                    // protocol whose branch never creates one, because the comparison uses that
                    // branch's literal.
                    if (listProtocolTime[a] != /*"BACnet MSTP"*/"a8ftQp/M9SeC62iCEBF++Q==") master.Dispose();
                    if (cl != null)
                        cl.Close();
                    // The port is closed and disposed on each pass, so the next device opens its
                    // own port.
                    if (comPortTime != null)
                    {
                        comPortTime.Close();
                        comPortTime.Dispose();
                    }
                }
            }
            // bTimeing is cleared only after every queued device has been tried, and also at once
            // when the queue is empty.
            bTimeing = false;
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddDeviceToRead(String ip, String mac, String devName, Int32 baud, Parity parity, Int32 databit, StopBits stopbit, String protocol, String alias, Byte slaveID,Boolean tgw)
        {
            // Queues one device for logging. As in AddDeviceToReadTime, all the lists grow
            // together and share one index.
            listIP.Add(ip);
            // For tgw devices only the first 15 characters of the MAC are kept. A shorter MAC
            // makes Remove throw ArgumentOutOfRangeException.
            if(tgw == true)
                listMAC.Add(mac.Remove(15));
            else
                listMAC.Add(mac);
            listName.Add(devName);
            listBaudRate.Add(baud);
            listParity.Add(parity);
            listDataBit.Add(databit);
            listStopBit.Add(stopbit);
            listProtocol.Add(protocol);
            // listAlias holds a composed label of device name, "@", alias and a suffix, while
            // listAlias_true keeps the alias as given. ReadDataIntoDatabase passes on the second
            // one.
            listAlias.Add(devName + "@" + alias + /*"-"*/"yIsPryaD6UizmOl6q2QiPA==");
            listAlias_true.Add(alias);
            listSlaveID.Add(slaveID);
            listtGW.Add(tgw);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartLog()
        {
            // The file database target is on when the DataBase setting equals the compared value
            // or is empty, so a project without that setting still logs to it.
            if(projectRL.GetSystem(/*"DataBase"*/"/WqM/ar0H7bWJtT6FBX6XA==")==/*"PC2MDB"*/"wgYLHPbzqgdPGXYoRBuBFA==" || projectRL.GetSystem(/*"DataBase"*/"/WqM/ar0H7bWJtT6FBX6XA==")=="")
                chkMDB = true;
            else 
                chkMDB = false;

            // The MySQL target is considered only when the license is enabled. It is on when its
            // setting equals the same value the DataBase check uses.
            if (isLicenseEnable == true)
            {
                if (projectRL.GetSystem(/*"MySQL"*/"zMO10P6JpYWTQZ8SLC/LyA==")==/*"PC2MDB"*/"wgYLHPbzqgdPGXYoRBuBFA==") 
                    chkMySQL = true;
                else 
                    chkMySQL = false;
            }
            else
                chkMySQL = false;

            // When both targets are off no thread is started. Otherwise ReadDataIntoDatabase runs
            // on a new foreground thread held in threadStartLog.
            if (chkMDB == false && chkMySQL == false) return;
            threadStartLog = new Thread(ReadDataIntoDatabase);
            threadStartLog.Start();            
        }

        // The thread body is frmReadLog's download, run on the devices queued here with the
        // choices StartLog made.
        void ReadDataIntoDatabase()
        {
            // A new frmReadLog gets the current project and a copy of every queued device in queue
            // order. Each list is read by the index of listIP, so all lists must be at least as
            // long as listIP.
            frmReadLog frm = new frmReadLog { project = projectRL };
            for (int i = 0; i < listIP.Count; i++)
                frm.AddDeviceToRead(listIP[i], listMAC[i], listName[i], listBaudRate[i], listParity[i], listDataBit[i], listStopBit[i], listProtocol[i], listAlias_true[i], listSlaveID[i], listtGW[i]);
            frm.ReadDataIntoDatabase(this, chkMDB, chkMySQL);
        }
    }

}
