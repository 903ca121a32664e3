/*
 * Adds a device to the project in one of three ways, Ethernet search, serial (COM) search or
 * manual entry, and checks a device-count cap before each; a fourth button only sets the result to
 * Yes. The two search paths pass the shared device list, project and settings to a child dialog,
 * and that dialog's OK becomes this form's result. The manual path reads the selected tab of the
 * entry dialog and looks up first and last timestamps in the device's local database if the file
 * exists. It then tries to write value 1 to two setting registers and the current clock to the
 * device over a TCP client or the serial port, records the device in the project and saves it.
 * DRString holds the outcome and is copied into DialogResult when the form closes. SetDeviceList
 * must be called before any of the three add buttons is used, because each of those handlers reads
 * listDevice.Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.OleDb;
using System.IO.Ports;
using Modbus.Device;
using iA;
using iA_Util;
using System.Runtime.InteropServices;
using System.IO;
using System.Text.RegularExpressions;

namespace TelbeTia
{
    public partial class frmNewDevices : Form
    {
        /// <summary>
        /// The project that new devices are added to and saved through; the caller sets it before
        /// showing the form, and it is also handed on to the child dialogs.
        /// </summary>
        public Project project;
        /// <summary>
        /// Device list stored by reference as given to SetDeviceList; its Count drives the limit
        /// check in every add handler, and its tGW flags give the gateway count passed to
        /// AddDevice.
        /// </summary>
        private List<DeviceProperty> listDevice;
        /// <summary>
        /// iKAN list, passed on only to the Ethernet search dialog.
        /// </summary>
        private List<DeviceiKANProperty> listiKAN;
        /// <summary>
        /// A non-empty value turns on localized captions for the child dialogs; the captions
        /// themselves come from Language.GetValue, and this text is only passed along.
        /// </summary>
        public string sLngPath = "";
        /// <summary>
        /// Result handed to the caller. FormClosing copies it into DialogResult, so it stays No
        /// unless a handler sets Yes (limit reached or maintenance chosen) or OK (a device was
        /// added).
        /// </summary>
        private DialogResult DRString = DialogResult.No;
        /// <summary>
        /// Millisecond tick stamps used by sendCommandToCOM to time the reply window; they are
        /// unsigned so that t2 - t1 stays correct when the 32-bit counter wraps.
        /// </summary>
        private UInt32 t1, t2;
        /// <summary>
        /// Length of the reply window in milliseconds; the loop in sendCommandToCOM ends once more
        /// than this much time has passed since just before the command was written.
        /// </summary>
        private int cmdTimeout;
        /// <summary>
        /// Device cap; each add handler subtracts listDevice.Count from it and stops when the
        /// result is zero or less.
        /// </summary>
        public int ModuleLimits;
        /// <summary>
        /// Log writer shared with the child dialogs; the Add New handler writes to it at its end
        /// whether or not a device was added, so it must be assigned before that button is used.
        /// </summary>
        public StreamWriter log;

        /// <summary>
        /// Win32 millisecond counter since system start; it is 32 bits wide and wraps to zero after
        /// about 49.7 days, and the unsigned subtraction in sendCommandToCOM absorbs the wrap.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern UInt32 GetTickCount();

        public frmNewDevices()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's list itself, not a copy, so the limit check and the gateway count see
        /// the caller's current contents.
        /// </summary>
        internal void SetDeviceList(List<DeviceProperty> ld)
        {
            listDevice = ld;
        }

        internal void SetiKANList(List<DeviceiKANProperty> id)
        {
            listiKAN = id;
        }

        /// <summary>
        /// Opens the Ethernet search dialog with this form's list, project, language path, limit
        /// and log. Example of the limit check: ModuleLimits 16 with 16 devices gives Remain 0, so
        /// the error box appears instead of the dialog.
        /// </summary>
        private void btEthernet_Click(object sender, EventArgs e)
        {
            int Remain = ModuleLimits - listDevice.Count;
            if (Remain <= 0)
            {
                // A message box with only an OK button returns OK when dismissed, so this branch
                // ends the handler. Setting DialogResult on this modal form closes it with result
                // Yes.
                if (DialogResult.OK == MessageBox.Show(Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDevMaintenanceSet) +
                    cLanguageString.strDevMaintenanceMsgHead + Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDevMaintenanceMsgMiddle),
                    cLanguageString.strDevMaintenanceMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error))
                {
                    this.DialogResult = DialogResult.Yes;
                    DRString = DialogResult.Yes;
                    return;
                }
            }
            frmSearchDevice frm = new frmSearchDevice();
            frm.SetDeviceList(listDevice);
            frm.SetiKANList(listiKAN);
            frm.project = project;
            frm.sLngPath = this.sLngPath;
            frm.ModuleLimits = this.ModuleLimits;
            frm.log = this.log;
            // Captions are replaced only when a language path is set; otherwise the child keeps
            // its designer text.
            if (sLngPath != "")
            {
                frm = Chang_SearchDevLng(sLngPath, frm);
            }
            frm.ShowDialog(this);
            // Only an OK from the child marks a device as added; Cancel or a plain close leaves
            // DRString unchanged.
            if (frm.DialogResult == DialogResult.OK)
            {
                this.DRString = DialogResult.OK;
            }
            // The child dialog is disposed in every case, but this form disposes itself only after
            // an OK.
            frm.Dispose();
            if (this.DRString == DialogResult.OK) this.Dispose();
        }

        /// <summary>
        /// Serial search path. It runs the same limit check, shows a notice form while the COM
        /// search dialog is built, and makes the search dialog's OK this form's result. Unlike the
        /// Ethernet path, it does not pass the iKAN list, the language path or the log to the
        /// search dialog.
        /// </summary>
        private void btCOM_Click(object sender, EventArgs e)
        {
            int Remain = ModuleLimits - listDevice.Count;
            if (Remain <= 0)
            {
                if (DialogResult.OK == MessageBox.Show(Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDevMaintenanceSet) +
                    cLanguageString.strDevMaintenanceMsgHead + Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDevMaintenanceMsgMiddle),
                    cLanguageString.strDevMaintenanceMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error))
                {
                    this.DialogResult = DialogResult.Yes;
                    DRString = DialogResult.Yes;
                    return;
                }
            }
            frmSearchCOMInit frmCOM = new frmSearchCOMInit();
            if (sLngPath != "")
            {
                frmCOM.lbInit.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDevMaintenanceNewData);
            }
            // The notice is shown modelessly. DoEvents lets it paint before the search dialog is
            // built on the same UI thread; without it, the notice would not repaint until this
            // handler returns.
            frmCOM.Show();
            Application.DoEvents();
            frmSearchCOMDevices frm = new frmSearchCOMDevices();
            frm.SetDeviceList(listDevice);
            frm.project = project;
            frm.ModuleLimits = ModuleLimits;
            if (sLngPath != "")
            {
                frm = Change_COMSearchDevLng(sLngPath, frm);
            }
            // The notice is closed and disposed before the modal search dialog opens, so it does
            // not stay on screen behind it.
            frmCOM.Close();
            frmCOM.Dispose();
            frm.ShowDialog(this);
            this.Cursor = Cursors.Default;
            if (frm.DialogResult == DialogResult.OK)
            {
                this.DRString = DialogResult.OK;
            }
            frm.Dispose();
            if (this.DRString == DialogResult.OK) this.Dispose();
        }

        /// <summary>
        /// Manual add path. After the limit check it fills the entry dialog's three group combo
        /// boxes, and on OK it acts on the selected tab: 0 for a TCP device, 1 for a serial device,
        /// anything else for a device behind a gateway. Each branch may read stored timestamps from
        /// the device's existing local database, tries to push settings and the current clock to
        /// the device, and then calls project.AddDevice. Failures in the lookup and in the device
        /// writes are swallowed, so the add still goes through.
        /// </summary>
        private void btAddNew_Click(object sender, EventArgs e)
        {
            int Remain = ModuleLimits - listDevice.Count;
            if (Remain <= 0)
            {
                if (DialogResult.OK == MessageBox.Show(Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDevMaintenanceSet) +
                    cLanguageString.strDevMaintenanceMsgHead + Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDevMaintenanceMsgMiddle),
                    cLanguageString.strDevMaintenanceMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error))
                {
                    this.DialogResult = DialogResult.Yes;
                    DRString = DialogResult.Yes;
                    return;
                }
            }
            // Group names come from the project; GetGroup's result replaces the empty list
            // allocated here.
            List<string> temp = new List<string>();
            temp = project.GetGroup();
            frmSearchAddNewDev frm = new frmSearchAddNewDev();
            if (sLngPath != "")
            {
                frm = Chang_SearchAddNew(sLngPath, frm);
                Cursor.Current = Cursors.Default;
            }
            frm.ModuleLimits = ModuleLimits;
            frm.log = this.log;
            frm.SetDeviceList(listDevice);

            // Index 0 of each combo is the "none" entry, so SelectedIndex 0 preselects no group,
            // and the project's groups follow from index 1.
            frm.cbBGroup.Items.Add(cLanguageString.strDevMaintenanceGroupNone);
            frm.cbBGroup.Items.AddRange(temp.ToArray());
            frm.cbBGroup.SelectedIndex = 0; //预设为none

            frm.cbBGroupCOM.Items.Add(cLanguageString.strDevMaintenanceGroupNone);
            frm.cbBGroupCOM.Items.AddRange(temp.ToArray());
            frm.cbBGroupCOM.SelectedIndex = 0;

            frm.cbBGroupGateway.Items.Add(cLanguageString.strDevMaintenanceGroupNone);
            frm.cbBGroupGateway.Items.AddRange(temp.ToArray());
            frm.cbBGroupGateway.SelectedIndex = 0;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.tabControl1.SelectedIndex == 0)//TCP
                {
                    // Counts existing entries with tGW true, and the total becomes the last
                    // AddDevice argument. Example: three devices with tGW true, false, true give
                    // 2.
                    int GateWayCount = 0;
                    for (int i = 0; i < listDevice.Count(); i++)
                    {
                        if (listDevice[i].tGW) GateWayCount++;//目前存在設備表的閥道器數量
                    }
                    //若选择的不是iA级联，不是iKAN
                    if (frm.cbBType.SelectedItem.ToString() != iADefault.iADefault_ModuleType_iAirLink_Tag &&
                        frm.cbBType.SelectedItem.ToString() != iADefault.iADefault_ModuleType_iKAN_Tag)
                    {
                        // Reached only when the type is neither the iAirLink nor the iKAN tag; for
                        // those two types, the history lookup and the device writes are skipped
                        // and AddDevice runs directly.
                        OleDbConnection conn_avr = new OleDbConnection();
                        OleDbCommand cmd_avr;
                        OleDbDataReader reader_avr;

                        string avr_Database = "";
                        string avr_Table = "";
                        DateTime avr_timeStart = new DateTime();
                        DateTime avr_timeEnd = new DateTime();
                        bool avr_rows = false;

                        // The database file and table are named after the MAC with ':' and '-'
                        // removed, so "0A-1B-2C" becomes "0A1B2C". The table name adds the
                        // indexing prefix, and the file path adds the data root and extension.
                        avr_Database = App.app.Path + iADefault.iADefault_pathRoot + frm.dev_mac.Replace(":", "").Replace("-", "") + iADefault.iADefault_dbExt;
                        avr_Table = iADefault.iADefault_iAir_TableName_Indexing + frm.dev_mac.Replace(":", "").Replace("-", "");
                        try
                        {
                            // If the database file does not exist, the lookup is skipped and no
                            // query times are stored for this device.
                            if (File.Exists(avr_Database))
                            {
                                conn_avr.ConnectionString = iADefault.iADefault_dbCon + avr_Database;
                                conn_avr.Open();
                                cmd_avr = conn_avr.CreateCommand();

                                // The first query is built from the start-query fragments. Column
                                // 1 of its first row gives the start time, taken only when column
                                // 0 is not null; otherwise the default DateTime value stays.
                                cmd_avr.CommandText = iADefault.iADefault_Stmt_AvrQueryHead + avr_Table + iADefault.iADefault_Stmt_AvrQueryMidStart;
                                reader_avr = cmd_avr.ExecuteReader();
                                // An empty result closes the reader, command and connection here
                                // and leaves avr_rows false, so the end query and the project
                                // update are skipped.
                                if (reader_avr.HasRows)
                                {
                                    reader_avr.Read();
                                    if (!reader_avr.IsDBNull(0)) avr_timeStart = reader_avr.GetDateTime(1);
                                    avr_rows = true;
                                }
                                else
                                {
                                    reader_avr.Close();
                                    cmd_avr.Dispose();
                                    conn_avr.Close();
                                }

                                reader_avr.Close();
                                if (avr_rows)
                                {
                                    // A second query on the same command, built with the end
                                    // fragment, supplies the end time the same way. If it returns
                                    // no row, the end time keeps the default DateTime value.
                                    cmd_avr.CommandText = iADefault.iADefault_Stmt_AvrQueryHead + avr_Table + iADefault.iADefault_Stmt_AvrQueryMidEnd;
                                    reader_avr = cmd_avr.ExecuteReader();
                                    if (reader_avr.HasRows)
                                    {
                                        reader_avr.Read();
                                        if (!reader_avr.IsDBNull(0)) avr_timeEnd = reader_avr.GetDateTime(1);
                                    }
                                    reader_avr.Close();
                                    cmd_avr.Dispose();
                                    conn_avr.Close();

                                    // Both times are stored in the project under the table name in
                                    // the short date-time format, and the project is saved right
                                    // away, separately from the Save after AddDevice.
                                    project.AddDeviceQueryTimeStart(avr_Table, avr_timeStart.ToString(iADefault.iADefault_dateTimeShortFormat));
                                    project.AddDeviceQueryTimeEnd(avr_Table, avr_timeEnd.ToString(iADefault.iADefault_dateTimeShortFormat));
                                    project.Save();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any database error is swallowed after the connection is closed; the
                            // device is still added below, only without stored query times.
                            String iError = ex.ToString();
                            conn_avr.Close();
                        }

                        //对要添加的装置，进行基础配置
                        DateTime timeSet = new DateTime();
                        ModbusMaster master = null;
                        TcpClient myTcpClient = null;
                        // The TCP device is addressed as slave 1 here, whatever slave ID was typed
                        // in the dialog.
                        byte mSlaveID = 1;
                        myTcpClient = new TcpClient();
                        //新添加的模块，先进行联机，并设定主机为 1，群组为 1 (预设没写这个是因为怕设备出厂设定读取错误，先行写死)：

                        try
                        {
                            // Connects to the typed IP on port 502, the standard Modbus TCP port,
                            // waiting at most 1000 ms. A connect that has not finished closes the
                            // client, and any exception in this block leaves master null.
                            IAsyncResult result = myTcpClient.BeginConnect(frm.txtIP.Text, 502, null, null);
                            result.AsyncWaitHandle.WaitOne(1000, true);
                            if (!result.IsCompleted)
                            {
                                myTcpClient.Close();
                            }
                            master = ModbusIpMaster.CreateIp(myTcpClient);
                            // With no retries and a 1500 ms read timeout, each unanswered write
                            // below can hold the UI thread for about 1.5 s.
                            master.Transport.Retries = 0;
                            master.Transport.ReadTimeout = 1500;
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            // Writes value 1 to registers 875 and 876, then the local time to six
                            // registers from 864 as year (all four digits), month, day, hour,
                            // minute, second. Any failure, including a null master after a failed
                            // connect, ends this block early and is ignored.
                            master.WriteSingleRegister(mSlaveID, 875, 1);   //設定主機
                            master.WriteSingleRegister(mSlaveID, 876, 1);   //設定群組

                            //主機聯機成功後，設定主機時間
                            timeSet = System.DateTime.Now;
                            ushort[] bytes = new ushort[6];
                            bytes[0] = (ushort)timeSet.Year; bytes[1] = (ushort)timeSet.Month; bytes[2] = (ushort)timeSet.Day;
                            bytes[3] = (ushort)timeSet.Hour; bytes[4] = (ushort)timeSet.Minute; bytes[5] = (ushort)timeSet.Second;
                            master.WriteMultipleRegisters(mSlaveID, 864, bytes);
                        }
                        catch (Exception ex)
                        {
                        }

                        try
                        {
                            // Releases the Modbus master and the TCP client; errors here are
                            // ignored as well.
                            if (master != null) master.Dispose();
                            myTcpClient.Close();
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    // The TCP record carries MAC, IP, mask, gateway, group, description, alias,
                    // type, slave ID and port; the five serial fields are empty, and the tGW flag
                    // comes from the dialog.
                    project.AddDevice(frm.dev_mac, frm.txtIP.Text, frm.dev_mask, frm.dev_gateway, frm.cbBGroup.SelectedItem.ToString(),
                        frm.txtDescribe.Text, frm.txtAlias.Text, frm.cbBType.SelectedItem.ToString(), frm.txtSlaveID_TCP.Text, frm.txtTCPPort.Text,
                        "", "", "", "", "", frm.dev_tGW, GateWayCount);

                    // Only TCP adds write a detail line to the log; the group appears both first
                    // and last in that line.
                    log.WriteLine("New Device->   Group:" + frm.cbBGroup.SelectedItem.ToString()+"; "+
                                                                "Alias: " + frm.txtAlias.Text+"; "+
                                                                "IP: "+ frm.txtIP.Text+"; "+
                                                                "MAC: "+ frm.dev_mac+"; "+
                                                                "Mask: "+ frm.dev_mask+"; "+
                                                                "Gateway: "+ frm.dev_gateway+"; "+
                                                                "SlaveID: "+ frm.txtSlaveID_TCP.Text+"; "+
                                                                "Group: "+ frm.cbBGroup.SelectedItem.ToString());
            
                }
                else if (frm.tabControl1.SelectedIndex == 1)//COM
                {
                    //由於模組類型(開頭為 COM_，COM_iAir、COM_iTHR、COM_iAir),
                    //所以要 cut 掉開頭舊為該類型
                    string type = frm.cbBTypeCOM.SelectedItem.ToString();
                    // Drops the first three characters of the selected type name to get the module
                    // type compared below; the full name stays in type for Device_ID and for the
                    // KLinker and iKAN checks.
                    string Mtype = type.Substring(3);
                    // Decimal parse of the typed slave ID. It is outside any try block, so
                    // non-numeric text throws out of the handler; "10" gives 10.
                    int sid = Convert.ToInt32(frm.txtSlaveID.Text);

                    string port = frm.cbBCOM.SelectedItem.ToString();//COM1~x
                    string baud = frm.cbBBaudRate.SelectedItem.ToString();
                    // Parity text is the selected item with its first two characters dropped and
                    // '(' removed. It is matched against the None and Odd constants below, and any
                    // other text selects Even.
                    string parity = frm.cbBParity.SelectedItem.ToString().Substring(2).Replace("(", "");
                    string dataBit = frm.cbBDataBit.SelectedItem.ToString();
                    string stopbit = "";
                    string protocol = frm.cbProtocol.SelectedItem.ToString();
                    // The stop-bit text comes from the enum name: index 0 gives "One", and every
                    // other index gives "Two".
                    if (frm.cbBStopBit.SelectedIndex == 0)
                    {
                        stopbit = StopBits.One.ToString();
                    }
                    else
                    {
                        stopbit = StopBits.Two.ToString();
                    }

                    //建立mac = COM1~x
                    string dev_mac;
                    
                    // Builds the device key from a prefix, the port name, "-" and the slave ID as
                    // uppercase hex with at least two digits. For example, port "COM3" with slave
                    // 10 gives prefix + "COM3-0A", while slave 300 gives "12C". The iAirLink and
                    // iKAN types share one prefix constant, and other types use the module type
                    // with '-' removed.
                    if (Mtype == iADefault.iADefault_ModuleType_iAirLink_Tag)
                        dev_mac = iADefault.iADefault_ModuleType_iAirLink_Tag_cn + port + "-" + sid.ToString("X2");
                    else if (Mtype == iADefault.iADefault_ModuleType_iKAN_Tag)
                        dev_mac = iADefault.iADefault_ModuleType_iAirLink_Tag_cn + port + "-" + sid.ToString("X2");
                    else//iTHR
                        dev_mac = Mtype.Replace("-", "") + port + "-" + sid.ToString("X2");

                    // Device_ID joins the full type name, the COM database constant and the slave
                    // ID in decimal, so slave 10 contributes "10".
                    string Device_ID = type + iADefault.iADefault_DatabaseCOM + sid.ToString();

                    OleDbConnection conn_avr = new OleDbConnection();
                    OleDbCommand cmd_avr;
                    OleDbDataReader reader_avr;

                    string avr_Database = "";
                    string avr_Table = "";
                    DateTime avr_timeStart = new DateTime();
                    DateTime avr_timeEnd = new DateTime();
                    bool avr_rows = false;

                    // For serial devices the database file and its table are both named by
                    // dev_mac, whereas the TCP path strips the separators and adds a prefix.
                    avr_Database = App.app.Path + iADefault.iADefault_pathRoot + dev_mac + iADefault.iADefault_dbExt;
                    avr_Table = dev_mac;
                    // Same history lookup as in the TCP branch: start and end times are stored
                    // only when the file exists and the start query returns a row.
                    try
                    {
                        if (File.Exists(avr_Database))
                        {
                            conn_avr.ConnectionString = iADefault.iADefault_dbCon + avr_Database;
                            conn_avr.Open();
                            cmd_avr = conn_avr.CreateCommand();

                            cmd_avr.CommandText = iADefault.iADefault_Stmt_AvrQueryHead + avr_Table + iADefault.iADefault_Stmt_AvrQueryMidStart;
                            reader_avr = cmd_avr.ExecuteReader();
                            if (reader_avr.HasRows)
                            {
                                reader_avr.Read();
                                if (!reader_avr.IsDBNull(0)) avr_timeStart = reader_avr.GetDateTime(1);
                                avr_rows = true;
                            }
                            else
                            {
                                reader_avr.Close();
                                cmd_avr.Dispose();
                                conn_avr.Close();
                            }

                            reader_avr.Close();
                            if (avr_rows)
                            {
                                cmd_avr.CommandText = iADefault.iADefault_Stmt_AvrQueryHead + avr_Table + iADefault.iADefault_Stmt_AvrQueryMidEnd;
                                reader_avr = cmd_avr.ExecuteReader();
                                if (reader_avr.HasRows)
                                {
                                    reader_avr.Read();
                                    if (!reader_avr.IsDBNull(0)) avr_timeEnd = reader_avr.GetDateTime(1);
                                }

                                reader_avr.Close();
                                cmd_avr.Dispose();
                                conn_avr.Close();

                                project.AddDeviceQueryTimeStart(avr_Table, avr_timeStart.ToString(iADefault.iADefault_dateTimeShortFormat));
                                project.AddDeviceQueryTimeEnd(avr_Table, avr_timeEnd.ToString(iADefault.iADefault_dateTimeShortFormat));
                                project.Save();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        String iError = ex.ToString();
                        conn_avr.Close();
                    }

                    DateTime timeSet = new DateTime();
                    ModbusMaster mCOM = null;
                    byte Set_SlaveId = 1;
                    //建立基础设定 1：主机 2：群组
                    string strRTU = "";
                    try
                    {
                        // Under the Modbus TCP protocol setting the serial port is configured and
                        // opened, and a Modbus RTU master is built on it; the register writes
                        // further down use this master.
                        if (protocol == iADefault.iADefault_Protocol_Modbus_TCP)
                        {
                            // Recovers the slave ID from the hex digits after the first '-' in
                            // dev_mac, so "COM3-0A" gives "0A" and then 10. This works only when
                            // nothing before the separator contains '-'. A slave above 255 makes
                            // Convert.ToByte throw, and the catch absorbs it, leaving mCOM null.
                            strRTU = dev_mac.Substring(dev_mac.IndexOf("-") + "-".Length);
                            Set_SlaveId = Convert.ToByte(Convert.ToInt32(strRTU, 16));//取得 slave id：目前直接將16進位轉成 10 進位 取得

                            comPort.PortName = port;
                            comPort.BaudRate = Convert.ToInt32(baud);
                            if (parity == iADefault.iADefault_ParityNone) comPort.Parity = Parity.None;
                            else if (parity == iADefault.iADefault_ParityOdd) comPort.Parity = Parity.Odd;
                            else comPort.Parity = Parity.Even;
                            comPort.DataBits = Convert.ToInt32(dataBit);
                            if (stopbit == iADefault.iADefault_Stopbit_One) comPort.StopBits = StopBits.One;
                            else comPort.StopBits = StopBits.Two;

                            // The port object is reused across adds, so it is closed if still open
                            // and then reopened with the new settings. The loop repeats Open until
                            // IsOpen is true, and an Open that throws exits through the catch.
                            if (comPort.IsOpen) comPort.Close();
                            while (!comPort.IsOpen) comPort.Open();

                            mCOM = ModbusSerialMaster.CreateRtu(comPort);
                            mCOM.Transport.Retries = 0;
                            // With no retries and a 300 ms read timeout, each unanswered request
                            // waits about 300 ms.
                            mCOM.Transport.ReadTimeout = 300;
                        }
                        // The RTU protocol setting only opens the port, which the KLinker text
                        // command can then use; no Modbus master is created, so no register writes
                        // happen under this setting.
                        if (protocol == iADefault.iADefault_Protocol_Modbus_RTU)
                        {
                            strRTU = dev_mac.Substring(dev_mac.IndexOf("-") + "-".Length);
                            Set_SlaveId = Convert.ToByte(Convert.ToInt32(strRTU, 16));//取得 slave id：目前直接將16進位轉成 10 進位 取得

                            comPort.PortName = port;
                            comPort.BaudRate = Convert.ToInt32(baud);
                            if (parity == iADefault.iADefault_ParityNone) comPort.Parity = Parity.None;
                            else if (parity == iADefault.iADefault_ParityOdd) comPort.Parity = Parity.Odd;
                            else comPort.Parity = Parity.Even;
                            comPort.DataBits = Convert.ToInt32(dataBit);
                            if (stopbit == iADefault.iADefault_Stopbit_One) comPort.StopBits = StopBits.One;
                            else comPort.StopBits = StopBits.Two;

                            comPort.ReadTimeout = 300;
                            comPort.ReadBufferSize = 250000;//提升buff上限至250k，iAir模组內建存储区域有完整250k

                            // After a 100 ms pause the port is reopened and its input buffer
                            // emptied, so the reply to the command below does not begin with bytes
                            // left from earlier traffic.
                            System.Threading.Thread.Sleep(100);
                            if (comPort.IsOpen)
                                comPort.Close();
                            comPort.Open();
                            comPort.DiscardInBuffer();
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        //塞设定到主机
                        if (type == iADefault.iADefault_ModuleType_KLinker)
                        {
                            // For the KLinker type the clock is set with a text command written to
                            // the serial port rather than with Modbus registers.
                            string buffer = string.Empty;
                            string responese = "";
                            timeSet = System.DateTime.Now;
                            var bytes = new byte[6];
                            // Each time field takes one byte, with the year stored as its offset
                            // from 2000, so a year 2000+n gives n. For these small values,
                            // byte.Parse of the ToString result equals a plain cast.
                            bytes[0] = (byte)(timeSet.Year - 2000); bytes[1] = byte.Parse(timeSet.Month.ToString()); bytes[2] = byte.Parse(timeSet.Day.ToString());
                            bytes[3] = byte.Parse(timeSet.Hour.ToString()); bytes[4] = byte.Parse(timeSet.Minute.ToString()); bytes[5] = byte.Parse(timeSet.Second.ToString());
                            // Each byte becomes " 0x" plus two uppercase hex digits. All values
                            // are below 128, so the sbyte cast leaves the text unchanged; month 6
                            // and day 23 give " 0x06 0x17".
                            foreach (byte hex in bytes)
                            {
                                var convert = (sbyte)hex;
                                buffer += String.Format(" 0x{0:X2}", convert);//轉成 16 進位接成 14 51 06 23 1E 00 字串傳送
                            }
                            // The command is "07/", the slave ID as two hex digits, "/14" and then
                            // the six bytes. Set_SlaveId stays 1 unless a protocol branch above
                            // parsed it, in which case the command starts "07/01/14 0x". The reply
                            // string is not inspected.
                            responese = sendCommandToCOM("07/" + Set_SlaveId.ToString("X2") + "/14" + buffer);//設定日期時間指令yy mm dd hh mm ss(為 14 51 06 23 1E 22 3A 1D 00)

                        }
                        else if (type == iADefault.iADefault_ModuleType_iKAN)   //iKAN 會寫到外部參數表，由 iAir Logger begin update 寫進模組
                        {
                            timeSet = System.DateTime.Now;
                            ushort[] bytes = new ushort[6];
                            bytes[0] = (ushort)timeSet.Year; bytes[1] = (ushort)timeSet.Month; bytes[2] = (ushort)timeSet.Day;
                            bytes[3] = (ushort)timeSet.Hour; bytes[4] = (ushort)timeSet.Minute; bytes[5] = (ushort)timeSet.Second;
                        }
                        else
                        {
                            // Register writes happen only under the Modbus TCP setting, where mCOM
                            // was created. As on the TCP path, they write 1 to registers 875 and
                            // 876 and then the six clock registers from 864, here to the slave
                            // parsed from dev_mac.
                            if (protocol == iADefault.iADefault_Protocol_Modbus_TCP)
                            {

                                mCOM.WriteSingleRegister(Set_SlaveId, 875, 1);   //設定主機
                                mCOM.WriteSingleRegister(Set_SlaveId, 876, 1);   //設定群組

                                //主機聯機成功後，設定主機時間
                                timeSet = System.DateTime.Now;
                                ushort[] bytes = new ushort[6];
                                bytes[0] = (ushort)timeSet.Year; bytes[1] = (ushort)timeSet.Month; bytes[2] = (ushort)timeSet.Day;
                                bytes[3] = (ushort)timeSet.Hour; bytes[4] = (ushort)timeSet.Minute; bytes[5] = (ushort)timeSet.Second;
                                mCOM.WriteMultipleRegisters(Set_SlaveId, 864, bytes);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // mCOM only exists in the Modbus TCP branch. For other protocols it is
                        // null, and the Dispose call is skipped. The port itself is always closed.
                        if (protocol != iADefault.iADefault_Protocol_Modbus_RTU && mCOM != null)
                            mCOM.Dispose();
                        // The designer-created port is reused by every serial add, so it is closed
                        // here, and each later add reapplies all its settings before opening it.
                        if (comPort != null)
                        {
                            comPort.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    // Serial records use the null-address constant for IP and mask, the protocol
                    // name in the next slot, Device_ID, the serial settings as strings, tGW false
                    // and a gateway count of 0.
                    project.AddDevice(dev_mac, iADefault.iADefault_iP_NullAddress, iADefault.iADefault_iP_NullAddress,
                         protocol, frm.cbBGroupCOM.SelectedItem.ToString(), frm.txtDesCOM.Text,
                         Device_ID, type, sid.ToString(), "", port, baud, parity, dataBit, stopbit,
                         false, 0);
                }
                else//閘道
                {
                    // Gateway branch; it counts existing gateways the same way as the TCP branch.
                    int GateWayCount = 0;
                    for (int i = 0; i < listDevice.Count(); i++)
                    {
                        if (listDevice[i].tGW) GateWayCount++;//目前存在設備表的閥道器數量
                    }
                    OleDbConnection conn_avr = new OleDbConnection();
                    OleDbCommand cmd_avr;
                    OleDbDataReader reader_avr;

                    string avr_Database = "";
                    string avr_Table = "";
                    DateTime avr_timeStart = new DateTime();
                    DateTime avr_timeEnd = new DateTime();
                    bool avr_rows = false;

                    // The gateway table name adds "-" and the slave-ID text to the stripped MAC,
                    // and the database file is named after the whole table name. For example, MAC
                    // "0A-1B-2C" with slave "1F" gives prefix + "0A1B2C-1F".
                    avr_Table = iADefault.iADefault_iAir_TableName_Indexing + frm.dev_mac.Replace(":", "").Replace("-", "") + "-" + frm.txtSlaveIDGateway.Text;
                    avr_Database = App.app.Path + iADefault.iADefault_pathRoot + avr_Table + iADefault.iADefault_dbExt;
                    try
                    {
                        if (File.Exists(avr_Database))
                        {
                            conn_avr.ConnectionString = iADefault.iADefault_dbCon + avr_Database;
                            conn_avr.Open();
                            cmd_avr = conn_avr.CreateCommand();

                            cmd_avr.CommandText = iADefault.iADefault_Stmt_AvrQueryHead + avr_Table + iADefault.iADefault_Stmt_AvrQueryMidStart;
                            reader_avr = cmd_avr.ExecuteReader();
                            if (reader_avr.HasRows)
                            {
                                reader_avr.Read();
                                if (!reader_avr.IsDBNull(0)) avr_timeStart = reader_avr.GetDateTime(1);
                                avr_rows = true;
                            }
                            else
                            {
                                reader_avr.Close();
                                cmd_avr.Dispose();
                                conn_avr.Close();
                            }

                            reader_avr.Close();
                            if (avr_rows)
                            {
                                cmd_avr.CommandText = iADefault.iADefault_Stmt_AvrQueryHead + avr_Table + iADefault.iADefault_Stmt_AvrQueryMidEnd;
                                reader_avr = cmd_avr.ExecuteReader();
                                if (reader_avr.HasRows)
                                {
                                    reader_avr.Read();
                                    if (!reader_avr.IsDBNull(0)) avr_timeEnd = reader_avr.GetDateTime(1);
                                }

                                reader_avr.Close();
                                cmd_avr.Dispose();
                                conn_avr.Close();

                                project.AddDeviceQueryTimeStart(avr_Table, avr_timeStart.ToString(iADefault.iADefault_dateTimeShortFormat));
                                project.AddDeviceQueryTimeEnd(avr_Table, avr_timeEnd.ToString(iADefault.iADefault_dateTimeShortFormat));
                                project.Save();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        String iError = ex.ToString();
                        conn_avr.Close();
                    }

                    //对要添加的装置，进行基础配置
                    DateTime timeSet = new DateTime();
                    ModbusMaster master = null;
                    TcpClient myTcpClient = null;
                    // The gateway slave ID is read as hex, so "1F" gives 31. This parse is outside
                    // any try block, so text that is not hex or exceeds FF throws out of the click
                    // handler before the device is added.
                    byte mSlaveID = System.Convert.ToByte(Convert.ToInt32(frm.txtSlaveIDGateway.Text, 16));
                    myTcpClient = new TcpClient();
                    //新添加的模块，先进行联机，并设定主机为 1，群组为 1 (预设没写这个是因为怕设备出厂设定读取错误，先行写死)：
                    try
                    {
                        // Same connect-then-write sequence as the TCP path, but to the gateway
                        // tab's IP with a 3000 ms connect wait and to the parsed slave ID instead
                        // of slave 1.
                        IAsyncResult result = myTcpClient.BeginConnect(frm.txtIPaddrGateway.Text, 502, null, null);
                        result.AsyncWaitHandle.WaitOne(3000, true);
                        if (!result.IsCompleted)
                        {
                            myTcpClient.Close();
                        }
                        master = ModbusIpMaster.CreateIp(myTcpClient);
                        master.Transport.Retries = 0;
                        master.Transport.ReadTimeout = 1500;
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        master.WriteSingleRegister(mSlaveID, 875, 1);   //設定主機
                        master.WriteSingleRegister(mSlaveID, 876, 1);   //設定群組

                        //主機聯機成功後，設定主機時間
                        timeSet = System.DateTime.Now;
                        ushort[] bytes = new ushort[6];
                        bytes[0] = (ushort)timeSet.Year; bytes[1] = (ushort)timeSet.Month; bytes[2] = (ushort)timeSet.Day;
                        bytes[3] = (ushort)timeSet.Hour; bytes[4] = (ushort)timeSet.Minute; bytes[5] = (ushort)timeSet.Second;
                        master.WriteMultipleRegisters(mSlaveID, 864, bytes);
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        if (master != null) master.Dispose();
                        myTcpClient.Close();
                    }
                    catch (Exception ex)
                    {
                    }

                    // The gateway record uses the gateway tab's IP, group, description, alias,
                    // module type, slave ID and port, together with the dialog's MAC, mask,
                    // gateway and tGW values.
                    project.AddDevice(frm.dev_mac, frm.txtIPaddrGateway.Text, frm.dev_mask, frm.dev_gateway,
                        frm.cbBGroupGateway.SelectedItem.ToString(), frm.txtDesGateway.Text, frm.txtAliasGateway.Text, frm.cbBGatewayModule.SelectedItem.ToString(), 
                        frm.txtSlaveIDGateway.Text, frm.txtTCPPortGateway.Text, "", "", "", "", "", frm.dev_tGW, GateWayCount);
                }

                // One save after AddDevice stores the new entry, whichever tab was used.
                project.Save();         //如有新增则该新增值存储下来
                this.Cursor = Cursors.Default;
                // Marks success, so this form disposes itself below and the caller gets OK.
                DRString = DialogResult.OK;
            }
            frm.Dispose();
            // The separator line is written whether or not a device was added.
            log.WriteLine("====================\r\n");
            if (this.DRString == DialogResult.OK) this.Dispose();
        }

        /// <summary>
        /// Sends a text command over comPort and returns everything received until the reply window
        /// closes. Pending bytes are read off first, the command goes out with CRLF appended, and
        /// the loop then appends ReadExisting output until more than cmdTimeout ms have passed
        /// since just before the write. If the port is closed, nothing is sent and a fixed error
        /// text is returned in place of a reply.
        /// </summary>
        private string sendCommandToCOM(string buffer)
        {
            bool bFinished;
            string strReceiveData = "";
            if (comPort.IsOpen)
            {
                if (comPort.BytesToRead > 0)
                {
                    string bufferRead = comPort.ReadExisting();
                }
                bFinished = false;
                t1 = GetTickCount();
                comPort.Write(buffer + "\r\n");
                // This loop polls without sleeping and keeps the calling thread busy until the
                // window closes.
                while (!bFinished)
                {
                    if (comPort.BytesToRead > 0)
                    {
                        strReceiveData += comPort.ReadExisting();
                    }
                    t2 = GetTickCount();
                    // Worked case: with cmdTimeout 500 and t1 1000, the loop ends at the first t2
                    // above 1500. If the counter wraps, with t1 4294967290 and t2 10, the unsigned
                    // difference is 16.
                    if ((t2 - t1) > cmdTimeout)
                    {
                        bFinished = true;
                    }

                }
                return strReceiveData;
            }
            else
            {
                return "COM Port Disabled. Fail to connect. Try other COM Port!";
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult Yes, so a click closes the modal form, and
        /// FormClosing then passes DRString Yes to the caller.
        /// </summary>
        private void btDeviceMaintenance_Click(object sender, EventArgs e)
        {
            this.DRString = DialogResult.Yes;
        }

        /// <summary>
        /// Replaces whatever result the close came from with DRString; for example, closing through
        /// the title bar after nothing was added still gives No.
        /// </summary>
        private void frmNewDevices_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DRString;
        }

        /// <summary>
        /// Sets the Ethernet search dialog's title and button captions from Language.GetValue and
        /// returns the same instance, so the caller's reassignment keeps the same dialog.
        /// </summary>
        private frmSearchDevice Chang_SearchDevLng(string sLngPath, frmSearchDevice frm)
        {
            frm.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strSearchDevName);
            frm.btAddDevice.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strSearchDevAddBtn);
            frm.btCancel.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDefaultBtnCancel);
            frm.btEditDevice.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strSearchDevEditBtn);

            return frm;
        }

        /// <summary>
        /// Localizes the captions of the three-tab entry dialog. Most labels get the
        /// strDevMaintenanceMofi suffix appended, while the MAC address labels, the description
        /// labels and the buttons do not.
        /// </summary>
        private frmSearchAddNewDev Chang_SearchAddNew(string sLngPath, frmSearchAddNewDev frm)
        {
            frm.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strAddNewTCPName);
            frm.lbModuleType.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strModuleType) + cLanguageString.strDevMaintenanceMofi;
            frm.lbIPaddr.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strIPAddr) + cLanguageString.strDevMaintenanceMofi;
            frm.lbMask.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strMask) + cLanguageString.strDevMaintenanceMofi;
            frm.lbGate.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strGateWay) + cLanguageString.strDevMaintenanceMofi;
            frm.lbMacAddress.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strMACAddress);
            frm.lbAlias.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strAlias) + cLanguageString.strDevMaintenanceMofi;
            frm.lbDes.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDescribe);
            frm.lbGroup.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strGroup) + cLanguageString.strDevMaintenanceMofi;
            frm.lbSlaveID_TCP.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strSlaveID) + cLanguageString.strDevMaintenanceMofi;
            frm.lbModuleTypeCOM.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strModuleType) + cLanguageString.strDevMaintenanceMofi;
            frm.lbCOM.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strCOM) + cLanguageString.strDevMaintenanceMofi;
            frm.lbBaud.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strRate) + cLanguageString.strDevMaintenanceMofi;
            frm.lbDatabit.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDatabit) + cLanguageString.strDevMaintenanceMofi;
            frm.lbParity.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strParity) + cLanguageString.strDevMaintenanceMofi;
            frm.lbStopbit.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strStopbit) + cLanguageString.strDevMaintenanceMofi;
            frm.lbSlaveID.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strSlaveID) + cLanguageString.strDevMaintenanceMofi;
            frm.lbDesCOM.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDescribe);
            frm.lbGroupCOM.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strGroup) + cLanguageString.strDevMaintenanceMofi;
            frm.lbModuleTypeGateway.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strModuleType) + cLanguageString.strDevMaintenanceMofi;
            frm.lbIPaddrGateway.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strIPAddr) + cLanguageString.strDevMaintenanceMofi;
            frm.lbMACAddressGateway.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strMACAddress);
            frm.lbSlaveIDGateway.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strSlaveID) + cLanguageString.strDevMaintenanceMofi;
            frm.lbAliasGateway.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strAlias) + cLanguageString.strDevMaintenanceMofi;
            frm.lbDesGateway.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDescribe);
            frm.lbGroupGateway.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strGroup) + cLanguageString.strDevMaintenanceMofi;
            frm.btnOK.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDefaultBtnOk);
            frm.btnCancel.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDefaultBtnCancel);

            return frm;
        }

        /// <summary>
        /// Localizes the serial search dialog's title, slave-range labels and buttons, and returns
        /// the same instance.
        /// </summary>
        private frmSearchCOMDevices Change_COMSearchDevLng(string sLngPath, frmSearchCOMDevices frm)
        {
            frm.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strCOMCheckTitle);
            frm.lbSlavefrom.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strCOMCheckMinID);
            frm.lbSlaveTo.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strCOMCheckMaxID);
            frm.btnAddDevice.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strSearchDevAddBtn);
            frm.btnCancel.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strDefaultBtnCancel);
            frm.btnSearch.Text = Language.GetValue(cLanguageString.strDevMaintenance, cLanguageString.strCOMCheckBtnSearch);

            return frm;
        }

        private void frmNewDevices_Load(object sender, EventArgs e)
        {

        }

    }
}
