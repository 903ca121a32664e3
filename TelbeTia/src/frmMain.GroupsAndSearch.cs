/*
 * Manages the main form's device-group list, the group-filtered device grid, per-channel plot
 * flags and the buttons tied to the project device grid, and opens the network and COM
 * device-search dialogs. LoadGroups fills listGroup and lbGroup in step, with "ALL" first.
 * Choosing a group in lbGroup then rebuilds dgvDeviceInGroup from listDevice and stamps each
 * device's GroupRowIndex with its grid row. SetPlotVisible turns the project's PLOT_ENABLE_*
 * settings into text flags in plot_check. Both search handlers stop the scan threads held in
 * threadScan and threadScaniKAN before ReadAllDevice reloads the devices, once their dialog
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Data.SQLite;

using Modbus.Device;

using FtpWebRequest = System.Net.FtpWebRequest;
using FtpWebResponse = System.Net.FtpWebResponse;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;


namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Scan threads are read only by the search handlers, which abort any that are still alive
        /// before the device list is reloaded.
        /// </summary>
        Thread threadScan;                                                       // thread for searching device
        Thread threadScaniKAN;                                                   // thread for searching iKAN LED
        /// <summary>
        /// Only row 1, entries 2 through 16, is written in this file, and each entry holds the text
        /// "True" or "False", not a bool.
        /// </summary>
        public string[,] plot_check = new string[2, 17];                                             //Solvonex Plot display check

        /// <summary>
        /// Only while this is true does dgvDeviceInProject_SelectionChanged update the device
        /// buttons.
        /// </summary>
        private bool dgvproject_bringtofront = true;
        /// <summary>
        /// An empty path means no language is applied, so the search dialogs open without passing
        /// through the language helpers.
        /// </summary>
        private string sLngPath = "";
        /// <summary>
        /// A MAC counts as matching when this text appears anywhere in it; only matching MACs can
        /// have the web-settings button turned off by gateway type.
        /// </summary>
        private string searchStr = ":";

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void groupBox_Paint(object sender, PaintEventArgs e)
        {
            // A custom border replaces the default group-box frame: the caption sits at (10,1) and
            // the frame lines run at half the caption height.
            GroupBox box = (GroupBox)sender;
            // Clear and draw the text.
            e.Graphics.Clear(box.BackColor);
            // With a caption 50 wide and 14 high, the top edge is drawn at y=7, from x=1 to 8 and
            // from x=58 to Width-2, which leaves a gap for the text.
            e.Graphics.DrawString(box.Text, box.Font, Brushes.Black, 10, 1);
            // Measure the string.
            SizeF textSize = e.Graphics.MeasureString(
                box.Text, box.Font);
            // Draw a line to the left of the string.
            e.Graphics.DrawLine(Pens.Purple, 1,
                textSize.Height / 2, 8, textSize.Height / 2);
            // Draw a line to the right of the string.
            e.Graphics.DrawLine(Pens.Purple,
                textSize.Width + 8, textSize.Height / 2,
                box.Width - 2, textSize.Height / 2);
            // Draw a line down the left side.
            e.Graphics.DrawLine(Pens.Purple, 1,
                textSize.Height / 2, 1, box.Height - 2);
            // Draw a line across the bottom.
            e.Graphics.DrawLine(Pens.Purple, 1, box.Height - 2,
                box.Width - 2, box.Height - 2);
            // Draw a line down the right side.
            e.Graphics.DrawLine(Pens.Purple, box.Width - 2,
                textSize.Height / 2, box.Width - 2, box.Height - 2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetPlotVisible()
        {
            // Each block below reads one setting and sets one plot_check[1,k] flag: TEMP→3, RH→2,
            // T2→4, T1→5, CO2→6, TEMP_EX1→7, WBT→8, RH_EX1→9, T3→10 through T7→14, PULSE→15,
            // SW→16.
            string datatype = "";
            // GetSystem returns "" for a setting that is missing, and that is treated as "true".
            datatype = project.GetSystem("PLOT_ENABLE_TEMP");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            // The test is exact and case-sensitive, so any value other than "true" or "" (for
            // example "True" or "false") takes the else branch and sets the flag to "True".
            if (datatype == "true") // user selected true, not changed
            {
                // An enabled setting only clears a flag that is "True"; any other value is left
                // unchanged.
                if (plot_check[1, 3] == "True")
                    plot_check[1, 3] = "False";
            }
            else // user select false
            {
                // For example, PLOT_ENABLE_TEMP = "false" makes plot_check[1,3] "True".
                plot_check[1, 3] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_RH");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 2] == "True")
                    plot_check[1, 2] = "False";
            }
            else // user select false
            {
                plot_check[1, 2] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_T2");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 4] == "True")
                    plot_check[1, 4] = "False";
            }
            else // user select false
            {
                plot_check[1, 4] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_T1");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 5] == "True")
                    plot_check[1, 5] = "False";
            }
            else // user select false
            {
                plot_check[1, 5] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_TEMP_EX1");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 7] == "True")
                    plot_check[1, 7] = "False";
            }
            else // user select false
            {
                // This is the only channel that also hides a grid column. No branch here makes
                // colPlot_EX1 visible again, so an enabled EX1 setting leaves the column as it
                // already is.
                dgvDeviceInGroup.Columns["colPlot_EX1"].Visible = false;
                plot_check[1, 7] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_RH_EX1");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 9] == "True")
                    plot_check[1, 9] = "False";
            }
            else // user select false
            {
                plot_check[1, 9] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_WBT");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 8] == "True")
                    plot_check[1, 8] = "False";
            }
            else // user select false
            {
                plot_check[1, 8] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_CO2");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 6] == "True")
                    plot_check[1, 6] = "False";
            }
            else // user select false
            {
                plot_check[1, 6] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_T3");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 10] == "True")
                    plot_check[1, 10] = "False";
            }
            else // user select false
            {
                plot_check[1, 10] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_T4");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 11] == "True")
                    plot_check[1, 11] = "False";
            }
            else // user select false
            {
                plot_check[1, 11] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_T5");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 12] == "True")
                    plot_check[1, 12] = "False";
            }
            else // user select false
            {
                plot_check[1, 12] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_T6");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 13] == "True")
                    plot_check[1, 13] = "False";
            }
            else // user select false
            {
                plot_check[1, 13] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_T7");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 14] == "True")
                    plot_check[1, 14] = "False";
            }
            else // user select false
            {
                plot_check[1, 14] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_PULSE");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 15] == "True")
                    plot_check[1, 15] = "False";
            }
            else // user select false
            {
                plot_check[1, 15] = "True";
            }

            datatype = project.GetSystem("PLOT_ENABLE_SW");
            if (datatype == "")
                datatype = "true";           // not exist, set to default true
            if (datatype == "true") // user selected true, not changed
            {
                if (plot_check[1, 16] == "True")
                    plot_check[1, 16] = "False";
            }
            else // user select false
            {
                plot_check[1, 16] = "True";
            }
        }

        /// <summary>
        /// Load group and fill to combobox
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadGroups()
        {
            // lbGroup and listGroup are rebuilt side by side, so a list-box index and a listGroup
            // index name the same group.
            tsb_Group.Enabled = true;

            lbGroup.Items.Clear();
            listGroup.Clear();

            // "ALL" always takes index 0, ahead of the project's own groups.
            listGroup.Add("ALL");
            lbGroup.Items.Add("ALL");

            // add all of the group in the project file
            List<string> projectgroup = project.GetGroup();
            if (projectgroup.Count > 0)
            {
                for (int i = 0; i < projectgroup.Count; i++)
                {
                    listGroup.Add(projectgroup[i]);
                    lbGroup.Items.Add(projectgroup[i]);
                }
            }
        }

        /// <summary>
        /// Get index of group in the list
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int GetGroupIndex(string group)
        {
            // Linear search for the first exact, case-sensitive match. For example, with
            // ["ALL","g1","g2"], "g2" gives 2.
            for (int i = 0; i < listGroup.Count; i++)
            {
                if (listGroup[i] == group)
                    return i;
            }

            // -1 means the group is not in listGroup, including when LoadGroups has not run yet.
            return -1;
        }

        /// <summary>
        /// show groups in the datagridview
        /// set index in the listDevice
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after LoadGroups clears
            // the list box.
            if (lbGroup.SelectedIndex < 0)
                return;

            string selectgroup = lbGroup.SelectedItem.ToString();

            // Rows are added in listDevice order, so grid row numbers count only the devices that
            // are shown.
            dgvDeviceInGroup.Rows.Clear();
            int index = 0;
            for (int i = 0; i < listDevice.Count; i++)
            {
                // Every device is reset first, so a device left out of the current group keeps -1
                // rather than a stale row number.
                listDevice[i].GroupRowIndex = -1;
                // add all the deivce if select "ALL"
                if (lbGroup.SelectedItem.ToString() == "ALL")
                {
                    // With "ALL" every device gets a row, whatever its Group value.
                    dgvDeviceInGroup.Rows.Add(1);
                    listDevice[i].GroupRowIndex = index;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupName"].Value = listDevice[i].Name;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupMAC"].Value = listDevice[i].MAC;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupAlias"].Value = listDevice[i].Alias;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupDes"].Value = listDevice[i].Description;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupIP"].Value = listDevice[i].IP;

                    // index counts only rows added. With devices A(g1), B(g2), C(g1) and "g1"
                    // selected, A gets row 0, B stays -1 and C gets row 1.
                    index++;
                }
                else if (listDevice[i].Group == lbGroup.SelectedItem.ToString())
                {
                    // This branch needs an exact match between the device's Group and the selected
                    // group text.
                    dgvDeviceInGroup.Rows.Add(1);
                    listDevice[i].GroupRowIndex = index;

                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupName"].Value = listDevice[i].Name;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupMAC"].Value = listDevice[i].MAC;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupAlias"].Value = listDevice[i].Alias;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupDes"].Value = listDevice[i].Description;
                    dgvDeviceInGroup.Rows[index].Cells["dgvDeviceInGroupIP"].Value = listDevice[i].IP;

                    index++;
                }
            }

            // don't select all rows in the datagridview
            dgvDeviceInGroup.ClearSelection();
        }

        /// <summary>
        /// enable button when cell is clicked in the list box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgvDeviceInProject_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected row is used, so a multi-row selection acts like selecting
            // its first row.
            if (dgvproject_bringtofront == true && dgvDeviceInProject.SelectedRows.Count > 0)
            {
                // A null MAC cell stops the handler before any button changes, leaving the buttons
                // as they were.
                if (dgvDeviceInProject.SelectedRows[0].Cells["dgvcEditMAC"].Value == null)
                    return;

                // Despite the variable names, name holds the MAC column, type the name column,
                // mtype the tGW column, hwtype the SlvID column and rstatus the tGWNo column.
                string name = dgvDeviceInProject.SelectedRows[0].Cells["dgvcEditMAC"].Value.ToString();
                string type = dgvDeviceInProject.SelectedRows[0].Cells["dgvcEditName"].Value.ToString();
                string mtype = dgvDeviceInProject.SelectedRows[0].Cells["dgvcEdittGW"].Value.ToString();
                string hwtype = dgvDeviceInProject.SelectedRows[0].Cells["dgvcEditSlvID"].Value.ToString();
                string rstatus = dgvDeviceInProject.SelectedRows[0].Cells["dgvcEdittGWNo"].Value.ToString();

                try
                {
                    // Without a login all three buttons are turned off, whatever row is selected.
                    if (UserLogin)
                    {

                        // enable modify and delete
                        btDeviceModify.Enabled = true;
                        // Modify and delete are enabled before the lookups below, so if a lookup
                        // throws, these two stay enabled while web settings keeps its previous
                        // state.
                        btDeviceDelete.Enabled = true;

                        // device_info
                        if (type.IndexOf("iKAN+") > -1)
                        {
                            // iKAN LED
                            int index = GetiKANIndex(name);
                            // The web-settings button is turned off only when the stored MAC
                            // contains ":" and the gateway type is Read_Ready or A1_Basic; every
                            // other case turns it on.
                            if (listiKAN[index].MAC.IndexOf(searchStr) > -1)
                            {
                                if (mtype == "Read_Ready" || mtype == "A1_Basic")
                                {
                                    btDeviceSettingWeb.Enabled = false;
                                }
                                else
                                {
                                    btDeviceSettingWeb.Enabled = true;
                                }
                            }
                            else
                                btDeviceSettingWeb.Enabled = true;
                        }
                        else
                        {
                            // Rows that are not iKAN+ are looked up in listDevice by MAC, SlvID
                            // and tGW together rather than by MAC alone.
                            int index = GetDeviceIndex(name, hwtype, mtype);
                            if (listDevice[index].MAC.IndexOf(searchStr) > -1)
                            {
                                if (mtype == "Read_Ready" || mtype == "A1_Basic")
                                {
                                    btDeviceSettingWeb.Enabled = false;
                                }
                                else
                                {
                                    btDeviceSettingWeb.Enabled = true;
                                }
                            }
                            else
                                btDeviceSettingWeb.Enabled = true;
                        }
                    }
                    else
                    {
                        btDeviceModify.Enabled = false;
                        btDeviceDelete.Enabled = false;
                        btDeviceSettingWeb.Enabled = false;
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        // search new device, first time
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btDeviceSearchNew_Click(object sender, EventArgs e)
        {
            // The search dialog receives the live device and iKAN lists, the project, ModuleLimits
            // and log before it opens.
            frmSearchDevice frm = new frmSearchDevice();
            frm.SetDeviceList(listDevice);
            frm.SetiKANList(listiKAN);
            frm.project = project;
            frm.ModuleLimits = ModuleLimits;
            frm.log = log;
            if (sLngPath != "")
            {
                Cursor.Current = Cursors.WaitCursor;
                // The form returned by the language helper replaces frm, and that form is the one
                // shown and then disposed.
                frm = Chang_SearchDevLng(sLngPath, frm);
                Cursor.Current = Cursors.Default;
            }
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The buttons are turned off because the device list is about to be reloaded and
                // the current selection may no longer apply.
                btDeviceModify.Enabled = false;
                btDeviceDelete.Enabled = false;
                btDeviceSettingWeb.Enabled = false;
                // Abort is called again on each pass until IsAlive is false, so this loop blocks
                // the UI thread until the scan thread has ended.
                if (threadScan != null)
                {
                    while (threadScan.IsAlive)
                        threadScan.Abort();
                }
                if (threadScaniKAN != null)
                {
                    while (threadScaniKAN.IsAlive)
                        threadScaniKAN.Abort();
                }
                // ReadAllDevice runs only after both scan threads have stopped and only on OK; a
                // cancelled dialog leaves the list and the threads alone.
                ReadAllDevice();
            }

            // The dialog is disposed whatever the result, so it must not be used after this
            // handler returns.
            frm.Dispose();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btSearchCOMDevice_Click(object sender, EventArgs e)
        {
            // A small modeless form is shown while the COM search form is built and its language
            // applied.
            frmSearchCOMInit frmSCI = new frmSearchCOMInit();
            if (sLngPath != "")
            {
                // This text is set only when a language path is set; otherwise the form keeps its
                // own default text.
                frmSCI.lbInit.Text = Language.GetValue("inSrchCOMini", "Initializing...");
            }
            frmSCI.Show();
            // DoEvents lets the splash form paint before the UI thread is busy building the next
            // form.
            Application.DoEvents();
            // Unlike the network search, this dialog gets only listDevice, the project and
            // ModuleLimits, with no iKAN list or log.
            frmSearchCOMDevices frm = new frmSearchCOMDevices();
            frm.SetDeviceList(listDevice);
            frm.project = project;
            frm.ModuleLimits = ModuleLimits;
            Cursor.Current = Cursors.WaitCursor;
            if (sLngPath != "")
            {
                frm = Change_COMSearchDevLng(sLngPath, frm);
            }
            // The splash form is closed before the modal dialog opens, so the two are never on
            // screen together.
            frmSCI.Close();
            frmSCI.Dispose();
            // Passing this as owner keeps the COM dialog modal over the main form.
            frm.ShowDialog(this);
            this.Cursor = Cursors.Default;
            // On OK the same sequence follows as for the network search: turn off the buttons,
            // stop both scan threads, then reload all devices.
            if (frm.DialogResult == DialogResult.OK)
            {
                btDeviceModify.Enabled = false;
                btDeviceDelete.Enabled = false;
                btDeviceSettingWeb.Enabled = false;
                if (threadScan != null)
                {
                    while (threadScan.IsAlive)
                        threadScan.Abort();
                }
                if (threadScaniKAN != null)
                {
                    while (threadScaniKAN.IsAlive)
                        threadScaniKAN.Abort();
                }
                ReadAllDevice();
            }
            // The COM search form is disposed whether or not devices were reloaded.
            frm.Dispose();
        }
    }
}
