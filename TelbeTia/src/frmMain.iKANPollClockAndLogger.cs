/*
 * Polls a list of network endpoints over Modbus TCP in a background loop, pushes device readings
 * to them as pairs of float registers, and shows the connection state of each endpoint in the
 * dgviKAN grid. It also sets the clock on every device in listDevice, over Modbus TCP, over Modbus
 * RTU on the shared comPort, or as an ASCII command on that port. It speaks alarm text and, on a
 * timer tick, starts time setting and logging when the hour changes. PolliKAN owns master_iKAN and
 * tcpClient_iKAN, and HexStringToFloat writes through master_iKAN, so it only works after PolliKAN
 * has connected. SetTimeFirst and sendCommandToCOM share comPort, so the port must be configured
 * and opened before a command is sent.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Speech.Synthesis;
using System.Threading;
using System.Windows.Forms;
using Modbus.Device;
using System.IO.Ports;
using MySql.Data.MySqlClient;
using System.Text;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs until bThreadAbort is set. Each pass goes through listiKAN and sleeps 500 ms per
        /// entry, so a pass over n entries takes at least n times 500 ms. An entry's Ticks is a
        /// countdown in passes, and the entry is polled only in a pass where Ticks is zero.
        /// Example: with 4 entries and iWaitforRetry of 10, an entry that has backed off is skipped
        /// for about 10 passes, which is at least 20 seconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PolliKAN()
        {
            //Dispose any previous connections
            while (!bThreadAbort)
            {
                // Closes the connection left over from the previous pass, so that none stays open
                // while the loop sleeps or waits.
                if (master_iKAN != null) master_iKAN.Dispose();
                if (tcpClient_iKAN != null) tcpClient_iKAN.Close();

                // With nothing to poll, the loop checks every 5 seconds whether entries have been
                // added or an abort has been requested.
                if (listiKAN.Count == 0)
                {
                    Application.DoEvents();
                    Thread.Sleep(5000);
                }
                else
                {
                    for (int i = 0; i < listiKAN.Count; i++)
                    {
                        Thread.Sleep(500);
                        // The entry is decremented first and then tested, so an entry whose Ticks
                        // drops from 1 to 0 is polled in the same pass.
                        if (listiKAN[i].Ticks > 0) listiKAN[i].Ticks--;
                        if (listiKAN[i].Ticks == 0)
                        {
                            // Entries whose MAC contains searchStr are never polled here.
                            if (listiKAN[i].MAC.IndexOf(searchStr) == -1)
                            {
                                #region
                                try
                                {
                                    //Creates TcpClient and ModbusMaster
                                    if (master_iKAN != null) master_iKAN.Dispose();
                                    if (tcpClient_iKAN != null) tcpClient_iKAN.Close();
                                    tcpClient_iKAN = new TcpClient();

                                    // Waits at most 3 seconds for the connect. A completed attempt
                                    // can still have failed, so Connected is checked as well as
                                    // IsCompleted.
                                    IAsyncResult result = tcpClient_iKAN.BeginConnect(listiKAN[i].IP, listiKAN[i].TCPPort, null, null);
                                    result.AsyncWaitHandle.WaitOne(3000, true);
                                    if (!result.IsCompleted || !tcpClient_iKAN.Connected)
                                    {
                                        tcpClient_iKAN.Close();
                                        // The first four failures in a row show "Retry". The fifth
                                        // shows "Not Connected", clears the count and sets Ticks
                                        // to iWaitforRetry, so the entry waits that many passes
                                        // before it is tried again.
                                        listiKAN[i].ErrorCount++;
                                        if (listiKAN[i].ErrorCount == 5)
                                        {
                                            listiKAN[i].ErrorCount = 0;
                                            dgviKAN.Rows[listiKAN[i].StatusRowIndex].Cells[1].Value = Language.GetValue("L0336", "Not Connected");
                                            dgviKAN.Rows[listiKAN[i].StatusRowIndex].Cells[1].Style.BackColor = Color.Red;
                                            listiKAN[i].Ticks = iWaitforRetry;
                                        }
                                        else
                                        {
                                            dgviKAN.Rows[listiKAN[i].StatusRowIndex].Cells[1].Value = Language.GetValue("L0336", "Retry"); ;
                                            dgviKAN.Rows[listiKAN[i].StatusRowIndex].Cells[1].Style.BackColor = Color.Red;
                                        }
                                        // Skips to the next entry without creating a Modbus master
                                        // for this one.
                                        continue;
                                    }

                                    // With no retries and a 2-second read timeout, a device that
                                    // does not answer costs one timeout and then raises an
                                    // exception, which the catch below swallows.
                                    master_iKAN = ModbusIpMaster.CreateIp(tcpClient_iKAN);
                                    master_iKAN.Transport.Retries = 0;   //don't have to do retries
                                    master_iKAN.Transport.ReadTimeout = 2000;

                                    string strConnected;
                                    strConnected = Language.GetValue("L0336", "Connected");

                                    dgviKAN.Rows[listiKAN[i].StatusRowIndex].Cells[1].Value = strConnected;
                                    dgviKAN.Rows[listiKAN[i].StatusRowIndex].Cells[1].Style.BackColor = Color.White;

                                    // Readings are written only to entries whose WriteDevice
                                    // matches the resource string. WriteDeviceCount indexes
                                    // listDevice, so it must not exceed listDevice.Count. If it
                                    // does, the exception lands in the catch and the entry is
                                    // never marked "Updated".
                                    if (listiKAN[i].WriteDevice == StringResources.Get(52596))
                                    {
                                        for (int j = 0; j < listiKAN[i].WriteDeviceCount; j++)
                                        {
                                            // Each device takes 10 offset slots, holding five
                                            // values of two registers each, and HexStringToFloat
                                            // adds 128 to the offset. Example: device j = 1, value
                                            // CO2, gives offset 12, so the value goes to registers
                                            // 140 and 141.
                                            HexStringToFloat(listDevice[j].T, (j * 10));
                                            HexStringToFloat(listDevice[j].CO2, (j * 10) + 2);
                                            HexStringToFloat(listDevice[j].CO, (j * 10) + 4);
                                            HexStringToFloat(listDevice[j].H, (j * 10) + 6);
                                            HexStringToFloat(listDevice[j].pm25, (j * 10) + 8);
                                        }
                                    }

                                    // These two steps run only when every write succeeded. After
                                    // an exception, ErrorCount keeps its value and column 7 is
                                    // left unchanged.
                                    listiKAN[i].ErrorCount = 0;
                                    dgviKAN.Rows[listiKAN[i].StatusRowIndex].Cells[7].Value = Language.GetValue("L0337", "Updated");
                                }
                                catch (Exception)
                                {
                                }
                                #endregion
                            }
                            else
                            {
                            }
                        }
                    }
                }
            }
            // After the abort, the connections are closed in separate try blocks, so a failure
            // closing one still lets the other close.
            try
            {
                if (master_iKAN != null) master_iKAN.Dispose();
            }
            catch (Exception)
            { }

            try
            {
                if (tcpClient_iKAN != null) tcpClient_iKAN.Close();
            }
            catch (Exception)
            { }

            // Set only after both closes have been attempted, as the signal that the polling loop
            // has ended.
            bDisconnectedi = true;
        }

        /// <summary>
        /// Sends the current local time to each device in listDevice as six values: year, month,
        /// day, hour, minute and second. Devices whose MAC lacks searchStr are reached over TCP
        /// port 502 as slave 1. The others are reached through comPort, with the slave address
        /// taken from their MAC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetTimeFirst()
        {
            DateTime dtTimeCount = new DateTime();
            if (listDevice.Count > 0)
            {
                for (int i = 0; i < listDevice.Count; i++)
                {
                    ModbusMaster master = null;
                    TcpClient tcpClient = null;
                    byte slaveaddress = 1;
                    if (listDevice[i].MAC.IndexOf(searchStr) == -1)
                    {
                        try
                        {
                            tcpClient = new TcpClient();
                            IAsyncResult result = tcpClient.BeginConnect(listDevice[i].IP, 502, null, null);
                            // Only IsCompleted is checked, so a connect that completed but failed
                            // leaves the register write below to throw, and the exception is
                            // swallowed.
                            result.AsyncWaitHandle.WaitOne(1000, true);
                            if (!result.IsCompleted)
                            {
                                tcpClient.Close();
                                continue;
                            }
                            master = ModbusIpMaster.CreateIp(tcpClient);
                            master.Transport.Retries = 0;   //don't have to do retries
                            master.Transport.ReadTimeout = 1500;

                            dtTimeCount = DateTime.Now;
                            // The values go to registers 864 to 869 in order. Example: at
                            // 14:05:30, register 867 gets 14, register 868 gets 5 and register 869
                            // gets 30.
                            ushort[] dataFrame1 = new ushort[] { (UInt16)dtTimeCount.Year, (UInt16)dtTimeCount.Month, (UInt16)dtTimeCount.Day, (UInt16)dtTimeCount.Hour, (UInt16)dtTimeCount.Minute, (UInt16)dtTimeCount.Second };
                            master.WriteMultipleRegisters(slaveaddress, 864, dataFrame1);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // PortName cannot be changed while the port is open, so the port is closed
                        // before it is reconfigured.
                        if (comPort.IsOpen) comPort.Close();
                        // This branch reads the parallel lists listMAC, listIP, listBaudRate,
                        // listParity, listDataBit and listStopBit at index i, so they must line up
                        // entry for entry with listDevice.
                        if (listDevice[i].Gateway.IndexOf("Gateway") > -1)
                        {
                            try
                            {
                                string TheSlaveAddress;
                                // The slave address is the hex text after the first "00000000" in
                                // the MAC. Example: a MAC ending "000000001F" gives 0x1F, which is
                                // 31. If the hex value is over 255, ToByte throws, slaveaddress
                                // stays 1 and the port settings below are skipped.
                                TheSlaveAddress = listMAC[i].Substring(listMAC[i].IndexOf("00000000") + "00000000".Length);
                                slaveaddress = System.Convert.ToByte(System.Convert.ToInt32(TheSlaveAddress, 16));

                                comPort.PortName = listIP[i];
                                comPort.BaudRate = listBaudRate[i];
                                comPort.Parity = listParity[i];
                                comPort.DataBits = listDataBit[i];
                                comPort.StopBits = listStopBit[i];
                                if (comPort.IsOpen) comPort.Close();
                                // Repeats Open until the port reports open. An exception from Open
                                // leaves the loop and goes to the catch.
                                while (!comPort.IsOpen)
                                    comPort.Open();
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Serial Port error: " + ex.Message);
                            }
                            // The master is created even if port setup failed. Calls through it
                            // then throw, and the later catch swallows them.
                            master = ModbusSerialMaster.CreateRtu(comPort);
                            master.Transport.Retries = 0;   //don't have to do retries
                            master.Transport.ReadTimeout = 300;
                        }
                        else
                        {
                            try
                            {
                                string TheSlaveAddress;
                                TheSlaveAddress = listDevice[i].MAC.Substring(listDevice[i].MAC.IndexOf("00000000") + "00000000".Length);
                                slaveaddress = System.Convert.ToByte(System.Convert.ToInt32(TheSlaveAddress, 16));

                                comPort.PortName = listDevice[i].IP;
                                comPort.BaudRate = listDevice[i].Baudrate;
                                comPort.Parity = listDevice[i].theParity;
                                comPort.DataBits = listDevice[i].Databit;
                                comPort.StopBits = listDevice[i].StopBit;

                                // Waits 100 ms before reopening the port. DiscardInBuffer then
                                // drops bytes left over from earlier traffic, so they are not read
                                // as part of the reply.
                                comPort.ReadTimeout = 300;
                                comPort.ReadBufferSize = 250000;
                                Thread.Sleep(100);
                                if (comPort.IsOpen) comPort.Close();
                                comPort.Open();
                                comPort.DiscardInBuffer();
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Serial Port error: " + ex.Message);
                            }
                            master = ModbusSerialMaster.CreateRtu(comPort);
                            master.Transport.Retries = 0;   //don't have to do retries
                            master.Transport.ReadTimeout = 300;
                        }

                        try
                        {
                            // Devices named GELI get an ASCII command: "#", the slave address as
                            // two hex digits, "41", then six time bytes as hex. Example: slave 2
                            // at 09:30 gives "#0241..." with the bytes 09 and 1E in the hour and
                            // minute places.
                            if (listDevice[i].Name == "GELI")
                            {
                                string strDataBuffer = string.Empty;
                                string returnS = "";
                                dtTimeCount = DateTime.Now;
                                byte[] back = new byte[6];
                                back[0] = (byte)(dtTimeCount.Year - 2000);
                                back[1] = byte.Parse(dtTimeCount.Month.ToString());
                                back[2] = byte.Parse(dtTimeCount.Day.ToString());
                                back[3] = byte.Parse(dtTimeCount.Hour.ToString());
                                back[4] = byte.Parse(dtTimeCount.Minute.ToString());
                                back[5] = byte.Parse(dtTimeCount.Second.ToString());
                                foreach (byte sp in back)
                                {
                                    // The cast to sbyte leaves the two hex digits unchanged while
                                    // each value is below 128, and year minus 2000, month, day,
                                    // hour, minute and second all are.
                                    sbyte sb = (sbyte)sp;
                                    strDataBuffer += string.Format("{0:X2}", sb);
                                }
                                returnS = sendCommandToCOM("#" + slaveaddress.ToString("X2") + "41" + strDataBuffer);
                            }
                            else if (listDevice[i].Name == "JK")
                            {
                                dtTimeCount = DateTime.Now;
                                ushort[] dataFrame = new ushort[] { (UInt16)dtTimeCount.Year, (UInt16)dtTimeCount.Month, (UInt16)dtTimeCount.Day, (UInt16)dtTimeCount.Hour, (UInt16)dtTimeCount.Minute, (UInt16)dtTimeCount.Second };
                            }
                            else
                            {
                                // Other serial devices get the same six-register write at 864 as
                                // the TCP path, sent to their own slave address.
                                dtTimeCount = DateTime.Now;
                                ushort[] dataFrame = new ushort[] { (UInt16)dtTimeCount.Year, (UInt16)dtTimeCount.Month, (UInt16)dtTimeCount.Day, (UInt16)dtTimeCount.Hour, (UInt16)dtTimeCount.Minute, (UInt16)dtTimeCount.Second };
                                master.WriteMultipleRegisters(slaveaddress, 864, dataFrame);
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }

                    // Each device's master, TCP client and port are closed before the next device,
                    // so every device starts from a newly configured port. A master on a device
                    // whose Gateway is "Serial" is not disposed here.
                    if (listDevice[i].Gateway != "Serial" && master != null)
                        master.Dispose();

                    if (tcpClient != null) tcpClient.Close();

                    if (comPort != null)
                    {
                        comPort.Close();
                    }
                }
            }
        }

        /// <summary>
        /// IsTextToSpeechRunning is true while the message is being spoken. The text is looked up
        /// under "L0312" with the alarm text as fallback, and the "&lt;value&gt;" and
        /// "&lt;Alias&gt;" placeholders are replaced with the given values. When IsSynthesizerMatch
        /// is false, a fixed suffix is appended to the fallback text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TextToSpeech(string Alias, string alarm, string value)
        {
            try
            {
                IsTextToSpeechRunning = true;
                if (IsSynthesizerMatch)
                    synthesizer.Speak(string.Format("{0}", Language.GetValue("L0312", alarm).Replace("<value>", value).Replace("<Alias>", Alias)));
                else
                    synthesizer.Speak(string.Format("{0}", Language.GetValue("L0312", alarm + " 造成超过上限").Replace("<value>", value).Replace("<Alias>", Alias)));

                // Speak returns only when speaking is done, so this wait normally ends at once.
                while (synthesizer.State == SynthesizerState.Speaking)
                {
                    Thread.Sleep(100);
                }
                IsTextToSpeechRunning = false;
            }
            catch (Exception ex)
            {
                // On failure, any queued asynchronous speech is cancelled, the flag is cleared so
                // callers are not left waiting, and the exception is logged with a timestamp.
                while (synthesizer.State == SynthesizerState.Speaking)
                {
                    synthesizer.SpeakAsyncCancelAll();
                }
                IsTextToSpeechRunning = false;
                DateTime dt1 = DateTime.Now;
                log.WriteLine("TextToSpeech:   " + ex.ToString() + "~" + dt1);
            }
        }

        /// <summary>
        /// Converts the value to a 32-bit IEEE-754 float and writes it as two registers through
        /// master_iKAN, with the low 16 bits at offset + 128 and the high 16 bits at offset + 129.
        /// Example: 1.0 has bits 3F800000, which are swapped to "00003F80", so register offset +
        /// 128 gets 0 and register offset + 129 gets 0x3F80.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HexStringToFloat(double device_source, int device_address)
        {
            float fv = System.Convert.ToSingle(device_source);
            ushort us1 = (ushort)(device_address + 128);
            ushort us2 = (ushort)(device_address + 129);

            Byte[] fbuffer = System.BitConverter.GetBytes(fv);
            uint tuv = System.BitConverter.ToUInt32(fbuffer, 0);
            string buf = tuv.ToString("X");

            // A zero float formats as the single character "0". Padding it to eight characters
            // keeps the indexing below in range.
            if (buf == "0")
                buf = "00000000";
            char[] chars_in = buf.ToCharArray();
            char[] chars_out = buf.ToCharArray();

            // Swaps the two four-digit halves of the hex text, which exchanges the high and low
            // 16-bit words.
            chars_out[0] = chars_in[4];
            chars_out[1] = chars_in[5];
            chars_out[2] = chars_in[6];
            chars_out[3] = chars_in[7];
            chars_out[4] = chars_in[0];
            chars_out[5] = chars_in[1];
            chars_out[6] = chars_in[2];
            chars_out[7] = chars_in[3];
            string sbuf1 = "";
            string sbuf2 = "";
            for (int i = 0; i < 4; i++)
            {
                sbuf1 += System.Convert.ToString(chars_out[i]);
            }
            for (int i = 4; i < 8; i++)
            {
                sbuf2 += System.Convert.ToString(chars_out[i]);
            }
            uint tsbuf1 = System.Convert.ToUInt32(sbuf1, 16);
            uint tsbuf2 = System.Convert.ToUInt32(sbuf2, 16);
            ushort sfbuf1 = (ushort)tsbuf1;
            ushort sfbuf2 = (ushort)tsbuf2;

            master_iKAN.WriteSingleRegister(us1, sfbuf1);
            master_iKAN.WriteSingleRegister(us2, sfbuf2);
        }

        /// <summary>
        /// Sends buffer followed by a carriage return on comPort and returns everything received in
        /// the next 300 ms. If the port is closed, it returns the fixed text "$version" without
        /// sending anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string sendCommandToCOM(string buffer)
        {
            bool IsTimeOut;
            string reS = "";

            if (comPort.IsOpen)
            {
                // Drops unread input first, so the returned text holds only what arrives after
                // this command.
                if (comPort.BytesToRead > 0)
                {
                    string temp = comPort.ReadExisting();
                }
                IsTimeOut = false;
                comportt1 = GetTickCount();
                comPort.Write(buffer + '\r');
                // The loop always runs the full 300 ms, measured with GetTickCount into the
                // comportt1 and comportt2 fields, and does not stop early when a reply arrives.
                while (!IsTimeOut)
                {
                    if (comPort.BytesToRead > 0)
                    {
                        reS += comPort.ReadExisting();
                    }

                    comportt2 = GetTickCount();
                    if (comportt2 - comportt1 > 300)
                    {
                        IsTimeOut = true;
                    }
                }
                return reS;
            }
            else
            {
                return "$version";
            }
        }

        /// <summary>
        /// hour_old holds the hour seen on the previous tick, so each block below fires once, on
        /// the first tick after the hour changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timerLogger_Tick(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;

            // When the hour rolls over from 23 to 0 and bAutoSetTime is on, every device is queued
            // for time setting and timing is started, but only if there is at least one device.
            if (DateTime.Now.Hour == 0 & bAutoSetTime & hour_old == 23)
            {
                projectTime = project;
                for (int j = 0; j < listDevice.Count; j++)
                {
                    AddDeviceToReadTime(listDevice[j].IP, listDevice[j].Key, listDevice[j].Name
                       , listDevice[j].Baudrate, listDevice[j].theParity, listDevice[j].Databit, listDevice[j].StopBit
                       , listDevice[j].Gateway, listDevice[j].Alias, listDevice[j].SlaveID, listDevice[j].tGW);
                }

                if (listDevice.Count > 0) StartTiming();
            }

            // This fires on the tick where the hour reaches iStartLogTime, counted from the
            // previous tick's hour. Comparing for inequality lets an iStartLogTime of 0 fire at
            // the change from hour 23.
            if (DateTime.Now.Hour == iStartLogTime & hour_old != iStartLogTime)
            {
                // Every device is queued for a log read under the current project, and logging
                // starts only if there is at least one device.
                projectRL = project;
                for (int i = 0; i < listDevice.Count; i++)
                {
                    AddDeviceToRead(listDevice[i].IP, listDevice[i].Key, listDevice[i].Name
                       , listDevice[i].Baudrate, listDevice[i].theParity, listDevice[i].Databit, listDevice[i].StopBit
                       , listDevice[i].Gateway, listDevice[i].Alias, listDevice[i].SlaveID, listDevice[i].tGW);
                }

                if (listDevice.Count > 0) StartLog();
            }
            // Stored from the time taken at the start of the tick, so the next tick compares
            // against the hour this tick saw.
            hour_old = dt.Hour;
        }
    }
}
