/*
 * Handles the main window's toolbar and menu commands and lays out the grid of text boards. The
 * view buttons bring one panel to the front, most of them also reset the shared flags
 * warning_isfroint, bAlarmPicture and dgvproject_bringtofront, and several record the front view
 * under the Faltal_Err system key before saving the project. Adding a device or editing groups
 * first stops the polling thread through bThreadAbort; the overview button is where a stopped
 * thread is started again on Poll. Settings dialogs get the project and, when a language path is
 * set, translated text before they open, and their results drive UpdateSystemSetting or
 * UpdateAllAndRefresh. The layout handler places boards in 585-pixel columns and restores the
 * scroll offsets kept by the scroll handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Speech.Synthesis;
using MySql.Data.MySqlClient;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Turns on timer_ClearAlarmCount; the add-device flow calls it after a device has been
        /// added or modified and the project saved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetAlarmtimer()
        {
            timer_ClearAlarmCount.Enabled = true;
        }

        /// <summary>
        /// Sets the station name of the board at DevNum, applies the first entry of
        /// AirboardStyleColor and sets its SetPanelPosition flag. DevNum must be a valid index into
        /// lstMyTextboards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetTextboard3PanelVisible(int DevNum, string DevName)
        {
            lstMyTextboards[DevNum].StationName = DevName;
            lstMyTextboards[DevNum].SetBoardStyle(AirboardStyleColor[0]);
            string V = project.GetSystem("Faltal_Err");
            lstMyTextboards[DevNum].SetPanelPosition = true;
        }
        /// <summary>
        /// Keeps the latest scroll positions of the board panel so that panel_textboard_Layout can
        /// put them back after it re-places the boards. Vertical and horizontal values are stored
        /// separately.
        /// </summary>
        private void panel_Textboard_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                TextboardVerticalScrollIndex = e.NewValue;
            else if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                TextboardHorizontalOffset = e.NewValue;
        }
        /// <summary>
        /// Re-places all text boards, but only when at least one board's size differs from the size
        /// stored for it in lstMyTextboardsSize, which must hold an entry for each board. Boards go
        /// left to right in 585-pixel columns. The number per row is fixed when the first row
        /// fills, and each later board sits directly under the board one row-width before it.
        /// </summary>
        private void panel_textboard_Layout(object sender, LayoutEventArgs e)
        {
            if (lstMyTextboards.Count > 0)
            {
                bool isSizeChange = false;
                int iDevNum = project.GetDeviceNum();
                for (Int32 i = 0; i < lstMyTextboards.Count; i++)
                {
                    // Every changed size is stored before the early return, so the next layout
                    // event with no size change does nothing.
                    if (lstMyTextboards[i].Size != lstMyTextboardsSize[i])
                    {
                        isSizeChange = true;
                        lstMyTextboardsSize[i] = lstMyTextboards[i].Size;
                    }
                }
                if (!isSizeChange)
                    return;

                // In an auto-scroll panel a child's Location is offset by the current scroll
                // position. Scrolling is reset and turned off here so the positions set below are
                // measured from the panel's top-left corner.
                panel_Textboard3.VerticalScroll.Value = 0;
                panel_Textboard3.HorizontalScroll.Value = 0;
                panel_Textboard3.AutoScroll = false;

                // txl is the x of the next board, tht the number of boards per row (0 until the
                // first row ends), and yss the y being built up for the current board.
                Int32 txl = 0;
                Int32 txt = 0;
                Int32 tht = 0;
                for (Int32 i = 0; i < lstMyTextboards.Count; i++)
                {
                    Int32 yss = 0;
                    if (tht == 0)
                    {
                        lstMyTextboards[i].Location = new Point(txl, txt);
                    } 
                    else
                    {                                
                        // Walks up the same column in steps of tht and adds each board's height
                        // plus a 3-pixel gap. Example with tht = 2: board 4 adds boards 2 and 0,
                        // so y = h2 + h0 + 6.
                        for (int iSubtend = i-tht; iSubtend >=0; iSubtend-=tht)
                        {
                            yss = yss + lstMyTextboards[iSubtend].Height + 3;
                        }
                        lstMyTextboards[i].Location = new Point(txl, yss);                          
                    }

                    // The row ends when another 585-pixel column would not fit with room for one
                    // more beside it. Example for a width of 1200: board 0 goes at x 0; 0+1170
                    // fits, so x becomes 585. Board 1 goes at 585; 585+1170 exceeds 1200, so x
                    // returns to 0 and tht becomes 2. With a width under 1170, tht becomes 1 and
                    // all boards stack in one column.
                    if (txl + 1170 > panel_Textboard.Width)
                    {
                        txl = 0;
                        if (tht == 0)
                            tht = i + 1;
                    } 
                    else
                        txl += 585;
                }
   
                // Turning auto-scroll back on lets the panel recompute its scroll range. The saved
                // offsets are clamped to the new maximums because setting a scroll value above
                // Maximum throws.
                panel_Textboard3.AutoScroll = true;
                panel_Textboard3.VerticalScroll.Value = Math.Min(TextboardVerticalScrollIndex, panel_Textboard3.VerticalScroll.Maximum);
                panel_Textboard3.HorizontalScroll.Value = Math.Min(TextboardHorizontalOffset, panel_Textboard3.HorizontalScroll.Maximum);
            }   
        }

        /// <summary>
        /// Upper end of a board's scale: HHAlarm plus the gap between the two alarm levels.
        /// Example: HAlarm 1000 and HHAlarm 1500 give 1500 + 500 = 2000.
        /// </summary>
        private double CountAirboardMaxValue(double HAlarm, double HHAlarm, double minValue)
        {
            double value_max = 0;
            double ha_min = HAlarm - minValue;
            double hha_ha = HHAlarm - HAlarm;
            value_max = HHAlarm + hha_ha;
            return value_max;
        }

        /// <summary>
        /// Lower end of the scale: HAlarm minus four times the gap between the alarm levels.
        /// Example: HAlarm 1000 and HHAlarm 1500 give 1000 − 4 × 500 = −1000. On the span −1000 to
        /// 2000, HAlarm then sits two thirds of the way up and HHAlarm five sixths.
        /// </summary>
        private double CountAirboardMinValue(double HAlarm, double HHAlarm, double minValue)
        {
            double value_min = 0;           
            double ha_min = HAlarm - minValue;
            double hha_ha = HHAlarm - HAlarm;
            value_min = HAlarm - (hha_ha * 4);
            return value_min;
        }

        /// <summary>
        /// A name dialog runs first. Only if NewDeviceName reports finish_device does the flow go
        /// on: with NDName equal to 1 the data dialog follows, otherwise the network setting window
        /// opens. A new IP must pass parity, stop-bit and slave ID range checks before AddDevice.
        /// An IP already in the project goes straight to Modify_Device. A failed add, modify or
        /// save disables the group controls and stops the polling thread.
        /// </summary>
        private async void tsb_AddDevice_Click(object sender, EventArgs e)
        {
            warning_isfroint = false;
            bAlarmPicture = false;
            dgvproject_bringtofront = false;
            bool isSblName = false;


            // Both dialogs get the project. The name dialog also gets txtPath, which is cleared
            // below when the flow is not finished.
            NewDeviceNameMode name = new NewDeviceNameMode(project, "", txtPath);
            NewDeviceName = new NewDeviceMessage(project);
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            // Once ModuleLimits reaches 4 no dialog is shown, and the checks below read the state
            // of the freshly created NewDeviceName.
            if (ModuleLimits >= 4)
            {
                ErrorLog_Add(RM_SystemErrMsg.GetString("Error_43"), DateTime.Now.ToString());
                MessageBox.Show("iAir can only record 8 devices. To unlock database, please contact sales@vendor.example", "Error");
            }
            else
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Setting bThreadAbort asks the polling thread to stop. It is only set here when
                // not already requested; tsb_ListAll_Click later clears it and starts a fresh
                // thread.
                if (bThreadAbort == false)
                {
                    bThreadAbort = true;
                    if (!threadScan.IsAlive)
                        threadScan.Join();
                    else
                        threadScan.Abort();
                }
                name.ShowDialog();
                name.Dispose(); // 釋放name物件的記憶體資源
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            // finish_device not true means the name dialog was left without finishing, so the path
            // text and its status flag are reset.
            if (NewDeviceName.finish_device != true)//Cancel功能
            {
                txtPath.Text = "";
                txtpath_status = false;
            }
            if(NewDeviceName.finish_device)
            {
                newdevice_checkfull();
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Equals(1) is true only when NDName holds the int value 1. Any other value leads
                // to the network setting window instead of the data dialog.
                isSblName = NewDeviceName.NDName.Equals(1);
                if (isSblName)
                {
                    NewDeviceDataMode newdevice = new NewDeviceDataMode(project, NewDeviceName);
                    newdevice.ShowDialog();
                    DeviceProperty d = newdevice.GetAddDevice();
                    // A null result from GetAddDevice skips every step below, including all
                    // messages.
                    if (d != null)
                    {
                        // An empty IP is rejected. Otherwise the IP decides between adding a new
                        // device and modifying the one already stored.
                        if (d.IP != "")
                        {
                            if (project.ExistDevice(d.IP) == false)
                            {
                                // Range checks on the numeric codes: parity at most 4, stop bits
                                // at most 2, slave ID at most 16. Each failure logs, plays the
                                // alarm sound when bAlarmPicture is set, restores the cursor and
                                // shows a warning box.
                                if ((int)d.theParity <= 4)
                                {
                                    if ((int)d.StopBit <= 2)
                                    {
                                        if (d.SlaveID <= 16)
                                        {
                                            // AddDevice and then Save must both succeed before the
                                            // views are rebuilt, plot visibility updated and the
                                            // alarm-clear timer started.
                                            if (project.AddDevice(d.IP, d.Name, d.Baudrate, d.theParity, d.Databit, d.StopBit, d.Gateway, d.SlaveID, d.tGW))
                                            {
                                                if (project.Save())
                                                {
                                                    ErrorLog_Add(d.Name + " Modbus Device Add", DateTime.Now.ToString());
                                                    if (bAlarmPicture == true)
                                                    {
                                                        ErrorLog_PlayAlarmSound(d.Name + " Modbus Device Add");
                                                    }
                                                    UpdateAllAndRefresh();
                                                    SetPlotVisible();
                                                    SetAlarmtimer();
                                                }
                                                else
                                                {
                                                    // On failure the group list and device grid are
                                                    // disabled, and the polling thread is stopped if it
                                                    // was still marked running. The second message is
                                                    // logged at that step, and the third only in the
                                                    // branch where the thread was no longer alive.
                                                    lbGroup.Enabled = false;
                                                    dgvDeviceInGroup.Enabled = false;
                                                    dgvDeviceInGroup.Enabled = false;
                                                    string[] msg =
                                                    {
                                                        "Save project file failed!",
                                                        "Terminate connecting thread...",
                                                        "Restart connecting threada...",
                                                    };
                                                    ErrorLog_Add(msg[0], DateTime.Now.ToString());
                                                    if (bAlarmPicture == true)
                                                    {
                                                        ErrorLog_PlayAlarmSound(RM_SystemErrMsg.GetString("Project_SaveFail"));
                                                    }
                                                    if (bThreadAbort == false)
                                                    {
                                                        bThreadAbort = true;
                                                        ErrorLog_Add(msg[1], DateTime.Now.ToString());
                                                        if (!threadScan.IsAlive)
                                                        {
                                                            threadScan.Join();
                                                            ErrorLog_Add(msg[2], DateTime.Now.ToString());
                                                        }
                                                        else
                                                            threadScan.Abort();
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                lbGroup.Enabled = false;
                                                dgvDeviceInGroup.Enabled = false;
                                                dgvDeviceInGroup.Enabled = false;
                                                string[] msg =
                                                {
                                                    "Add Device  to Project file failed!",
                                                    "Terminate connecting thread...",
                                                    "Restart connecting threada...",
                                                };
                                                ErrorLog_Add(msg[0], DateTime.Now.ToString());
                                                if (bAlarmPicture == true)
                                                {
                                                    ErrorLog_PlayAlarmSound(RM_SystemErrMsg.GetString("Project_SaveFail"));
                                                }
                                                if (bThreadAbort == false)
                                                {
                                                    bThreadAbort = true;
                                                    ErrorLog_Add(msg[1], DateTime.Now.ToString());
                                                    if (!threadScan.IsAlive)
                                                    {
                                                        threadScan.Join();
                                                        ErrorLog_Add(msg[2], DateTime.Now.ToString());
                                                    }
                                                    else
                                                        threadScan.Abort();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            string[] msg =
                                            {
                                                "Device SlaveID error",
                                            };
                                            ErrorLog_Add(msg[0], DateTime.Now.ToString());
                                            if (bAlarmPicture == true)
                                            {
                                                ErrorLog_PlayAlarmSound(RM_SystemErrMsg.GetString("Device_ID_Format_Error"));
                                            }
                                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                            MessageBox.Show(RM_SystemErrMsg.GetString("Device_ID_Format_Error"), "Warning");
                                            this.Cursor = Cursors.Default;
                                        }
                                    }
                                    else
                                    {
                                        string[] msg =
                                {
                                    "Device Baud Rate error",
                                };
                                        ErrorLog_Add(msg[0], DateTime.Now.ToString());
                                        if (bAlarmPicture == true)
                                        {
                                            ErrorLog_PlayAlarmSound(RM_SystemErrMsg.GetString("Device_BaudRate_Format_Error"));
                                        }
                                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                        MessageBox.Show(RM_SystemErrMsg.GetString("Device_BaudRate_Format_Error"), "Warning");
                                        this.Cursor = Cursors.Default;
                                    }
                                }
                                else
                                {
                                    string[] msg =
                                {
                                    "Device Parity error",
                                };
                                    ErrorLog_Add(msg[0], DateTime.Now.ToString());
                                    if (bAlarmPicture == true)
                                    {
                                        ErrorLog_PlayAlarmSound(RM_SystemErrMsg.GetString("Device_Parity_Format_Error"));
                                    }
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                    MessageBox.Show(RM_SystemErrMsg.GetString("Device_Parity_Format_Error"), "Warning");
                                    this.Cursor = Cursors.Default;
                                }
                            }
                            else
                            {
                                // Existing device: the dialog's settings are written over the
                                // stored entry, without the range checks of the add branch.
                                // Success and failure are handled as in the add branch.
                                if (project.Modify_Device(d.IP, d.Name, d.Baudrate, d.theParity, d.Databit, d.StopBit, d.Gateway, d.SlaveID, d.tGW))
                                {
                                    if (project.Save())
                                    {
                                        ErrorLog_Add(d.Name + " Modbus Device Modify", DateTime.Now.ToString());
                                        if (bAlarmPicture == true)
                                        {
                                            ErrorLog_PlayAlarmSound(d.Name + " Modbus Device Modify");
                                        }
                                        UpdateAllAndRefresh();
                                        SetPlotVisible();
                                        SetAlarmtimer();
                                    }
                                    else
                                    {
                                        lbGroup.Enabled = false;
                                        dgvDeviceInGroup.Enabled = false;
                                        dgvDeviceInGroup.Enabled = false;
                                        string[] msg =
                                        {
                                            "Save project file failed!",
                                            "Terminate connecting thread...",
                                            "Restart connecting threada...",
                                        };
                                        ErrorLog_Add(msg[0], DateTime.Now.ToString());
                                        if (bAlarmPicture == true)
                                        {
                                            ErrorLog_PlayAlarmSound(RM_SystemErrMsg.GetString("Project_SaveFail"));
                                        }
                                        if (bThreadAbort == false)
                                        {
                                            bThreadAbort = true;
                                            ErrorLog_Add(msg[1], DateTime.Now.ToString());
                                            if (!threadScan.IsAlive)
                                            {
                                                threadScan.Join();
                                                ErrorLog_Add(msg[2], DateTime.Now.ToString());
                                            }
                                            else
                                                threadScan.Abort();
                                        }
                                    }
                                }
                                else
                                {
                                    lbGroup.Enabled = false;
                                    dgvDeviceInGroup.Enabled = false;
                                    dgvDeviceInGroup.Enabled = false;
                                    string[] msg =
                                    {
                                        "Modify Device  to Project file failed!",
                                        "Terminate connecting thread...",
                                        "Restart connecting threada...",
                                    };
                                    ErrorLog_Add(msg[0], DateTime.Now.ToString());
                                    if (bAlarmPicture == true)
                                    {
                                        ErrorLog_PlayAlarmSound(RM_SystemErrMsg.GetString("Project_SaveFail"));
                                    }
                                    if (bThreadAbort == false)
                                    {
                                        bThreadAbort = true;
                                        ErrorLog_Add(msg[1], DateTime.Now.ToString());
                                        if (!threadScan.IsAlive)
                                        {
                                            threadScan.Join();
                                            ErrorLog_Add(msg[2], DateTime.Now.ToString());
                                        }
                                        else
                                            threadScan.Abort();
                                    }
                                }
                            }
                        }
                        else
                        {
                            string[] msg =
                            {
                                "Device IP error",
                            };
                            ErrorLog_Add(msg[0], DateTime.Now.ToString());
                            if (bAlarmPicture == true)
                            {
                                ErrorLog_PlayAlarmSound(RM_SystemErrMsg.GetString("Device_IP_Format_Error"));
                            }
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            MessageBox.Show(RM_SystemErrMsg.GetString("Device_IP_Format_Error"), "Warning");
                            this.Cursor = Cursors.Default;
                        }
                    }

                    else
                    {
                        // NDName other than 1: the network setting window opens non-modally and
                        // the device dialogs are skipped.
                        NetworkSettingMode networkset = new NetworkSettingMode();
                        networkset.Show();
                    }

                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns to the overview and restarts polling when the thread has ended. bThreadAbort and
        /// bDisconnected are cleared before a new thread runs Poll.
        /// </summary>
        private void tsb_ListAll_Click(object sender, EventArgs e)//總覽按鈕事件
        {
            warning_isfroint = false;
            bAlarmPicture = true;
            dgvproject_bringtofront = false;
            panel_GroupView.BringToFront();

            if (threadScan != null && !threadScan.IsAlive)
            {
                bThreadAbort = false;
                bDisconnected = false;
                threadScan = new System.Threading.Thread(new System.Threading.ThreadStart(Poll));
                threadScan.Start();
            }
            // The front view's name is stored under the Faltal_Err system key and the project is
            // saved at once. The plot, alarm and query buttons do the same with their own names.
            project.SetSystem("Faltal_Err", "ListAll");
            project.Save();

            // Selecting the first group requires lbGroup to hold at least one item, since index 0
            // cannot be set on an empty list.
            lbGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Plot view: the plot date picker and dt_plot_time_value are both set to the current time
        /// before the panel comes forward.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            warning_isfroint = false;
            bAlarmPicture = true;
            dgvproject_bringtofront = false;
            dt_plot_time_value = DateTime.Now;
            dtpPlot.Value = dt_plot_time_value;
            panel_Plot.BringToFront();
            project.SetSystem("Faltal_Err", "Plot");
            project.Save();
        }

        private void tsb_Group_Click(object sender, EventArgs e)
        {
            panel_GroupView.BringToFront();
        }

        private void tsmiMain_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// bExit is set before Application.Exit, which raises the closing events of open forms, so
        /// any handler that reads it already sees the exit request.
        /// </summary>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            bExit = true;
            Application.Exit();
        }

        /// <summary>
        /// Alarm view: the toolbar light switches to its off picture. warning_isfroint is set to
        /// true only here, marking the warning panel as the front view.
        /// </summary>
        private void tsb_Alarm_Click(object sender, EventArgs e)
        {
            panel_Warning.BringToFront();
            tsb_Alarm.Image = global::TelbeTia.Properties.Resources.warning_light_off;
            warning_isfroint = true;
            dgvproject_bringtofront = false;
            dgvWarning.ClearSelection();
            project.SetSystem("Faltal_Err", "Warning");
            project.Save();

        }

        /// <summary>
        /// Query view: fills the device picker with "Alias  /  Name  /  " entries in listDevice
        /// order, so picker index i matches listDevice[i].
        /// </summary>
        private void tsb_Qusery_Click(object sender, EventArgs e)
        {
            warning_isfroint = false;
            bAlarmPicture = false;
            dgvproject_bringtofront = false;
            lbSelectDevice.Items.Clear();
            for (int i = 0; i < listDevice.Count; i++)
                lbSelectDevice.Items.Add(listDevice[i].Alias + "  /  " + listDevice[i].Name + "  /  ");
            dtpEndDate.Value = DateTime.Now;
            // Default range: the end date is today and the start date seven days earlier, with the
            // time pickers at 00:00:00 and 23:59:59.
            dtpStartDate.Value = DateTime.Now.AddDays(-7);
            dtpEndTime.Value = new DateTime(2014, 1, 1, 23, 59, 59);
            dtpStartTime.Value = new DateTime(2014, 1, 1, 0, 0, 0);
            // With no devices both query buttons are disabled. With devices, the first one is
            // selected and SetQueryDate is called for its index.
            if (lbSelectDevice.Items.Count > 0)
            {
                lbSelectDevice.SelectedIndex = 0;
                SetQueryDate(lbSelectDevice.SelectedIndex);
            }
            else
            {
                btQuery.Enabled = false;
                btQueryMySQL.Enabled = false;
            }

            panel_Query.BringToFront();

            project.SetSystem("Faltal_Err", "Query");
            project.Save();
        }

        private void tsbErrorLog_Click(object sender, EventArgs e)
        {
            warning_isfroint = false;
            bAlarmPicture = true;
            dgvproject_bringtofront = false;
            panel_Error_Log.BringToFront();
        }

        /// <summary>
        /// The menu item's text is the name of the language file &lt;App path&gt;\System\&lt;text&gt;.xml
        /// that the menu lists (INI text). The chosen path is saved as the "Language" system
        /// setting, which the start reads.
        /// </summary>
        private void tsmi_lng_Click(object sender, EventArgs e)
        {
            // The clicked item's text becomes the language name. The path built from it is applied
            // to the form before the boards are re-translated.
            string sLng = ((ToolStripMenuItem)sender).Text;
            sLngPath = App.app.Path + "\\System\\" + sLng + ".xml";
            Change_Language(sLngPath, TempUnit);
            int iDevNum = project.GetDeviceNum();
            // With devices present, the device count becomes iKAN_Device_Countlimit and the board
            // button is enabled. Each MAC entry's board is re-translated with the name at the same
            // index in listDevice, so listDevice must have at least as many entries as the MAC
            // list.
            if (iDevNum > 0)
            {
                iKAN_Device_Countlimit = iDevNum;
                tsb_Airboard.Enabled = true;
                int InitDevNumber = 0;
                List<string> strMac = project.GetDeviceMAC();
                if (strMac.Count > 0)
                {
                    for (InitDevNumber = 0; InitDevNumber < strMac.Count; InitDevNumber++)
                    {
                        ChangeTextboardsLanguage(InitDevNumber, TempUnit, listDevice[InitDevNumber].Name);
                    }
                }
            }
            project.SetSystem("Language", sLngPath);
            project.Save();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the login dialog with the current project, login state, language path and stored
        /// password already filled in. Translation is applied only when a language path is set.
        /// </summary>
        private void ToolStripMenuItemUser_Click(object sender, EventArgs e)
        {
            frmUser frm = new frmUser();
            frm.project = project;
            frm.UserisLogin = UserLogin;
            frm.sLngPath = sLngPath;
            frm.tbPassword.Text = UserPassword;
            if (sLngPath != "")
            {
                frm = Chang_UserLanguage(sLngPath, frm);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            frm.ShowDialog();
            // "Login" logs the user in and enables the admin tools. "Logout" logs the user out and
            // hides them. Any other result leaves the login state as it was.
            if (frm.UserisLogin_dialog == "Login")
            {
                UserPassword = frm.tbPassword.Text;
                UserLogin = true;
                SetUserAccess(true);
            }
            else if (frm.UserisLogin_dialog == "Logout")
            {
                UserPassword = "";
                UserLogin = false;
                SetUserAccess(false);
            }
            frm.Dispose();
        }

        /// <summary>
        /// For a logged-in user this shows and enables the system menu and the add-device button,
        /// and otherwise hides both. When hiding them while the device edit panel is in front
        /// (dgvproject_bringtofront, set by ToolStripMenuItemDevice_Click), the group view is
        /// brought forward and the flag cleared.
        /// </summary>
        private void SetUserAccess(bool isEnable)
        {
            if (isEnable)
            {
                ToolStripMenuItemSystem.Enabled = true;
                ToolStripMenuItemSystem.Visible = true;
                tsb_AddDevice.Enabled = true;
                tsb_AddDevice.Visible = true;
            }
            else
            {
                tsb_AddDevice.Enabled = false;
                tsb_AddDevice.Visible = false;
                ToolStripMenuItemSystem.Enabled = false;
                ToolStripMenuItemSystem.Visible = false;
                if (dgvproject_bringtofront)
                {
                    panel_GroupView.BringToFront();
                    dgvproject_bringtofront = false;
                }
            }
        }
        private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// MySQL settings dialog. It is translated only when a language path is set, and nothing is
        /// refreshed after it closes.
        /// </summary>
        private void toolStripMenuItemMySQL_Click(object sender, EventArgs e)
        {
            frmMySQL frm = new frmMySQL();
            frm.project = project;
            if (sLngPath != "")
            {
                frm = Chang_MySQLLanguage(sLngPath, frm);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// After OK, the polling thread is aborted repeatedly, with 100 ms pauses and any exception
        /// ignored, until it is no longer alive. Only then is everything rebuilt and the first
        /// group selected. Any other result leaves polling untouched.
        /// </summary>
        private void ToolStripMenuItemGroup_Click(object sender, EventArgs e)
        {
            frmGroupEdit frm = new frmGroupEdit();
            frm.project = project;
            if (sLngPath != "")
            {
                frm = Chang_GrpLanguage(sLngPath, frm);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                if (threadScan != null)
                {
                    while (threadScan.IsAlive)
                    {
                        try
                        {
                            bThreadAbort = true;
                            threadScan.Abort();
                            System.Threading.Thread.Sleep(100);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                UpdateAllAndRefresh();
                lbGroup.SelectedIndex = 0;
            }
            frm.Dispose();
        }

        /// <summary>
        /// System settings: the license flag is passed in, and settings are reloaded only when the
        /// dialog reports system_finish.
        /// </summary>
        private void ToolStripMenuItemSystem_Click(object sender, EventArgs e)
        {
            frmSystem frm = new frmSystem();
            frm.project = project;
            if (sLngPath != "")
            {
                frm = Chang_SysLanguage(sLngPath, frm);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            frm.isLicenseEnable = isLicenseEnable;
            frm.ShowDialog();
            if (frm.system_finish)
                UpdateSystemSetting();
            frm.Dispose();
        }

        /// <summary>
        /// Alarm settings: on system_finish, settings are reloaded. Each device's Name is read
        /// through its MAC to set its column visibility, and SetPlotVisible runs once per device.
        /// </summary>
        private void ToolStripMenuItemAlarm_Click(object sender, EventArgs e)
        {
            frmAlarmSetting frm = new frmAlarmSetting();
            frm.project = project;
            if (sLngPath != "")
            {
                frm = Chang_AlarmSettingLanguage(sLngPath, frm);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            frm.ShowDialog();
            if (frm.system_finish)
            {
                UpdateSystemSetting();
                int iDevNum = project.GetDeviceNum();
                if (iDevNum > 0)
                {
                    List<string> strMac = project.GetDeviceMAC();
                    if (strMac.Count > 0)
                    {
                        string strName;
                        for (int i = 0; i < strMac.Count; i++)
                        {
                            strName = project.GetDevice(strMac[i], "Name");
                            ColumnVisble(strName);
                            SetPlotVisible();
                        }
                    }
                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// Opens the device edit panel. dgvproject_bringtofront is set so that SetUserAccess can
        /// move away from this panel on logout. The modify, delete and web buttons start disabled
        /// each time the panel opens.
        /// </summary>
        private void ToolStripMenuItemDevice_Click(object sender, EventArgs e)
        {
            warning_isfroint = false;
            bAlarmPicture = true;
            this.Cursor = Cursors.WaitCursor;
            panel_DeviceEdit.BringToFront();
            dgvproject_bringtofront = true;
            btDeviceModify.Enabled = false;
            btDeviceDelete.Enabled = false;
            btDeviceSettingWeb.Enabled = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the time window non-modally and on top. A new frmTime is created only if the
        /// field's window was disposed, so an open one is reused and gets the device list added
        /// again.
        /// </summary>
        private void ToolStripMenuItemTime_Click(object sender, EventArgs e)
        {
            if (frt.IsDisposed)//時間設定是全域的指標
                frt = new frmTime();
            frt.project = project;

            for (int i = 0; i < listDevice.Count; i++)//一台台設定與讀取資訊
            {
                // Devices whose Key does not contain searchStr are passed with zeroed serial
                // settings (baud 0, Parity.None, data bits 0, StopBits.None) and a fixed gateway
                // string. The rest pass their stored serial settings.
                if (listDevice[i].Key.IndexOf(searchStr) == -1)//用webserver做為IP搜尋條件
                {
                    frt.AddDeviceToRead(listDevice[i].IP, listDevice[i].Key, listDevice[i].Name, 0, Parity.None, 0, StopBits.None, "DODO-0000", listDevice[i].SlaveID, listDevice[i].tGW);
                }
                else
                {
                    frt.AddDeviceToRead(listDevice[i].IP, listDevice[i].Key, listDevice[i].Name, listDevice[i].Baudrate, listDevice[i].theParity, listDevice[i].Databit, listDevice[i].StopBit, listDevice[i].Gateway, listDevice[i].SlaveID, listDevice[i].tGW);
                }
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Unlike the dialogs, translation here runs even when sLngPath is empty.
            frt = Chang_TimeLanguage(sLngPath, frt);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            frt.Show();
            frt.TopMost = true;
        }

        /// <summary>
        /// Passes the same device data as the time window plus each Alias. The read-log window also
        /// gets the license flag and is shown owned by the main form and on top.
        /// </summary>
        private void ToolStripMenuItemnReadLogNow_Click(object sender, EventArgs e)
        {
            if (frl.IsDisposed)
                frl = new frmReadLog();
            frl.project = project;
            for (int i = 0; i < listDevice.Count; i++)
            {
                if (listDevice[i].Key.IndexOf(searchStr) == -1)//用webserver做為IP搜尋條件
                {
                    frl.AddDeviceToRead(listDevice[i].IP, listDevice[i].Key, listDevice[i].Name, 0, Parity.None, 0, StopBits.None, "DODO-0000", listDevice[i].Alias, listDevice[i].SlaveID, listDevice[i].tGW);
                }
                else
                {
                    frl.AddDeviceToRead(listDevice[i].IP, listDevice[i].Key, listDevice[i].Name, listDevice[i].Baudrate, listDevice[i].theParity, listDevice[i].Databit, listDevice[i].StopBit, listDevice[i].Gateway, listDevice[i].Alias, listDevice[i].SlaveID, listDevice[i].tGW);
                }
            }
            frl.isLicenseEnable = isLicenseEnable;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frl = Chang_RdLogLanguage(sLngPath, frl);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            frl.Show(this);
            frl.TopMost = true;
        }

        private void ToolStripMenuItemLicense_Click(object sender, EventArgs e)
        {
            // The license dialog gets the project, language path, license flag and ModuleLimits
            // before it is shown modally.
            frmLicense frm = new frmLicense();
            frm.project = project;
            frm.sLngPath = sLngPath;
            frm.LicenseEnable = isLicenseEnable;
            frm.ModuleLimits = ModuleLimits;
            if (sLngPath != "")
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                frm = Chang_LicenseLanguage(sLngPath, frm);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            frm.ShowDialog();
            frm.Dispose();
            GetLicenseEnableStatus();//讀取授權狀態管制功能時數
        }

        /// <summary>
        /// Picks a speech voice for a language. The application path prefix and ".lng" are removed
        /// to get a culture name; for example, "&lt;app path&gt;\da-DK.lng" gives "da-DK". zh-TW
        /// and any unlisted name map to en-US.
        /// </summary>
        private void Change_VoiceLanguage(string sLngPath)
        {
            string lngName = sLngPath.Replace(App.app.Path + "\\", "").Replace(".lng", "");
            string voiceType;
            IsSynthesizerMatch = false;
            switch (lngName)
            {
                case "en-US":
                case "zh-TW":
                    voiceType = "en-US";
                    break;
                case "da-DK":
                    voiceType = "da-DK";
                    break;
                case "nl-NL":
                    voiceType = "nl-NL";
                    break;
                case "fa-IR":
                    voiceType = "fa-IR";
                    break;
                case "zh-CN":
                    voiceType = "zh-CN";
                    break;
                default:
                    voiceType = "en-US";
                    break;
            }

            // Selects the first installed voice whose culture string equals the chosen name and
            // stops searching.
            foreach (InstalledVoice voice in synthesizer.GetInstalledVoices())
            {
                VoiceInfo info = voice.VoiceInfo;
                if (info.Culture.ToString() == voiceType)
                {
                    synthesizer.SelectVoice(info.Name.ToString());
                    IsSynthesizerMatch = true;
                    break;
                }
            }

            // With no match, the synthesizer is replaced by a new one on the default audio device
            // at volume 100, so an earlier voice choice is dropped, and the missing voice is
            // logged.
            if (IsSynthesizerMatch == false)
            {
                ErrorLog_Add(Language.GetValue("SYSTEM_LOW_PC_VERSION", "ID_VOICE_LOSE"), DateTime.Now.ToString());
                synthesizer.Dispose();
                synthesizer = new SpeechSynthesizer();
                synthesizer.SetOutputToDefaultAudioDevice();
                synthesizer.Volume = 100;
            }

        }

        /// <summary>
        /// A right-click on the column header row (RowIndex −1) opens the column chooser. Settings
        /// reload only when it reports system_finish.
        /// </summary>
        private void dgvDeviceInGroup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex == -1)
            {
                frmColumnsCheck frm = new frmColumnsCheck();
                frm.project = project;
                if (sLngPath != "")
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    frm = Change_ColumnsCheck(sLngPath, frm);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                frm.ShowDialog();
                if (frm.system_finish)
                    UpdateSystemSetting();
                frm.Dispose();
            }
        }

        private void dgvDeviceStatus_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvDeviceStatus_DoubleClick(object sender, EventArgs e)
        {
            // Live statistics of the chosen device (column 0 holds its MAC).
            DeviceProperty d = dgvDeviceStatus.CurrentRow == null ? null : listDevice.Find(x => x.MAC == (string)dgvDeviceStatus.CurrentRow.Cells[0].Value);
            // With no current row, or no device with that MAC, nothing opens.
            if (d == null) return;
            // The statistics window gets the device's connection settings and is shown
            // non-modally, owned by the main form.
            frmDeviceStat frm = new frmDeviceStat();
            frm.AddDev(d.IP, d.MAC, d.Alias, d.Name, d.SlaveID, d.Gateway, d.Baudrate, d.theParity, d.Databit, d.StopBit, d.tGW);
            frm.Show(this);
        }

    }
}
