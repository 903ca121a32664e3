using System;
using System.Drawing;
using System.Media;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Modbus.Device;

namespace TelbeTia
{
    // Live polling and alarms: the thread bodies Poll and WarningCheck that ReadAllDevice starts,
    // the deferred plot relayout z, and ErrorLog_PlayAlarmSound.
    public partial class frmMain
    {
        /// <summary>
        /// Reads every device once per round, PollDelay ms apart, until bThreadAbort. Each device
        /// gets a fresh link per round, as PolliKAN does; the fifth failure in a row marks it
        /// offline and holds it back for iWaitforRetry rounds. It also ends once the form is
        /// disposed, so a form closed without the abort flag is not kept alive.
        /// </summary>
        private void Poll()
        {
            while (!bThreadAbort && !IsDisposed)
            {
                int connected = 0;
                for (int i = 0; i < listDevice.Count && !bThreadAbort; i++)
                {
                    try
                    {
                        DeviceProperty d = listDevice[i];
                        if (d.Ticks > 0) d.Ticks--;
                        if (d.Ticks == 0)
                        {
                            try
                            {
                                ReadLive(i, d);
                                d.Online = true;
                                d.ErrorCount = 0;
                            }
                            catch (Exception)
                            {
                                if (++d.ErrorCount == 5)
                                {
                                    d.ErrorCount = 0;
                                    d.Online = false;
                                    d.Ticks = iWaitforRetry;
                                }
                            }
                            ShowDevice(i);
                        }
                        if (d.Online) connected++;
                    }
                    catch (Exception) { }
                }
                try { SetConnectedDevices(listDevice.Count, connected); } catch (Exception) { }
                if (!bThreadAbort) Thread.Sleep(PollDelay);
            }
            for (int i = 0; master != null && i < master.Length; i++)
            {
                try { master[i]?.Dispose(); masterRtu[i]?.Dispose(); tcpClient[i]?.Close(); } catch (Exception) { }
            }
            bDisconnected = true;
        }

        // Opens the device's link (Modbus TCP, or RTU on the shared comPort for a serial device)
        // and reads its values with frmDeviceStat.ReadDevice's register layout for the model.
        private void ReadLive(int i, DeviceProperty d)
        {
            master[i]?.Dispose();
            masterRtu[i]?.Dispose();
            tcpClient[i]?.Close();
            ModbusMaster m;
            if (d.MAC.IndexOf(searchStr) > -1)
            {
                if (comPort.IsOpen) comPort.Close();
                comPort.PortName = d.COMPort;
                comPort.BaudRate = d.Baudrate;
                comPort.Parity = d.theParity;
                comPort.DataBits = d.Databit;
                comPort.StopBits = d.StopBit;
                comPort.Open();
                m = masterRtu[i] = ModbusSerialMaster.CreateRtu(comPort);
            }
            else
            {
                tcpClient[i] = new TcpClient();
                IAsyncResult ar = tcpClient[i].BeginConnect(d.IP, d.TCPPort, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(TimeOut, true)) throw new TimeoutException();
                tcpClient[i].EndConnect(ar);
                m = master[i] = ModbusIpMaster.CreateIp(tcpClient[i]);
            }
            m.Transport.Retries = 0;
            m.Transport.ReadTimeout = TimeOut;
            // ReadDevice's two decoded layouts: six registers from CO, or for a name holding
            // "D100T" five from CO2 (o = -1). Other models are only connected to.
            if (d.Name.IndexOf("100T") >= 0)
            {
                int o = d.Name.IndexOf("D100T") >= 0 ? -1 : 0;
                ushort[] r = m.ReadInputRegisters(d.SlaveID, (ushort)0, (ushort)(6 + o));
                if (o == 0) { d.CO_Old = d.CO; d.CO = r[0]; d.CO_Max = Math.Max(d.CO_Max, d.CO); }
                d.CO2_Old = d.CO2; d.CO2 = r[1 + o]; d.CO2_Max = Math.Max(d.CO2_Max, d.CO2);
                d.H_Old = d.H; d.H = r[2 + o] / 100.0; d.H_Max = Math.Max(d.H_Max, d.H);
                d.H_min = d.H_Old <= -100 ? d.H : Math.Min(d.H_min, d.H);
                d.T_Old = d.T; d.T = Signed(r[3 + o]); d.T_Max = Math.Max(d.T_Max, d.T);
                d.T_min = d.T_Old <= -100 ? d.T : Math.Min(d.T_min, d.T);
                d.PreInt_Old = d.PreInt; d.PreInt = Signed(r[5 + o]); d.PreInt_Max = Math.Max(d.PreInt_Max, d.PreInt);
                d.PreInt_min = d.PreInt_Old <= -100 ? d.PreInt : Math.Min(d.PreInt_min, d.PreInt);
            }
        }

        // Two's-complement hundredths, as ReadDevice reads registers 3 and 5.
        private static double Signed(ushort v)
        {
            return v >= 32767 ? -((65535 - v) / 100.0) : v / 100.0;
        }

        // Writes a device's link state and readings to its rows in the group and status grids and
        // to its board, on the form's thread.
        private void ShowDevice(int i)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(ShowDevice), i);
                return;
            }
            DeviceProperty d = listDevice[i];
            string status = Language.GetValue("L0336", d.Online && d.ErrorCount == 0 ? "Connected" : d.ErrorCount == 0 ? "Not Connected" : "Retry");
            Color back = d.Online ? Color.White : Color.Red;
            DataGridViewRow g = d.GroupRowIndex >= 0 && d.GroupRowIndex < dgvDeviceInGroup.Rows.Count ? dgvDeviceInGroup.Rows[d.GroupRowIndex] : null;
            DataGridViewRow s = d.StatusRowIndex < dgvDeviceStatus.Rows.Count ? dgvDeviceStatus.Rows[d.StatusRowIndex] : null;
            Textboard3 b = i < lstMyTextboards.Count ? lstMyTextboards[i] : null;
            void Put(DataGridViewColumn gc, DataGridViewColumn sc, object v)
            {
                if (g != null) g.Cells[gc.Index].Value = v;
                if (s != null) s.Cells[sc.Index].Value = v;
            }
            Put(dgvDeviceInGroupStatus, dgvcAllStatus, status);
            if (g != null) g.Cells[dgvDeviceInGroupStatus.Index].Style.BackColor = back;
            if (s != null) s.Cells[dgvcAllStatus.Index].Style.BackColor = back;
            if (b != null)
            {
                b.ConnectionStatusValue = status;
                b.ConnectionStatusBackColor = back;
            }
            double t = TempChange(d.T, TempUnit);
            if (d.T > -100) { Put(dgvDeviceInGroupT, dgvcAllTemperature, t.ToString("f1")); if (b != null) b.TempValue = t; }
            if (d.H > -100) { Put(dgvDeviceInGroupH, dgvcAllH, d.H.ToString("f1")); if (b != null) b.HumidityValue = d.H; }
            if (d.CO2 > -100) { Put(dgvDeviceInGroupCO2, dgvcAllCO2, d.CO2.ToString()); if (b != null) b.CO2Value = d.CO2; }
            if (d.CO > -100) { Put(dgvDeviceInGroupCO, dgvcAllCO, d.CO.ToString()); if (b != null) b.COValue = d.CO; }
            if (d.PreInt > -100) { Put(dgvDeviceInGroupPreciInt, dgvcAllPreciInt, d.PreInt.ToString("f1")); if (b != null) b.PreIntValue = d.PreInt; }
        }

        /// <summary>
        /// Compares each online device's readings with the Limit_* fields once a second, as long
        /// as Poll runs, and raises an alarm when a reading moves into a new H, HH, L or LL state.
        /// </summary>
        private void WarningCheck()
        {
            const double none = double.NaN;
            while (!bThreadAbort && !IsDisposed)
            {
                for (int i = 0; i < listDevice.Count; i++)
                {
                    try
                    {
                        DeviceProperty d = listDevice[i];
                        if (!d.Online) continue;
                        d.T_State = Warn(i, "T", d.T, d.T_State, Limit_TH, Limit_THH, Limit_TL, Limit_TLL, dgvDeviceInGroupT, ref bHighHighAlarmCount_T, (b, c) => b.TempAlarm = c);
                        d.Hum_State = Warn(i, "H", d.H, d.Hum_State, Limit_HumH, Limit_HumHH, Limit_HumL, Limit_HumLL, dgvDeviceInGroupH, ref bHighHighAlarmCount_H, (b, c) => b.HumidityAlarm = c);
                        d.CO2_State = Warn(i, "CO2", d.CO2, d.CO2_State, Limit_CO2H, Limit_CO2HH, none, none, dgvDeviceInGroupCO2, ref bHighHighAlarmCount_CO2, (b, c) => b.CO2Alarm = c);
                        d.CO_State = Warn(i, "CO", d.CO, d.CO_State, Limit_COH, Limit_COHH, none, none, dgvDeviceInGroupCO, ref bHighHighAlarmCount_CO, (b, c) => b.COAlarm = c);
                        d.PM_State = Warn(i, "PM2.5", d.pm25, d.PM_State, Limit_PM25H, Limit_PM25HH, none, none, dgvDeviceInGroupPM25, ref bHighHighAlarmCount_PM, (b, c) => b.PM25Alarm = c);
                        d.H2S_State = Warn(i, "H2S", d.H2S, d.H2S_State, Limit_H2SH, Limit_H2SHH, none, none, dgvDeviceInGroupH2S, ref bHighHighAlarmCount_H2S, (b, c) => b.H2SAlarm = c);
                        d.TVOC_State = Warn(i, "TVOC", d.TVOC, d.TVOC_State, Limit_TVOCH, Limit_TVOCHH, none, none, dgvDeviceInGroupTVOC, ref bHighHighAlarmCount_TVOC, (b, c) => b.TVOCAlarm = c);
                        d.HCHO_State = Warn(i, "HCHO", d.HCHO, d.HCHO_State, Limit_HCHOH, Limit_HCHOHH, none, none, dgvDeviceInGroupHCHO, ref bHighHighAlarmCount_HCHO, (b, c) => b.HCHOAlarm = c);
                        d.O2_State = Warn(i, "O2", d.O2, d.O2_State, Limit_O2H, Limit_O2HH, Limit_O2min, Limit_O2minm, dgvDeviceInGroupO2, ref bHighHighAlarmCount_O2, (b, c) => b.O2Alarm = c);
                        d.NH3_State = Warn(i, "NH3", d.NH3, d.NH3_State, Limit_NH3H, Limit_NH3HH, none, none, dgvDeviceInGroupNH3, ref bHighHighAlarmCount_NH3, (b, c) => b.NH3Alarm = c);
                        d.WindSpeed_State = Warn(i, "WindSpeed", d.WindSpeed, d.WindSpeed_State, Limit_WindSpeedH, Limit_WindSpeedHH, none, none, dgvDeviceInGroupWindSpeed, ref bHighHighAlarmCount_WS, (b, c) => b.WindSpeedAlarm = c);
                        d.AirPressure_State = Warn(i, "AirPressure", d.AirPressure, d.AirPressure_State, Limit_AirPressureH, Limit_AirPressureHH, none, none, dgvDeviceInGroupAirPressure, ref bHighHighAlarmCount_AP, (b, c) => b.AirPressureAlarm = c);
                        d.PreInt_State = Warn(i, "PreInt", d.PreInt, d.PreInt_State, Limit_PreIntH, Limit_PreIntHH, none, none, dgvDeviceInGroupPreciInt, ref bHighHighAlarmCount_PreInt, (b, c) => b.PreIntAlarm = c);
                        int accu = 0; // accumulated precipitation has no HighHigh counter of its own
                        d.AccuPre_State = Warn(i, "AccuPre", d.AccuPre, d.AccuPre_State, Limit_AccuePreH, Limit_AccuePreHH, none, none, dgvDeviceInGroupAccumPreci, ref accu, (b, c) => b.AccumPreciAlarm = c);
                        d.Illuminance_State = Warn(i, "Illuminance", d.Illuminance, d.Illuminance_State, Limit_IllumnH, Limit_IllumnHH, none, none, dgvDeviceInGroupIlluminance, ref bHighHighAlarmCount_Ill, (b, c) => b.IlluminanceAlarm = c);
                        d.Sealevel_State = Warn(i, "Sealevel", d.Sealevel, d.Sealevel_State, Limit_SealevelH, Limit_SealevelHH, none, none, dgvDeviceInGroupSeaLevel, ref bHighHighAlarmCount_SeaLevel, (b, c) => b.SealevelAlarm = c);
                    }
                    catch (Exception) { }
                }
                Thread.Sleep(1000);
            }
        }

        // One reading against its limits (a reading at a limit is past it, as in ReadDevice). A
        // HighHigh or LowLow reading sounds once per clear of its counter; a change of state marks
        // the group cell and the board, and a new alarm state adds a warning.
        private int Warn(int i, string label, double v, int state, double h, double hh, double l, double ll, DataGridViewColumn col, ref int hhCount, Action<Textboard3, Color> board)
        {
            if (v <= -100) return state;
            DeviceState s = v >= hh ? DeviceState.HighHigh : v >= h ? DeviceState.High : v <= ll ? DeviceState.LowLow : v <= l ? DeviceState.Low : DeviceState.Normal;
            bool severe = s == DeviceState.HighHigh || s == DeviceState.LowLow;
            if (severe && hhCount++ == 0 && EnableHighHighAlarmTriggerSound) Play(HighHighAlarmPlayer);
            if ((int)s == state) return state;
            DeviceProperty d = listDevice[i];
            if (d.GroupRowIndex >= 0)
            {
                if (s == DeviceState.Normal) UpdateGroupGridViewCellsNormalFont(d.GroupRowIndex, col.Name);
                else UpdateGroupGridViewCellsAlarmFont(d.GroupRowIndex, col.Name);
            }
            if (i < lstMyTextboards.Count) Invoke(new Action(() => board(lstMyTextboards[i], s == DeviceState.Normal ? Color.Empty : severe ? Color.Red : Color.Gold)));
            if (s != DeviceState.Normal)
            {
                double limit = s == DeviceState.High ? h : s == DeviceState.HighHigh ? hh : s == DeviceState.Low ? l : ll;
                string msg = label + " " + s + " (" + limit + ")";
                AddWarning(d, msg, v);
                if (!severe && EnableHighAlarmTriggerSound) Play(HighAlarmPlayer);
                TextToSpeech(d.Alias, msg, v.ToString());
            }
            return (int)s;
        }

        // A warning goes to the top of the Alarms list and to db\weather.db, and lights the alarm
        // icon unless the Alarms list is in front.
        private void AddWarning(DeviceProperty d, string msg, double v)
        {
            DateTime now = DateTime.Now;
            dgvWarning.Invoke(new UpdateWarningGridViewCallback(UpdateWarningGridView));
            dgvWarning.Invoke(new Action(() =>
            {
                dgvWarning.Rows[0].SetValues(d.MAC, d.Name, d.Alias, now.ToString(), d.IP, msg, v, R(d.T), R(d.H), R(d.Dew), R(d.CO2), R(d.CO), R(d.pm25), R(d.H2S),
                    R(d.TVOC), R(d.HCHO), R(d.O2), R(d.NH3), R(d.WindSpeed), R(d.AirPressure), R(d.PreInt), R(d.Sealevel), R(d.Illuminance), d.Description, d.Group);
                if (!warning_isfroint) tsb_Alarm.Image = global::TelbeTia.Properties.Resources.warning_light_on;
            }));
            SetListBoxWarning(msg);
            dbw.AddWarning(d.MAC, now, R(d.CO2), R(d.CO), R(d.pm25), R(d.H2S), R(d.TVOC), R(d.O2), R(d.NH3), R(d.HCHO), R(d.WindSpeed), R(d.WindDirection),
                R(d.AirPressure), R(d.PreInt), R(d.Illuminance), R(d.Sealevel), R(d.T), R(d.H), R(d.Dew), msg);
            // The two cells are looked up by hidden names, which may name no column (README).
            try { dgvWarning.Invoke(new UpdateWarningGridViewCellsFontCallback(UpdateWarningGridViewCellsAlarmFont)); } catch (Exception) { }
            try { dgvWarning.Invoke(new UpdateWarningGridViewCellsFontCallback(UpdateWarningGridViewCellsAlarmValueFont)); } catch (Exception) { }
        }

        // A reading as text; the no-reading markers (-100 and below) give an empty text.
        private static string R(double v)
        {
            return v > -100 ? v.ToString() : "";
        }

        // Plays on a thread of its own: the file may be missing or the machine may have no sound
        // device, and Mono's Play rethrows such a failure on a pool thread, which ends the program.
        private static void Play(SoundPlayer p)
        {
            new Thread(() => { try { p.PlaySync(); } catch (Exception) { } }) { IsBackground = true }.Start();
        }

        // Writes an error to the error log and sounds the high alarm where enabled.
        private void ErrorLog_PlayAlarmSound(string message)
        {
            ErrorLog_Add(message, DateTime.Now.ToString());
            if (EnableHighAlarmTriggerSound) Play(HighAlarmPlayer);
        }

        // The relayout that checkedListBox_plot_ItemCheck defers until the new check state is set.
        private void z()
        {
            if (iplot_setnewsizelocation) change_plot_SizeLocation();
        }
    }
}
