/*
 * Edits the device in the selected row of dgvDeviceInProject through a modal property dialog. On
 * OK it writes the changes back to the in-memory device lists and to the grid row. The row's
 * device type picks the list: a match sends it to listiKAN, anything else to listDevice. Within
 * the listDevice branch, whether the MAC contains searchStr chooses between the network dialog and
 * the COM-port dialog. For network devices, unless tGW or the module name excludes them, the new
 * IP, mask, gateway and alias are pushed to hardware. The module is found with the USearch calls
 * by its pre-edit IP and a name substring. After any accepted edit, the scan threads are stopped
 * and UpdateAllAndRefresh rebuilds the view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Speech.Synthesis;
using System.Threading;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Click handler for the modify button. It does nothing unless at least one grid row is
        /// selected, and it works only on SelectedRows[0].
        /// </summary>
        private void btDeviceModify_Click(object sender, EventArgs e)
        {
            // 讀取的裝置設定
            if (dgvDeviceInProject.SelectedRows.Count > 0)
            {
                // Set to true only when a dialog returns OK. It decides whether the scan threads
                // are stopped and UpdateAllAndRefresh runs at the end.
                bool bIsModify = false;
                // The wait cursor set here is put back to Default as the last step of this block,
                // after whichever path ran.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Each cell is looked up by a column name string from Cry2.ptkk90keSdi.
                // Value.ToString() throws a NullReferenceException if that cell holds null, so
                // every row is expected to have all five columns filled.
                string row_cell_ModType = dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\b\f\r\u0007\t")].Value.ToString();
                string row_cell_DeviceType = dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\t\u0004\f\u0006\f\t\u0006")].Value.ToString();
                // Both start empty and are overwritten from the row just below, so they never keep
                // the empty value on a normal run.
                string row_cell_DevicesalveID = "";
                string row_cell_MAC = "";
                // The slave ID cell matters only on the listDevice path, where it is one of the
                // three keys passed to GetDeviceIndex.
                row_cell_DevicesalveID = dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\t\f\u0005\u0006\f\t\u0006")].Value.ToString();
                row_cell_MAC = dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\u0007\b\u0003")].Value.ToString();
                // This single column carries either a COM port or an IP, depending on the device.
                // It is used as a lookup key, not parsed.
                string row_cell_COMPort_IP = dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\u0006\u0006\u0004")].Value.ToString();
                // Set in exactly one of the two branches below. It is then used unchecked as an
                // index into listiKAN or listDevice, so a lookup miss surfaces as an out-of-range
                // exception.
                int deviceIndex;
                //確認是否為網路線裝置
                if (row_cell_DeviceType.IndexOf(Cry2.ptkk90keSdi("m`ukva")) > -1)
                {
                    // GetiKANIndex resolves the entry from the module type cell alone. Two
                    // listiKAN entries that share that value would resolve to whichever index it
                    // returns.
                    deviceIndex = GetiKANIndex(row_cell_ModType);
                    // The dialog opens only when the MAC does not contain searchStr. Otherwise
                    // this branch does nothing, yet the buttons below are still disabled and the
                    // selection cleared.
                    if (listiKAN[deviceIndex].MAC.IndexOf(searchStr) == -1)
                    {
                        // The same frmDeviceProperty dialog serves both network paths. device_type
                        // is set before the form is shown so the dialog can tell which kind of
                        // device it edits.
                        frmDeviceProperty frmDP = new frmDeviceProperty();
                        frmDP.device_type = Cry2.ptkk90keSdi("m`ukva");
                        frmDP.project = project;
                        // When GetGroup returns null, the group combo box keeps whatever items the
                        // form was designed with. When it returns a list, one fixed entry goes
                        // first, followed by the project's groups in list order.
                        List<string> groupList = project.GetGroup();
                        if (groupList != null)
                        {
                            frmDP.cbBGroup.Items.Clear();
                            frmDP.cbBGroup.Items.Add(Cry2.ptkk90keSdi("G3\u000ejof4G{j"));
                            for (int i = 0; i < groupList.Count; i++) frmDP.cbBGroup.Items.Add(groupList[i]);
                        }
                        // Every property is copied into the dialog before ShowDialog, so the form
                        // opens showing the stored values.
                        frmDP.MAC = listiKAN[deviceIndex].MAC;
                        frmDP.txtModuleType.Text = listiKAN[deviceIndex].Name;
                        frmDP.DeviceName = listiKAN[deviceIndex].Alias;
                        frmDP.IP = listiKAN[deviceIndex].IP;
                        // For this kind, IP, mask and gateway are editable while slave ID and TCP
                        // port are locked, as the existing comments note.
                        frmDP.txtIP.Enabled = true;
                        frmDP.Mask = listiKAN[deviceIndex].Mask;
                        frmDP.txtMask.Enabled = true;
                        frmDP.Gateway = listiKAN[deviceIndex].Gateway;
                        frmDP.txtGateway.Enabled = true;
                        frmDP.Description = listiKAN[deviceIndex].Description;
                        frmDP.Group = listiKAN[deviceIndex].Group;
                        frmDP.SlaveID = listiKAN[deviceIndex].SlaveID.ToString();
                        frmDP.txtSalveID.Enabled = false;//iKAN的SlaveID為固定值，不可設定
                        frmDP.TCPPort = listiKAN[deviceIndex].TCPPort.ToString();
                        frmDP.txtTCPPort.Enabled = false;//iKAN的TCPPort為固定值，不可設定
                        // tGW is handed over as text. After OK it is compared with two fixed
                        // strings to decide whether hardware is updated.
                        frmDP.tGW = listiKAN[deviceIndex].tGW.ToString();
                        // A non-empty language path makes Chang_DevPropertyLanguage relabel the
                        // dialog. Its returned form replaces frmDP, so every later setting,
                        // ShowDialog and Dispose act on that returned instance.
                        if (sLngPath != "")
                        {
                            if (listiKAN[deviceIndex].MAC.IndexOf(searchStr) == -1)
                            {
                                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                frmDP = Chang_DevPropertyLanguage(sLngPath, frmDP);
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                            }
                        }
                        // The old IP is saved before the dialog because the listiKAN entry is
                        // overwritten on OK. The module search below must find the device at the
                        // address it still has.
                        string backupIP = listiKAN[deviceIndex].IP;
                        // ShowDialog blocks until the form closes, and DialogResult is read only
                        // after that.
                        frmDP.ShowDialog();
                        if (frmDP.DialogResult == DialogResult.OK)
                        {
                            //更新回listiKAN
                            listiKAN[deviceIndex].IP = frmDP.IP;
                            // Only IP, mask, gateway and alias go back into listiKAN. Description
                            // and group from the dialog reach only the grid row below.
                            listiKAN[deviceIndex].Mask = frmDP.Mask;
                            listiKAN[deviceIndex].Gateway = frmDP.Gateway;
                            listiKAN[deviceIndex].Alias = frmDP.DeviceName;

                            // Marking the change here triggers the thread stop and full refresh at
                            // the end, even if no hardware update happens.
                            bIsModify = true;

                            //更新DataGridView
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\u0006\t\u000f\f\u0003\t\u0004\u0003`ho{j")].Value = frmDP.DeviceName;
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\t\u0006\b\u0002\u0004\u0006\u000e")].Value = frmDP.Description;
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\t\u0010\u0004\f\u0003")].Value = frmDP.Group;

                            // When tGW equals either fixed string, the empty branch deliberately
                            // skips all hardware work. The edit then stays only in memory and in
                            // the grid.
                            if (frmDP.tGW == Cry2.ptkk90keSdi("EERQ") || frmDP.tGW == Cry2.ptkk90keSdi("mplat"))
                            {

                            }
                            else
                            {
                                // Two module names are also excluded from the hardware update.
                                // Both inequalities must hold for the USearch sequence to run.
                                if (listiKAN[deviceIndex].Name != Cry2.ptkk90keSdi("pebsf4G{j")
                                    && listiKAN[deviceIndex].Name != Cry2.ptkk90keSdi("sliolSG{j"))
                                {
                                    // A search session is opened and a search started with these
                                    // fixed arguments. USearch_Close at the end of this block ends
                                    // the session whether or not a module was found.
                                    USearch.USearch_Init(54321);
                                    USearch.USearch_BroadcastStart(Cry2.ptkk90keSdi("mijk{w$0795569"), 57188, Cry2.ptkk90keSdi("rd87rk;9"));

                                    // Polls every 200 ms until USearch_GetState returns zero or
                                    // less. The loop runs on the UI thread and has no timeout, so
                                    // the form stays unresponsive until the search ends.
                                    while (USearch.USearch_GetState() > 0)
                                    {
                                        Thread.Sleep(200);
                                    }

                                    // Module indices from USearch run from 1 to count inclusive. A
                                    // count of zero skips the loop and leaves offset at 0.
                                    int count = USearch.USearch_GetCount();
                                    int offset = 0;
                                    // Scans in index order and stops at the first module that
                                    // passes both the IP test and one of the name tests.
                                    for (int index = 1; index <= count; index++)
                                    {
                                        USearch.MODULE_INFO mi = new USearch.MODULE_INFO();
                                        USearch.USearch_GetModuleInfoEx(index, ref mi);
                                        // Only a module whose reported IP equals the saved
                                        // pre-edit IP is examined further. All others are skipped
                                        // before any name test.
                                        if (mi.szIP != backupIP) continue;
                                        // The name must contain one of two fixed substrings.
                                        // Because the exact IP match already holds, the IndexOf on
                                        // szIP is always satisfied at this point.
                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("m`ukva")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("m`vklpj$")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }
                                    }

                                    //更新DCOM的IP
                                    string IP = listiKAN[deviceIndex].IP;
                                    // These are read from the listiKAN entry after it was updated
                                    // from the dialog, so they carry the new settings, not the old
                                    // ones.
                                    string SNM = listiKAN[deviceIndex].Mask;
                                    string GAT = listiKAN[deviceIndex].Gateway;
                                    string ALI = listiKAN[deviceIndex].Alias;
                                    string MAC = listiKAN[deviceIndex].MAC;
                                    // DHCP is sent as 0 with the static address fields.
                                    int DHCP = 0;

                                    // Offset 0 means nothing matched, since real module indices
                                    // start at 1. Example: with count 3 and a match at index 2,
                                    // offset is 2 and module 2 is reconfigured.
                                    if (offset > 0)
                                    {
                                        USearch.MODULE_INFO mi = new USearch.MODULE_INFO();
                                        // The module's current info is read first, so fields not
                                        // overwritten below keep their reported values when
                                        // USearch_ConfigModuleEx writes the whole structure back
                                        // to the same index.
                                        USearch.USearch_GetModuleInfoEx(offset, ref mi);
                                        mi.szIP = IP;
                                        mi.szMask = SNM;
                                        mi.szGate = GAT;
                                        mi.szAlias = ALI;
                                        mi.szMac = MAC;
                                        mi.iDhcp = DHCP;
                                        USearch.USearch_ConfigModuleEx(offset, mi);
                                    }
                                    else
                                    {

                                        // Language.GetValue is given a key and a default text. The
                                        // resulting message tells the user that no matching module
                                        // was found, while the in-memory and grid changes remain.
                                        string sMsg = Language.GetValue(Cry2.ptkk90keSdi("@ckstOw"), Cry2.ptkk90keSdi("qnj&\bF`\bg\u0003cg\u000b5\u0018sgskZ3\u0011mg\u0007(]#\u0011s\u0017(c\u001f\u001b`b!"));
                                        MessageBox.Show(sMsg);
                                    }

                                    // Ends the search session opened by USearch_Init on both the
                                    // found and not-found outcomes.
                                    USearch.USearch_Close();

                                }
                            } // else
                        }
                        // The dialog is disposed whether the user pressed OK or cancelled.
                        frmDP.Dispose();
                    }

                }
                else
                {
                    // listDevice entries are located by three keys together: module type, COM port
                    // or IP, and slave ID.
                    deviceIndex = GetDeviceIndex(row_cell_ModType, row_cell_COMPort_IP, row_cell_DevicesalveID);
                    // A MAC that does not contain searchStr means a network device edited with
                    // frmDeviceProperty. Otherwise the else branch uses the COM-port dialog and
                    // never touches USearch.
                    if (listDevice[deviceIndex].MAC.IndexOf(searchStr) == -1)
                    {
                        frmDeviceProperty frmDP = new frmDeviceProperty();
                        frmDP.project = project;
                        // device_type for this path is a different fixed string from the one used
                        // on the listiKAN path, so the dialog can distinguish the two.
                        frmDP.device_type = Cry2.ptkk90keSdi("rjv\u0006m`ukva");
                        List<string> groupList = project.GetGroup();
                        // Declared here and assigned just before ShowDialog, once the entry's
                        // current IP is final.
                        string backupIP;
                        if (groupList != null)
                        {
                            frmDP.cbBGroup.Items.Clear();
                            frmDP.cbBGroup.Items.Add(Cry2.ptkk90keSdi("G3\u000ejof4G{j"));
                            for (int i = 0; i < groupList.Count; i++) frmDP.cbBGroup.Items.Add(groupList[i]);
                            // These fields are also filled unconditionally after this block. The
                            // dialog therefore receives them even when GetGroup returns null.
                            frmDP.MAC = listDevice[deviceIndex].MAC;
                            frmDP.txtModuleType.Text = listDevice[deviceIndex].Name;
                            frmDP.DeviceName = listDevice[deviceIndex].Alias;
                            frmDP.IP = listDevice[deviceIndex].IP;
                            frmDP.Mask = listDevice[deviceIndex].Mask;
                            frmDP.Gateway = listDevice[deviceIndex].Gateway;
                            frmDP.Description = listDevice[deviceIndex].Description;
                            frmDP.Group = listDevice[deviceIndex].Group;
                            frmDP.SlaveID = listDevice[deviceIndex].SlaveID.ToString();
                            frmDP.TCPPort = listDevice[deviceIndex].TCPPort.ToString();
                            frmDP.tGW = listDevice[deviceIndex].tGW.ToString();
                            // When groupList is non-null this relabelling can run here and again
                            // after tGW is handled. Each call replaces frmDP with the form it
                            // returns.
                            if (sLngPath != "")
                            {
                                if (listDevice[deviceIndex].MAC.IndexOf(searchStr) == -1)
                                {
                                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                    frmDP = Chang_DevPropertyLanguage(sLngPath, frmDP);
                                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                                }
                            }
                        }
                        // This copy runs whether or not GetGroup returned a list, so the dialog
                        // always opens with the entry's stored values.
                        frmDP.MAC = listDevice[deviceIndex].MAC;
                        frmDP.txtModuleType.Text = listDevice[deviceIndex].Name;
                        frmDP.DeviceName = listDevice[deviceIndex].Alias;
                        frmDP.IP = listDevice[deviceIndex].IP;
                        frmDP.Mask = listDevice[deviceIndex].Mask;
                        frmDP.Gateway = listDevice[deviceIndex].Gateway;
                        frmDP.Description = listDevice[deviceIndex].Description;
                        frmDP.Group = listDevice[deviceIndex].Group;
                        frmDP.SlaveID = listDevice[deviceIndex].SlaveID.ToString();
                        frmDP.TCPPort = listDevice[deviceIndex].TCPPort.ToString();
                        frmDP.tGW = listDevice[deviceIndex].tGW.ToString();
                        // For the two fixed tGW values, the IP, mask, gateway and TCP port boxes
                        // are locked. The same test after OK then skips the hardware update, so
                        // nothing in those fields changes.
                        if ( frmDP.tGW == Cry2.ptkk90keSdi("EERQ")||(frmDP.tGW == Cry2.ptkk90keSdi("mplat")))
                        {
                            frmDP.txtIP.Enabled = false;
                            frmDP.txtMask.Enabled = false;
                            frmDP.txtGateway.Enabled = false;
                            frmDP.txtTCPPort.Enabled = false;
                        }
                        // tgw_NO is passed only on this listDevice network path, not on the
                        // listiKAN path.
                        frmDP.tgw_NO = listDevice[deviceIndex].tGWNo.ToString();
                        if (sLngPath != "")
                        {
                            if (listDevice[deviceIndex].MAC.IndexOf(searchStr) == -1)
                            {
                                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                frmDP = Chang_DevPropertyLanguage(sLngPath, frmDP);
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                            }
                        }
                        // Saved right before the dialog so the search below can match the module
                        // at its pre-edit address.
                        backupIP = listDevice[deviceIndex].IP;
                        frmDP.ShowDialog();
                        if (frmDP.DialogResult == DialogResult.OK)
                        {
                            //更新回listDevice
                            listDevice[deviceIndex].IP = frmDP.IP;
                            // As on the listiKAN path, only IP, mask, gateway and alias are
                            // written back into listDevice.
                            listDevice[deviceIndex].Mask = frmDP.Mask;
                            listDevice[deviceIndex].Gateway = frmDP.Gateway;
                            listDevice[deviceIndex].Alias = frmDP.DeviceName;

                            // Any OK here leads to the thread stop and full refresh at the end,
                            // whether or not hardware is reconfigured.
                            bIsModify = true;

                            //更新DataGridView
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\u0006\t\u000f\f\u0003\t\u0004\u0003`ho{j")].Value = frmDP.DeviceName;
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\t\u0006\b\u0002\u0004\u0006\u000e")].Value = frmDP.Description;
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\t\u0010\u0004\f\u0003")].Value = frmDP.Group;

                            // An empty true branch: these tGW values mean no USearch call is made
                            // for this device.
                            if (frmDP.tGW == Cry2.ptkk90keSdi("EERQ") || (frmDP.tGW == Cry2.ptkk90keSdi("mplat")))
                            {

                            }
                            else
                            {
                                // The same two module names as on the listiKAN path are kept out
                                // of the hardware update.
                                if (listDevice[deviceIndex].Name != Cry2.ptkk90keSdi("pebsf4G{j")
                                    && listDevice[deviceIndex].Name != Cry2.ptkk90keSdi("sliolSG{j"))
                                {
                                    // Opens and starts the same search as on the listiKAN path,
                                    // with the same fixed arguments.
                                    USearch.USearch_Init(54321);
                                    USearch.USearch_BroadcastStart(Cry2.ptkk90keSdi("mijk{w$0795569"), 57188, Cry2.ptkk90keSdi("rd87rk;9"));

                                    // Blocks the UI thread in 200 ms sleeps until USearch_GetState
                                    // reports zero or less.
                                    while (USearch.USearch_GetState() > 0)
                                    {
                                        Thread.Sleep(200);
                                    }

                                    int count = USearch.USearch_GetCount();
                                    int offset = 0;
                                    // Every module from index 1 to count is tested. The first one
                                    // that passes ends the scan.
                                    for (int index = 1; index <= count; index++)
                                    {
                                        USearch.MODULE_INFO mi = new USearch.MODULE_INFO();
                                        USearch.USearch_GetModuleInfoEx(index, ref mi);
                                        // Skips every module whose reported IP differs from the
                                        // saved pre-edit IP, so all name tests below apply only to
                                        // exact IP matches.
                                        if (mi.szIP != backupIP) continue;

                                        // Only the module at the pre-edit IP itself is checked, so a
                                        // longer address that starts with it is not taken; each check
                                        // then pairs a name substring with that IP.
                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dcpO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dSkO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        // Each following check has the same form with a different
                                        // name substring. Adding a device kind means adding
                                        // another check of this shape before the end of the loop
                                        // body.
                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dF{O+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dEPO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dE[O+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dE_O+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dEXO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dGWO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dGXO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dE*O+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dGpO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dHZO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dHaO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dI2O+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dGmO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dOOO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dod\rJSD")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("doceRSD")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dl+RJSD")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dlJSD")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dlhRSD")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dEEO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dl{RJSD")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dFxO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dJJO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dJTO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dMZO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(Cry2.ptkk90keSdi("dMlO+I")) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        // From here the substrings come from ol99ukmDA with
                                        // numeric arguments instead of Cry2.ptkk90keSdi. The test
                                        // and the break on a hit are the same as above.
                                        if (mi.szName.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13156)) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13882)) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13900)) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        if (mi.szName.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16314)) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }

                                        // This is the last name test. A module at the right IP
                                        // whose name matches none of these substrings leaves
                                        // offset at 0 and leads to the not-found message.
                                        if (mi.szName.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16712)) >= 0 && mi.szIP.IndexOf(backupIP) >= 0)
                                        {
                                            offset = index;
                                            break;
                                        }
                                    }

                                    //更新DCOM的IP
                                    string IP = listDevice[deviceIndex].IP;
                                    // Taken after write-back, so these are the values the user
                                    // accepted in the dialog.
                                    string SNM = listDevice[deviceIndex].Mask;
                                    string GAT = listDevice[deviceIndex].Gateway;
                                    string ALI = listDevice[deviceIndex].Alias;
                                    string MAC = listDevice[deviceIndex].MAC;
                                    // Converting 0 to Int16 and casting back still gives 0, the
                                    // same DHCP value as on the listiKAN path.
                                    int DHCP = (int)Convert.ToInt16(0);

                                    // Offset 0 is the not-found sentinel. Any positive value is
                                    // the 1-based index of the matched module.
                                    if (offset > 0)
                                    {
                                        USearch.MODULE_INFO moduleInfo = new USearch.MODULE_INFO();
                                        // The current record is fetched so that fields not
                                        // replaced below keep what the module reported before
                                        // USearch_ConfigModuleEx sends it back.
                                        USearch.USearch_GetModuleInfoEx(offset, ref moduleInfo);
                                        moduleInfo.szIP = IP;
                                        moduleInfo.szMask = SNM;
                                        moduleInfo.szGate = GAT;
                                        moduleInfo.szAlias = ALI;
                                        moduleInfo.szMac = MAC;
                                        moduleInfo.iDhcp = DHCP;
                                        USearch.USearch_ConfigModuleEx(offset, moduleInfo);
                                    }
                                    else
                                    {
                                        // Same key and default text as on the listiKAN path. The
                                        // user is told no module was found, while the list and
                                        // grid keep the edit.
                                        string sMsg = Language.GetValue(Cry2.ptkk90keSdi("@ckstOw"), Cry2.ptkk90keSdi("qnj&\bF`\bg\u0003cg\u000b5\u0018sgskZ3\u0011mg\u0007(]#\u0011s\u0017(c\u001f\u001b`b!"));
                                        MessageBox.Show(sMsg);
                                    }

                                    // Closes the search session on both outcomes of the offset
                                    // test.
                                    USearch.USearch_Close();

                                }
                            } // else
                        }
                        // Disposes the dialog after either OK or cancel.
                        frmDP.Dispose();
                    }
                    else
                    {
                        // COM devices use frmDeviceProperty_COM. It is given no device_type, and
                        // no USearch call follows.
                        frmDeviceProperty_COM frmDP = new frmDeviceProperty_COM();
                        frmDP.project = project;

                        List<string> groupList = project.GetGroup();
                        if (groupList != null)
                        {
                            frmDP.cbBGroup.Items.Clear();
                            frmDP.cbBGroup.Items.Add(Cry2.ptkk90keSdi("G3\u000ejof4G{j"));
                            for (int i = 0; i < groupList.Count; i++) frmDP.cbBGroup.Items.Add(groupList[i]);
                        }
                        // The serial settings are handed over as text: port, baud rate, data bits,
                        // parity and stop bits, plus name, description, group and slave ID.
                        frmDP.MAC = listDevice[deviceIndex].MAC;
                        frmDP.txtModuleType.Text = listDevice[deviceIndex].Name;
                        frmDP.DeviceName = listDevice[deviceIndex].Alias;
                        frmDP.COMPort = listDevice[deviceIndex].COMPort;
                        frmDP.Baudrate = listDevice[deviceIndex].Baudrate.ToString();
                        frmDP.Databit = listDevice[deviceIndex].Databit.ToString();
                        frmDP.Description = listDevice[deviceIndex].Description;
                        frmDP.Group = listDevice[deviceIndex].Group;
                        frmDP.SlaveID = listDevice[deviceIndex].SlaveID.ToString();
                        frmDP.Parity = listDevice[deviceIndex].theParity.ToString();
                        frmDP.Stopbit = listDevice[deviceIndex].StopBit.ToString();
                        // Unlike the network paths, relabelling here depends only on the language
                        // path, not on the MAC test. The returned form replaces frmDP.
                        if (sLngPath != "")
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            frmDP = Chang_COMDevPropertyLanguage(sLngPath, frmDP);
                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }
                        frmDP.ShowDialog();
                        // On OK, only COMPort, IP and alias of the entry are changed in
                        // listDevice. Baud rate and the other serial fields are not written back
                        // here.
                        if (frmDP.DialogResult == DialogResult.OK)
                        {
                            //更新回listDevice
                            listDevice[deviceIndex].COMPort = frmDP.COMPort;
                            // The port value from the dialog is stored in the entry's IP field as
                            // well as in COMPort.
                            listDevice[deviceIndex].IP = frmDP.COMPort;
                            listDevice[deviceIndex].Alias = frmDP.DeviceName;

                            bIsModify = true;

                            //更新DataGridView
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\u0006\t\u000f\f\u0003\t\u0004\u0003`ho{j")].Value = frmDP.DeviceName;
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\t\u0006\b\u0002\u0004\u0006\u000e")].Value = frmDP.Description;
                            dgvDeviceInProject.SelectedRows[0].Cells[Cry2.ptkk90keSdi("\t\u0010\u0004\f\u0003")].Value = frmDP.Group;
                        }
                        // Disposes the COM dialog after either OK or cancel.
                        frmDP.Dispose();
                    }
                }

                // These run after every path, including cancel and the skipped-MAC case. The user
                // has to select a row again to use these buttons.
                btDeviceDelete.Enabled = false;
                btDeviceModify.Enabled = false;
                btDeviceSettingWeb.Enabled = false;

                // Clearing the selection matches the disabled buttons, since no row is current
                // anymore.
                dgvDeviceInProject.ClearSelection();

                // The scan threads are stopped and the refresh run only when some dialog returned
                // OK.
                if (bIsModify)
                {
                    //stop update thread
                    if (threadScan != null)
                    {
                        // Sets bThreadAbort and calls Abort, sleeping 100 ms per try and ignoring
                        // any exception, until threadScan is no longer alive. The flag gives the
                        // thread's own loop a way to stop as well.
                        while (threadScan.IsAlive)
                        {
                            try
                            {
                                bThreadAbort = true;
                                threadScan.Abort();
                                Thread.Sleep(100);
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }

                    // threadScaniKAN is aborted repeatedly until it is no longer alive, with no
                    // flag and no pause between tries.
                    if (threadScaniKAN != null)
                    {
                        while (threadScaniKAN.IsAlive) threadScaniKAN.Abort();
                    }

                    // Runs only after both scan threads have stopped, so the refresh does not
                    // overlap a running scan.
                    UpdateAllAndRefresh();
                }

                bIsModify = false;
                // Puts back the cursor set to WaitCursor at the start, after every path through
                // the selected-row block.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
