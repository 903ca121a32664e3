/*
 * Event handlers of the main form for the project device grid. Each handler reads the first
 * selected row's cells and finds the device in listiKAN or listDevice, then opens its IP with the
 * browser taken from the urlkey registry value, deletes it from the project, or adds a new one
 * from the search dialog. Adding or deleting saves the project and stops the scan threads before
 * the device lists are rebuilt with UpdateAllAndRefresh or ReadAllDevice. Adding a Modbus device
 * also writes the PC clock to registers 864 to 869 over TCP port 502 or a serial port. The other
 * handlers store column widths as layout keys once bLoaded is set, show cell values as tooltips,
 * pass label and cursor updates to the UI thread, trim the warning grid and convert temperatures.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Modbus.Device;
using System.Data.SQLite;
using System.Speech.Synthesis;

using MySql.Data.MySqlClient;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region UI功能
        // 開啟網頁按鍵 - 開啟裝置網頁
        private void btDeviceSettingWeb_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used. With no selection the button does nothing.
            if (dgvDeviceInProject.SelectedRows.Count > 0)
            {
                // The local names do not match the columns: name holds the MAC column, type the
                // name column and set3 the tGW column. Go by the column index, not the variable.
                string name = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditMAC.Index].Value.ToString();
                string type = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditName.Index].Value.ToString();
                string set3 = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEdittGW.Index].Value.ToString();
                string alias = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditNickname.Index].Value.ToString();
                string group = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEdittGWNo.Index].Value.ToString();

                #region FX2N,FX3U
                // fx2n - 取代 (FX2N,FX3U)
                int index;
                // A type text containing "40BR+" takes the listiKAN path, found by MAC alone.
                // Every other row takes the listDevice path, found by MAC, nickname and tGW text.
                if (type.IndexOf("40BR+") > -1)
                {
                    index = GetiKANIndex(name);
                    // 打開網頁，修改裝置資訊
                    try
                    {
                        // 以網頁方式開啟
                        string url = listiKAN[index].IP;
                        // The registry default value is lowercased and stripped of quotes. For
                        // example, "c:\apps\browser.exe" "%1" becomes c:\apps\browser.exe %1.
                        // Since that does not end in ".exe", it is cut just after the last ".exe",
                        // leaving c:\apps\browser.exe.
                        string path_exe = urlkey.GetValue(null).ToString().ToLower().Replace("\"", "");
                        if (!path_exe.EndsWith(".exe") && path_exe.LastIndexOf(".exe") >= 0)
                        {
                            // A text that contains no ".exe" is left whole. A failure here or
                            // in the launch shows "Default Browser Error".
                            path_exe = path_exe.Substring(0, path_exe.LastIndexOf(".exe") + 4);
                        }
                        // The inner catch covers a failed launch and the outer one a failed
                        // registry or list lookup, so both show the same message.
                        try
                        {
                            // The device IP is passed to the browser as the only argument, with no
                            // scheme added.
                            System.Diagnostics.Process.Start(path_exe, url);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(Language.GetValue(frmSearchAddNewDev.sTestStrLocation, "Default Browser Error"), "Error");
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(Language.GetValue(frmSearchAddNewDev.sTestStrLocation, "Default Browser Error"), "Error");
                    }
                }
                else
                {
                    // On this path set3 holds the tGW column text, which is used both for the
                    // lookup and for the unsupported-type check below.
                    index = GetDeviceIndex(name, alias, set3);
                    #region iAIR
                    // A device whose MAC contains searchStr is refused as not supported rather
                    // than opened.
                    if ((listDevice[index].MAC.IndexOf(searchStr) == -1))
                    {
                        // Rows whose tGW text is EA11B or AC020A have no web page here and get the
                        // not-supported message.
                        if (set3 == "EA11B" || set3 == "AC020A")//EA11B, AC020A
                        {
                            MessageBox.Show(Language.GetValue(frmSearchAddNewDev.sTestStrLocation, "Device Not Supported"), "Error");
                        }
                        else
                        {
                            // 打開網頁 - iAIR
                            // 以網頁方式開啟
                            string url = listDevice[index].IP;
                            try
                            {
                                // Without the registry key (Mono has none) urlkey is null and this
                                // throws into the browser error message below.
                                string path_exe = urlkey.GetValue(null).ToString().ToLower().Replace("\"", "");
                                if (!path_exe.EndsWith(".exe") && path_exe.LastIndexOf(".exe") >= 0)
                                {
                                    path_exe = path_exe.Substring(0, path_exe.LastIndexOf(".exe") + 4);
                                }
                                System.Diagnostics.Process.Start(path_exe, url);
                            }
                            catch (Exception)
                            {
                                MessageBox.Show(Language.GetValue(frmSearchAddNewDev.sTestStrLocation, "Default Browser Error"), "Error");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(Language.GetValue(frmSearchAddNewDev.sTestStrLocation, "Device Not Supported"), "Error");
                    }
                    #endregion
                }
                #endregion
            }
        }

        // 開啟設定視窗 - 修改裝置
        private void btDeviceSetting_Click(object sender, EventArgs e)
        {
            if (dgvDeviceInProject.SelectedRows.Count > 0)
            {
                // 取得選取的資料
                string name = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditMAC.Index].Value.ToString();
                string type = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditName.Index].Value.ToString();
                string alias = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditNickname.Index].Value.ToString();
                // set3 and group stay empty for "40BR+" rows, because only the other rows read the
                // tGW columns.
                string set3 = "";
                string group = "";
                // iAIR
                if (!(type.IndexOf("40BR+") > -1))
                {
                    set3 = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEdittGW.Index].Value.ToString();
                    group = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEdittGWNo.Index].Value.ToString();
                }

                #region FX2N,FX3U
                // fx2n - 取代 (FX2N,FX3U)
                if (type.IndexOf("40BR+") > -1)
                {
                    // "40BR+" devices cannot be edited from this button.
                    MessageBox.Show(Language.GetValue(frmSearchAddNewDev.sTestStrLocation, "Device Not Supported"), "Error");
                }

                #endregion
                #region iAIR
                else
                {
                    if ((listDevice[GetDeviceIndex(name, alias, set3)].MAC.IndexOf(searchStr) == -1))
                    {
                        if (set3 == "EA11B" || set3 == "AC020A")
                        {
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
                #endregion
            }
        }
        // 專案 - 刪除裝置
        private void btDeviceDelete_Click(object sender, EventArgs e)
        {
            if (dgvDeviceInProject.SelectedRows.Count > 0)
            {
                // The wait cursor is shown while the delete runs and is reset at the end of the
                // handler.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // 按鈕disable
                btDeviceModify.Enabled = false;
                // The modify, delete and web buttons are disabled here, and
                // dgvproject_bringtofront stays false until the rebuild below finishes.
                btDeviceDelete.Enabled = false;
                btDeviceSettingWeb.Enabled = false;
                dgvproject_bringtofront = false;
                // 取得選取的資料
                string name = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditMAC.Index].Value.ToString();
                string type = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditName.Index].Value.ToString();
                string set3="";
                string group="";
                // iAIR
                if (!(type.IndexOf("40BR+") > -1))
                {
                    set3 = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEdittGW.Index].Value.ToString();
                    group = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEdittGWNo.Index].Value.ToString();
                }
                // 刪除裝置達到重新整理畫面的效果
                string alias = dgvDeviceInProject.SelectedRows[0].Cells[dgvcEditNickname.Index].Value.ToString();

                // "40BR+" rows are removed by MAC alone. Other rows are removed by MAC, nickname
                // and a group number.
                if (type.IndexOf("40BR+") > -1)
                    project.DeleteiKAN(name);
                else
                {
                    // For EA11B or AC020A rows, the group cell text is converted to an int and
                    // passed with true. A text that is not a number makes Convert.ToInt32 throw
                    // here, before the project is saved.
                    if (set3 == "EA11B" || set3 == "AC020A")
                        project.DeleteDevice(name, true, alias, Convert.ToInt32(group));
                    else
                        project.DeleteDevice(name, false, alias, 0);
                    
                }
                
                // The project is saved before any scan thread is stopped, so the rebuild below
                // reads the list without the deleted device.
                project.Save();

                // Each pass sets bThreadAbort, calls Abort and waits 100 ms, until the thread is
                // no longer alive. Exceptions from Abort are swallowed, so the loop keeps trying.
                if (threadScan != null)
                {
                    while (threadScan.IsAlive)
                    {
                        try
                        {
                            bThreadAbort = true;
                            threadScan.Abort();
                            Thread.Sleep(100);
                        }
                        catch (Exception)
                        { }
                    }
                }
                // The iKAN and warning-check threads are aborted in a tight loop with no sleep,
                // until each has ended.
                if (threadScaniKAN != null)
                {
                    while (threadScaniKAN.IsAlive)
                        threadScaniKAN.Abort();
                }
                if (ThreadWarningCheck != null)
                {
                    while (ThreadWarningCheck.IsAlive)
                        ThreadWarningCheck.Abort();
                }
                // The grid is rebuilt only after the loops above have seen every running thread
                // end.
                UpdateAllAndRefresh();
                // The time button is enabled only while the project grid still has at least one
                // row.
                if (!(dgvDeviceInProject.Rows.Count > 0)) btDevicetime.Enabled = false; else btDevicetime.Enabled = true;
                dgvproject_bringtofront = true;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        // 專案-儀板
        private void tsb_Dashboard_Click_(object sender, EventArgs e)
        {
            panel_Airboard.BringToFront();
            // The dashboard form gets the project, the same listDevice reference and its count at
            // the time it opens. It is shown without blocking, with this form as owner.
            new frmAirBoard { project = project, device_count = listDevice.Count, listDevice = listDevice }.Show(this);

        }
        // 專案-Text儀表盤(8)
        private void tsb_Dashboard2_Click_(object sender, EventArgs e)
        {
            panel_Textboard.BringToFront();

        }
        // 專案-Text儀表盤(16)
        private void tsb_Dashboard3_Click_(object sender, EventArgs e)
        {
            // Besides bringing the panel forward, this records Textboard3 under the "SystemPanel"
            // system key and saves the project at once.
            warning_isfroint = false;
            bAlarmPicture = true;
            dgvproject_bringtofront = false;
            panel_Textboard3.BringToFront();
            project.SetSystem("SystemPanel", "Textboard3");
            project.Save();
        }
        // 專案 - 設定
        private void tsb_DeviceEdit_Click(object sender, EventArgs e)
        {
            panel_DeviceEdit.BringToFront();
            // There is no null check, so threadScan and threadScaniKAN must both be set when this
            // button is used. Each gets a single Abort with no wait.
            threadScan.Abort();
            threadScaniKAN.Abort();
        }

        #endregion


        // 搜尋MODBUS IP裝置
        private void btnDeviceAddNewIP_Click(object sender, EventArgs e)
        {           
            // The project's groups fill both the TCP and COM group boxes. A single-space entry
            // comes first and is selected by default.
            List<string> listGroup = new List<string>();
            listGroup = project.GetGroup();

            frmSearchAddNewDev frm = new frmSearchAddNewDev();
            frm.log = log;

            // The dialog's log must be set before this point, because when sLngPath is not empty
            // the dialog is replaced by the result of Chang_SearchAddNew.
            if(sLngPath != "")
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                frm = Chang_SearchAddNew(sLngPath, frm);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            } 
            frm.cbBGroup.Items.Add(" ");
            frm.cbBGroup.Items.AddRange(listGroup.ToArray());
            frm.cbBGroup.SelectedIndex = 0;
            // iAIR
            frm.cbBGroupCOM.Items.Add(" ");
            frm.cbBGroupCOM.Items.AddRange(listGroup.ToArray());
            frm.cbBGroupCOM.SelectedIndex = 0;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // 按鈕disable
                btDeviceModify.Enabled = false;
                btDeviceDelete.Enabled = false;
                btDeviceSettingWeb.Enabled = false;
                dgvproject_bringtofront = false;

                // Tab 0 is the Modbus TCP path. Any other tab takes the serial (COM) path.
                if (frm.tabControl1.SelectedIndex == 0)
                {
                    #region ModbusIP_Start
                    #region Start_Modbus 寫入年月日時分秒
                    // iGateway counts the existing devices with tGW set and is passed as the last
                    // AddDevice argument. For example, 3 devices of which 2 have tGW gives 2.
                    int iGateway = 0;
                    for (int i = 0; i < (listDevice.Count()); i++)
                    {
                        if (listDevice[i].tGW)
                            iGateway += 1;
                    }
                    DateTime dtLoaclTimer = new DateTime();
                    ModbusMaster master = null;
                    TcpClient client = null;
                    // The TCP slave ID text is read as hexadecimal, so "0A" becomes 10. Text that
                    // is not hex throws before any connection is made.
                    byte sID = Convert.ToByte(Convert.ToInt32(frm.txtSlaveID_TCP.Text, 16));
                    client = new TcpClient();
                    // The connection to port 502 waits at most 1000 ms. If it has not completed,
                    // the client is closed and execution continues; errors from the time write
                    // below are swallowed.
                    IAsyncResult result = client.BeginConnect(frm.txtIP.Text, 502, null, null);
                    result.AsyncWaitHandle.WaitOne(1000, true);
                    if (!result.IsCompleted)
                    {
                        client.Close();
                    }
                    master = ModbusIpMaster.CreateIp(client);
                    master.Transport.Retries = 0;//retry 0 time.
                    // There are no retries, and a reply is awaited for at most 1500 ms.
                    master.Transport.ReadTimeout = 1500;
                    try
                    {
                        dtLoaclTimer = DateTime.Now;
                        // Six registers are written starting at 864: year, month, day, hour,
                        // minute and second. So 864 holds the year and 869 the second.
                        ushort[] data = new ushort[6] { (ushort)dtLoaclTimer.Year, (ushort)dtLoaclTimer.Month, (ushort)dtLoaclTimer.Day, (ushort)dtLoaclTimer.Hour, (ushort)dtLoaclTimer.Minute, (ushort)dtLoaclTimer.Second };
                        master.WriteMultipleRegisters(sID, 864, data);
                    }
                    catch (Exception)
                    {
                    }
                    // Disconnect and Close Port  
                    try
                    {
                        master.Dispose();
                        client.Close();
                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                    // MAC, mask, gateway and tGW come from the dialog's search result. The serial
                    // fields are passed empty.
                    project.AddDevice(frm.dev_mac, frm.txtIP.Text, frm.dev_mask, frm.dev_gateway, frm.cbBGroup.SelectedItem.ToString(), frm.txtDescribe.Text, frm.txtAlias.Text,
                                      frm.cbBType.SelectedItem.ToString(), frm.txtSlaveID_TCP.Text, frm.txtTCPPort.Text, "", "", "", "", "", frm.dev_tGW, iGateway);
                    #endregion ModbusIP_End
                }
                else
                {
                    #region ModbusCOM_Start
                    #region Start_COM寫入年月日時分秒
                    DateTime dtLoaclTimer = new DateTime();
                    ModbusMaster master_com = null;
                    SerialPort sp_com = null;

                    // 將電腦時間寫入  
                    string sProtocolStr = frm.cbBTypeCOM.SelectedItem.ToString();
                    // The protocol code is the selected type text without its first three
                    // characters.
                    string sProtocal = sProtocolStr.Substring(3);
                    // Unlike the TCP path, the serial slave ID is read as decimal.
                    int iSlaveId = Convert.ToInt32(frm.txtSlaveID.Text);
                    string sComName = frm.cbBCOM.SelectedItem.ToString();
                    string sBaudRate = frm.cbBBaudRate.SelectedItem.ToString();
                    // The parity text drops its first two characters and any "[", leaving a value
                    // compared against "None" and "Odd" below.
                    string sParity = frm.cbBParity.SelectedItem.ToString().Substring(2).Replace("[", "");
                    string sDataBits = frm.cbBDataBit.SelectedItem.ToString();
                    string sStopBits = "";
                    string ProtocolStr = frm.cbProtocol.SelectedItem.ToString();
                    // Stop bit index 0 means One and any other index means Two. The value is
                    // stored as the enum name text.
                    if (frm.cbBStopBit.SelectedIndex == 0)
                    {
                        sStopBits = StopBits.One.ToString();
                    }
                    else
                    { sStopBits = StopBits.Two.ToString(); }
                    string sMac;
                    // MTCP and RTCP both give the "UC-" prefix. Any unlisted code is used as the
                    // prefix itself. For example, port COM3 with slave 10 and code MTCP gives
                    // "UC-COM3.0A".
                    if (sProtocal == "MTCP")
                        sMac = "UC-" + sComName + "." + iSlaveId.ToString("X2");
                    else if (sProtocal == "RTCP")
                        sMac = "UC-" + sComName + "." + iSlaveId.ToString("X2");
                    else if (sProtocal == "MUDP")
                        sMac = "UU-" + sComName + "." + iSlaveId.ToString("X2");
                    else if (sProtocal == "RUDP")
                        sMac = "RU-" + sComName + "." + iSlaveId.ToString("X2");
                    else
                        sMac = sProtocal + sComName + "." + iSlaveId.ToString("X2");
                    // The alias is the full type text, a comma and the decimal slave ID, for
                    // example "<type>,10".
                    string sAlias = sProtocolStr + "," + iSlaveId.ToString();
                    // The port is opened and the clock written only when the protocol box says
                    // "Modbus". Other protocols are added to the project without any device
                    // contact.
                    if (ProtocolStr == "Modbus")
                    {
                        try
                        {
                            // The scan thread is stopped before this handler opens the serial port
                            // itself.
                            if (threadScan != null)
                            {
                                while (threadScan.IsAlive)
                                {
                                    try
                                    {
                                        bThreadAbort = true;
                                        threadScan.Abort();
                                        Thread.Sleep(100);
                                    }
                                    catch (Exception) { }
                                }
                            }
                            sp_com = new SerialPort();
                            sp_com.PortName = sComName;//設置埠號
                            sp_com.BaudRate = int.Parse(sBaudRate);//設置傳輸速度
                            if (sParity == "None")
                                sp_com.Parity = Parity.None;
                            else if (sParity == "Odd")
                                sp_com.Parity = Parity.Odd;
                            else
                                sp_com.Parity = Parity.Even;
                            sp_com.DataBits = int.Parse(sDataBits);
                            if (frm.cbBStopBit.SelectedIndex == 0)
                            {
                                sp_com.StopBits = StopBits.One;
                            }
                            else
                            { sp_com.StopBits = StopBits.Two; }

                            // An open port is closed, then Open is retried until IsOpen. If Open
                            // throws, the loop ends in the catch below and the error is only
                            // written to the console.
                            if (sp_com.IsOpen)  //如果開啟則關閉
                                sp_com.Close();
                            while (!sp_com.IsOpen)
                                sp_com.Open();
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("COM " + ex.Message);
                        }
                        // The RTU master uses a 300 ms read timeout and no retries, which is
                        // shorter than the TCP path's 1500 ms.
                        master_com = ModbusSerialMaster.CreateRtu(sp_com);
                        master_com.Transport.Retries = 0;//retry 0 time.
                        master_com.Transport.ReadTimeout = 300;
                        try
                        {
                            if (sProtocolStr == "Modbus RTU")
                            {
                                dtLoaclTimer = DateTime.Now;
                                ushort[] data = new ushort[6] { (ushort)dtLoaclTimer.Year, (ushort)dtLoaclTimer.Month, (ushort)dtLoaclTimer.Day, (ushort)dtLoaclTimer.Hour, (ushort)dtLoaclTimer.Minute, (ushort)dtLoaclTimer.Second };
                            }
                            else
                            {
                                dtLoaclTimer = DateTime.Now;
                                ushort[] data = new ushort[6] { (ushort)dtLoaclTimer.Year, (ushort)dtLoaclTimer.Month, (ushort)dtLoaclTimer.Day, (ushort)dtLoaclTimer.Hour, (ushort)dtLoaclTimer.Minute, (ushort)dtLoaclTimer.Second };
                                master_com.WriteMultipleRegisters(Convert.ToByte(iSlaveId), 864, data);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // Disconnect and Close Port
                        try
                        {
                            master_com.Dispose();
                            sp_com.Close();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    #endregion Start_COM写入年月日时分秒
                    // Serial devices get no IP, mask or port. ProtocolStr fills the fourth
                    // argument, and tGW is false with a gateway count of 0.
                    project.AddDevice(sMac, "", "", ProtocolStr, frm.cbBGroupCOM.SelectedItem.ToString(), frm.txtDesCOM.Text, sAlias, sProtocolStr, iSlaveId.ToString(), "", sComName, sBaudRate, sParity, sDataBits, sStopBits, false, 0);
                    #endregion
                }
                // After saving, the scan and iKAN threads are stopped, using the same loops as the
                // delete handler, and all devices are read again. The warning-check thread is not
                // stopped on this path.
                project.Save();

                if (threadScan != null)
                {
                    while (threadScan.IsAlive)
                    {
                        try
                        {
                            bThreadAbort = true;
                            threadScan.Abort();
                            Thread.Sleep(100);
                        }
                        catch (Exception)
                        { }
                    }
                }
                if (threadScaniKAN != null)
                {
                    while (threadScaniKAN.IsAlive)
                        threadScaniKAN.Abort();
                }

                // 重新讀取所有裝置
                ReadAllDevice();

                dgvproject_bringtofront = true;
            }
            // The dialog is disposed whether it closed with OK or not.
            frm.Dispose();
        }
        // 應用程式-最小化，視窗消失
        private void tsbMin_Click(object sender, EventArgs e)
        {
            // The form is minimized first and then hidden.
            WindowState = FormWindowState.Minimized;
            Hide();
        }
        // 應用程式-關閉程式
        private void tsbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each cell's tooltip shows its full value text. If the indexers throw, for example on a
        /// header row with index -1, the exception is caught and no tooltip is set.
        /// </summary>
        private void dgvDeviceInProject_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                DataGridViewCell cell = dgvDeviceInProject.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if(dgvDeviceInProject.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    cell.ToolTipText = dgvDeviceInProject.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// This is the same tooltip handling, applied to the status grid.
        /// </summary>
        private void dgvDeviceStatus_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                DataGridViewCell cell = dgvDeviceStatus.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (dgvDeviceStatus.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    cell.ToolTipText = dgvDeviceStatus.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// This is the same tooltip handling, applied to the group grid.
        /// </summary>
        private void dgvDeviceInGroup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                DataGridViewCell cell = dgvDeviceInGroup.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (dgvDeviceInGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    cell.ToolTipText = dgvDeviceInGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            catch (Exception)
            {
            }
        }
        // 調整Column寬度並記錄layout
        private void dgvDeviceStatus_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The bLoaded check keeps width changes made while the form is being set up from being
            // stored. Each later change is saved at once under a key such as
            // "dgvDeviceStatus_Column2", with the width as text.
            if (bLoaded)
            {
                project.SetLayout("dgvDeviceStatus_Column" + e.Column.Index.ToString(), e.Column.Width.ToString());
                project.Save();
            }
        }
        // 調整Column寬度並記錄layout
        private void dgvDeviceInGroup_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (bLoaded)
            {
                project.SetLayout("dgvDeviceInGroup_Column" + e.Column.Index.ToString(), e.Column.Width.ToString());
                project.Save();
            }
        }
        private void panelQueryUI_Paint(object sender, PaintEventArgs e)
        {

        }
        // 調整Column寬度並記錄layout
        private void dgvWarning_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (bLoaded)
            {
                project.SetLayout("dgvWarning_Column" + e.Column.Index.ToString(), e.Column.Width.ToString());
                project.Save();
            }
        }
        // 調整Column寬度並記錄layout
        private void dgvQueryResult_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (bLoaded)
            {
                project.SetLayout("dgvQueryResult_Column" + e.Column.Index.ToString(), e.Column.Width.ToString());
                project.Save();
            }
        }
        // 調整Column寬度並記錄layout
        private void dgvDeviceInProject_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (bLoaded)
            {
                project.SetLayout("dgvDeviceInProject_Column" + e.Column.Index.ToString(), e.Column.Width.ToString());
                project.Save();
            }
        }
        // 調整Column寬度並記錄layout
        private void dgvTrendList_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (bLoaded)
            {
                // Column 1 of the trend list is forced back to 30 pixels. Setting Width to a new
                // value raises this event again, and that nested call also stores 30.
                if (e.Column.Index == 1)
                {
                    e.Column.Width = 30;
                    project.SetLayout("dgvTrendList_Column" + e.Column.Index.ToString(), e.Column.Width.ToString());
                    project.Save();
                }
                else
                {
                    project.SetLayout("dgvTrendList_Column" + e.Column.Index.ToString(), e.Column.Width.ToString());
                    project.Save();
                }
            }
        }
        // 溫度轉換
        private double TempChange(double TempIn, string Unit)
        {
            // Only "degF" converts; any other unit returns the input unchanged. (T + 40) * 1.8 -
            // 40 equals T * 1.8 + 32, so 25 gives 65 * 1.8 - 40 = 77, and -40 stays -40.
            if (Unit == "degF")
            {
                TempIn = (TempIn + 40) * 1.8000 - 40;
            }
            return TempIn;
        }
        #region Thread
        // Text設備連線狀態
        private void SetConnectedDevices(int device_all, int device_connected)
        {
            // When called from a worker thread, the method invokes itself on the UI thread with
            // the same counts and waits for it. For example, 5 devices with 3 connected shows
            // "Device: 3/5".
            if (this.InvokeRequired)
            {
                SetConnectedDevicesCount Udc = new SetConnectedDevicesCount(SetConnectedDevices);
                this.Invoke(Udc, new object[] { device_all, device_connected });
            }
            else
            {
                this.labDeviceConnected.Text = "Device: " + device_connected.ToString() + "/" + device_all.ToString();
            }
        }

        // Text 錯誤訊息欄位
        private void SetListBoxWarning(string msg)
        {
            if (this.InvokeRequired)
            {
            }
            else
            {
            }
        }

        // Text繪圖window主程式等圈圈
        private void SetCurSor()
        {
            // The same self-invoke pattern resets the form cursor from any thread.
            if (this.InvokeRequired)
            {
                MethodInvoker Udc = new MethodInvoker(SetCurSor);
                this.Invoke(Udc);
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }
        
        #endregion
        // 統整warn
        private void UpdateWarningGridView()
        {
            // At 100 or more rows, the row at index 99 is removed before a blank row is inserted
            // at the top. So 100 rows stay at 100, and a larger count does not shrink.
            if (dgvWarning.Rows.Count >= 100)
            {
                dgvWarning.Rows.RemoveAt(99);
            }
            dgvWarning.Rows.Insert(0, 1);
            dgvWarning.ClearSelection();
        }
    }
}
