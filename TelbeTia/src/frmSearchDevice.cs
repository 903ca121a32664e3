/*
 * Lists the modules that answer a UDP broadcast search and lets the user add checked ones to the
 * project or change the network settings of a selected one. When the form is shown, Search_Devices
 * fills listDeviceProperty and the checked list clbIP with entries shaped "IP:Name  Alias",
 * leaving out MACs already in listDevice. The Add handler matches each checked entry back to a
 * module by its IP prefix. It reads a logged time range from that module's .accdb file, sets the
 * module clock over Modbus TCP, and adds it to project. The Edit handler opens frmDeviceProperty,
 * searches the network again to find the module by its old IP, and sends it the new settings. The
 * caller must set log, project, ModuleLimits and both device lists before the form is shown,
 * because these steps use them without null checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;

namespace TelbeTia
{
    public partial class frmSearchDevice : Form
    {        
        /// <summary>
        /// Only compared with the empty string here. Any non-empty value makes the Edit handler
        /// apply the language texts to the property dialog.
        /// </summary>
        public string sLngPath = "";
        /// <summary>
        /// Receives added devices and their query time ranges, is saved by the Add handler, and
        /// supplies the group names shown in the Edit dialog.
        /// </summary>
        public Project project;
        /// <summary>
        /// Upper bound on devices in the project. clbIP_ItemCheck subtracts listDevice.Count from
        /// it to get how many entries may be checked at once.
        /// </summary>
        public int ModuleLimits;

        private bool IsNew1st = false, CantPing = false, PingAfterSet = true;       
        /// <summary>
        /// Devices already in the project. Search_Devices hides any found module whose MAC is in
        /// here, and clbIP_ItemCheck counts it against ModuleLimits, so it must be set through
        /// SetDeviceList before the form is shown.
        /// </summary>
        List<DeviceProperty> listDevice;
        /// <summary>
        /// iKAN entries already in the project, set through SetiKANList. Search_Devices compares
        /// MACs against it when listiKANProperty has entries.
        /// </summary>
        List<DeviceiKANProperty> listiKAN;
        /// <summary>
        /// Starts as a separate, empty control, so the reference test in clbIP_ItemCheck fails
        /// until the first accepted change points this field at clbIP.
        /// </summary>
        private CheckedListBox cbIP_new = new CheckedListBox();
        int nowindex = 0;

        private Ping PingInfo = new Ping();
        private PingOptions PingOpt = new PingOptions();
        string myInfo = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        byte[] bufferInfo;
        int PingTimeout = 1000;
        readonly SolidBrush BRUSH_Green = new SolidBrush(Color.DarkGreen);
        readonly SolidBrush BRUSH_Red = new SolidBrush(Color.DarkRed);

        /// <summary>
        /// Must be assigned before the form is shown. Search_Devices, the Add handler and
        /// FormClosing all write to it with no null check.
        /// </summary>
        public StreamWriter log;
        TextWriter Searchlog;   
        public frmSearchDevice()
        {
            InitializeComponent();            
        }          

        /// <summary>
        /// Keeps the caller's list by reference, so devices the caller adds to it later count
        /// toward the slot limit and the MAC filter.
        /// </summary>
        internal void SetDeviceList(List<DeviceProperty> ld)
        {
            listDevice = ld;
        }

        /// <summary>
        /// Also kept by reference, the same way as the device list.
        /// </summary>
        internal void SetiKANList(List<DeviceiKANProperty> id)
        {
            listiKAN = id;
        }
        /// <summary>
        /// Replaced by a new list on each search and holding only modules with a listed name. The
        /// Add and Edit handlers look modules up here by IP, and Edit changes its entries in place.
        /// </summary>
        List<DeviceProperty> listDeviceProperty;
        /// <summary>
        /// Replaced by a new empty list on each search, alongside listDeviceProperty.
        /// </summary>
        List<DeviceiKANProperty> listiKANProperty;

        /// <summary>
        /// Add stays disabled until clbIP_ItemCheck accepts a check, and Edit stays disabled until
        /// an entry is selected. The list is cleared so the search on Shown starts from nothing.
        /// </summary>
        private void frmSearchDevice_Load(object sender, EventArgs e)
        {
            clbIP.Items.Clear();
            btAddDevice.Enabled = false;
            btEditDevice.Enabled = false;
            PingOpt.DontFragment = true;
            bufferInfo = Encoding.ASCII.GetBytes(myInfo);
        }

        /// <summary>
        /// The outer loop walks the checked entries, and the inner loop finds the first module
        /// whose "IP:" prefix starts the entry text. Each match goes through three steps in order:
        /// read the time range from the module's database, set the module clock, and add the device
        /// to project.
        /// </summary>
        private void btAddDevice_Click(object sender, EventArgs e)
        {
            if (clbIP.CheckedItems.Count > 0)
            {
                System.Data.OleDb.OleDbConnection sConn = null; // made only for a file that exists (Mono has no OleDb)
                System.Data.OleDb.OleDbCommand sCommand;
                System.Data.OleDb.OleDbDataReader sReader;
                string DirectoryName = "";
                string DeviceDataTable = "";
                DateTime devQueryStart;
                devQueryStart = new DateTime();
                DateTime devQueryEnd;
                devQueryEnd = new DateTime();
                Boolean isAccess = false;
                // The wait cursor stays on for the whole loop. Each module can spend up to about a
                // second connecting plus the Modbus read timeout.
                Cursor.Current = Cursors.WaitCursor;
                for (int i = 0; i < clbIP.CheckedItems.Count; i++)
                {
                    for (int iSearch = 0; iSearch < listDeviceProperty.Count; iSearch++)
                    {
                        if (clbIP.CheckedItems[i].ToString().StartsWith(listDeviceProperty[iSearch].IP + ":", StringComparison.Ordinal))
                        {
                            // The file name is the MAC with ':' and '-' removed. For example, MAC
                            // "00-11-22-33-44-55" gives "001122334455.accdb" in App.app.Path and
                            // the table name "Device001122334455".
                            DirectoryName = App.app.Path + "\\" + listDeviceProperty[iSearch].MAC.Replace(":", "").Replace("-", "") + ".accdb";
                            DeviceDataTable = "Device" + listDeviceProperty[iSearch].MAC.Replace(":", "").Replace("-", "");
                            // The table name is wrapped in brackets, and any ']' inside it is
                            // doubled so the name stays one bracketed identifier in the SQL text.
                            string quotedTable = "[" + DeviceDataTable.Replace("]", "]]") + "]";

                            try
                            {
                                // When the file is missing, no time range is recorded, but the
                                // module still gets its clock set and is added to the project
                                // below.
                                if (System.IO.File.Exists(DirectoryName))
                                {
                                    // Opened through the ACE OLE DB 12.0 provider. It is closed on
                                    // the empty-result branch, after the second query, or in the
                                    // catch below.
                                    sConn = new System.Data.OleDb.OleDbConnection("PROVIDER=Microsoft.ACE.OLEDB.12.0;DATA SOURCE=" + DirectoryName);
                                    sConn.Open();
                                    sCommand = sConn.CreateCommand();
                                    // The first Type=2 row in table order becomes the start of the
                                    // imported range. The second query sorts by logTime DESC to
                                    // find the end. Column 1 is read as the time and is also the
                                    // one checked for null.
                                    sCommand.CommandText = "Select TOP 1 * From " + quotedTable + " Where Type=2";
                                    sReader = sCommand.ExecuteReader();
                                    // When no Type=2 row exists, the connection is closed here and
                                    // isAccess stays false, so no range is imported. isAccess is
                                    // declared outside the loop, so once it is true for one module
                                    // it stays true for every later module in the same click.
                                    if (sReader.HasRows)
                                    {
                                        sReader.Read();
                                        // A null time leaves devQueryStart at whatever it already
                                        // holds, which is the default or a value from an earlier
                                        // module in this click.
                                        if (!sReader.IsDBNull(1))
                                            devQueryStart = sReader.GetDateTime(1);
                                        isAccess = true;
                                    }
                                    else
                                    {
                                        sReader.Close();
                                        sCommand.Dispose();
                                        sConn.Close();
                                    }
                                    // This second Close also runs on the empty branch. There the
                                    // reader is already closed, and closing it again is allowed.
                                    sReader.Close();
                                    if (isAccess == true)
                                    {
                                        sCommand.CommandText = "Select TOP 1 * From " + quotedTable + " Where Type=2 Order By logTime DESC";
                                        sReader = sCommand.ExecuteReader();
                                        if (sReader.HasRows)
                                        {
                                            sReader.Read();
                                            if (!sReader.IsDBNull(1))
                                                devQueryEnd = sReader.GetDateTime(1);
                                        }
                                        sReader.Close();
                                        sCommand.Dispose();
                                        sConn.Close();                                        
                                        // Both times are stored as "yyyy/MM/dd HH:mm:ss". When a
                                        // query found nothing, the DateTime default is kept, which
                                        // gives "0001/01/01 00:00:00". devQueryStart and
                                        // devQueryEnd are also declared outside the loop, so a
                                        // value found for one module carries over to the next.
                                        project.AddDeviceQueryTimeStart(DeviceDataTable, devQueryStart.ToString("yyyy/MM/dd HH:mm:ss"));
                                        project.AddDeviceQueryTimeEnd(DeviceDataTable, devQueryEnd.ToString("yyyy/MM/dd HH:mm:ss"));
                                        project.Save();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any database error ends only the range step. The connection is
                                // closed if one was created, and the module still goes on to the
                                // clock and add steps.
                                string Err = ex.ToString();
                                if (sConn != null) sConn.Close();
                            }

                            // Filled with the local time just before it is written, so the module
                            // gets the time of the write, not the time of the click.
                            DateTime date = new DateTime();
                            Modbus.Device.ModbusMaster m_com = null;
                            TcpClient client = null;
                            // Modbus unit identifier used for every register write below.
                            Byte unitID = 1;

                            // A new client is made for each matched module and closed in the
                            // cleanup block that follows.
                            client = new TcpClient();
                                try
                                {
                                    // Port 502 is the Modbus TCP port. The connect is given 1000
                                    // ms. If it times out the client is closed, CreateIp will then
                                    // throw, and the catch leaves m_com null. The write block that
                                    // follows then fails on m_com and is skipped silently.
                                    var result = client.BeginConnect(listDeviceProperty[iSearch].IP, 502, null, null);
                                    var success = result.AsyncWaitHandle.WaitOne(1000, true);
                                    if (!success)
                                    {
                                        client.Close();
                                    }
                                    m_com = Modbus.Device.ModbusIpMaster.CreateIp(client);
                                    // With no retries and a 1500 ms read timeout, a module that
                                    // does not answer holds the loop for at most a few seconds.
                                    m_com.Transport.Retries = 0;   
                                    m_com.Transport.ReadTimeout = 1500;
                                }
                                catch (System.Exception)
                                {
                                }                                                                                          

                                try
                                {
                                    // Registers 875 and 876 are each set to 1 before the time is
                                    // written to 864..869. The order is kept as found.
                                    m_com.WriteSingleRegister(unitID, 875, 1);
                                    m_com.WriteSingleRegister(unitID, 876, 1);
                                    date = DateTime.Now;
                                    // This gives six registers: year, month, day, hour, minute,
                                    // second, in local time. For example, 2024-03-05 14:07:09
                                    // becomes {2024, 3, 5, 14, 7, 9}. The byte casts are lossless,
                                    // since every field except the year is below 256.
                                    ushort[] data = new ushort[] {
                                        (ushort)date.Year,
                                        (byte)date.Month,
                                        (byte)date.Day,                        
                                        (byte)date.Hour,
                                        (byte)date.Minute,
                                        (byte)date.Second
                                        };
                                    // Six values starting at 864 fill registers 864 through 869 in
                                    // the order year, month, day, hour, minute, second.
                                    m_com.WriteMultipleRegisters(unitID, 864, data);                        
                                }
                                catch (System.Exception)
                                {
                                }

                                try
                                {
                                    // The master is disposed before the client is closed. Errors
                                    // here are ignored, so a failed connection does not stop the
                                    // device from being added.
                                    if (m_com != null) m_com.Dispose();
                                    client.Close();
                                }
                                catch (System.Exception)
                                {
                                }
                            
                                               
                            // A module with no group is stored under "default". The literal
                            // arguments that follow are the initial values given to every new
                            // device.
                            if (listDeviceProperty[iSearch].Group != null)
                            {
                                project.AddDevice(listDeviceProperty[iSearch].MAC, listDeviceProperty[iSearch].IP, listDeviceProperty[iSearch].Mask, listDeviceProperty[iSearch].Gateway,
                                                        listDeviceProperty[iSearch].Group, listDeviceProperty[iSearch].Description, listDeviceProperty[iSearch].Alias,
                                                        listDeviceProperty[iSearch].Name, "1", "0001-01-01 00:00:00", "", "", "", "", "", false,0);
                                // The log line lists the fields that were added. In this branch
                                // the group and description are written without labels, while the
                                // default branch labels them.
                                log.WriteLine("[Create] name:" + listDeviceProperty[iSearch].Name + ",alias:" + listDeviceProperty[iSearch].Alias + ",IP:" + listDeviceProperty[iSearch].IP + ",Mac:" + listDeviceProperty[iSearch].MAC + ",Mask:" + listDeviceProperty[iSearch].Mask + ",Gateway:" + listDeviceProperty[iSearch].Gateway + "," + listDeviceProperty[iSearch].Group + "," + listDeviceProperty[iSearch].Description);
                            }
                            else
                            {
                                project.AddDevice(listDeviceProperty[iSearch].MAC, listDeviceProperty[iSearch].IP, listDeviceProperty[iSearch].Mask, listDeviceProperty[iSearch].Gateway, 
                                                        "default", listDeviceProperty[iSearch].Description, listDeviceProperty[iSearch].Alias,
                                                        listDeviceProperty[iSearch].Name, "1", "0001-01-01 00:00:00", "", "", "", "", "", false,0);
                                log.WriteLine("[Create] name:" + listDeviceProperty[iSearch].Name + ",alias:" + listDeviceProperty[iSearch].Alias + ",IP:" + listDeviceProperty[iSearch].IP + ",Mac:" + listDeviceProperty[iSearch].MAC + ",Mask:" + listDeviceProperty[iSearch].Mask + ",Gateway:" + listDeviceProperty[iSearch].Gateway + ",Group:default ,Description:" + listDeviceProperty[iSearch].Description);
                            }
                            // Only the first matching module is added for each checked entry.
                            break;
                        }
                    }
                    // listiKANProperty is refilled empty by Search_Devices and nothing adds to it,
                    // so this loop finds no match.
                    for (int iSearch = 0; iSearch < listiKANProperty.Count; iSearch++)
                    {
                        if (clbIP.CheckedItems[i].ToString().StartsWith(listiKANProperty[iSearch].IP + ":", StringComparison.Ordinal))
                        {
                            // Same null-group rule as for devices: a missing group is stored as
                            // "default".
                            if (listiKANProperty[iSearch].Group != null)
                                project.AddiKAN(listiKANProperty[iSearch].MAC, listiKANProperty[iSearch].IP, listiKANProperty[iSearch].Mask, listiKANProperty[iSearch].Gateway,
                                                        listiKANProperty[iSearch].Group, listiKANProperty[iSearch].Description, listiKANProperty[iSearch].Alias,
                                                        listiKANProperty[iSearch].Name, "1", "0001-01-01 00:00:00", "", "", "", "", "", false, 0);
                            else
                                project.AddiKAN(listiKANProperty[iSearch].MAC, listiKANProperty[iSearch].IP, listiKANProperty[iSearch].Mask, listiKANProperty[iSearch].Gateway,
                                                        "default", listiKANProperty[iSearch].Description, listiKANProperty[iSearch].Alias,
                                                        listiKANProperty[iSearch].Name, "1", "0001-01-01 00:00:00", "", "", "", "", "", false, 0);
                            break;
                        }
                    }
                }
               
            }
            // Save runs even when nothing was checked, and DialogResult.OK then closes the dialog.
            project.Save();
            Cursor.Current = Cursors.Default;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads the selected entry, finds its module in listDeviceProperty by IP, and shows
        /// frmDeviceProperty. On OK it applies the edits, finds the module again by broadcast, and
        /// sends the new settings. Edit is enabled only after a selection, so SelectedItem is set
        /// when this runs.
        /// </summary>
        private void btEditDevice_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The IP is the text before the first ':'. "Not Found" has no ':', so IndexOf returns
            // -1 and Substring throws. That entry can't be selected, though, because the list is
            // set to SelectionMode.None.
            string deviceip = clbIP.SelectedItem.ToString().Substring(0, clbIP.SelectedItem.ToString().IndexOf(':'));
            // IndexOf returns the first entry with equal text. That position is overwritten with
            // the rebuilt text once the module accepts the new settings.
            int deviceindex = clbIP.Items.IndexOf(clbIP.SelectedItem.ToString());
            // The entry text before the edit, used to build the new text by replacing the old IP,
            // alias and group.
            string oldinfo = clbIP.SelectedItem.ToString();
            int num = 0;
            // The last device with this IP wins. If none matches, num stays 0 and the first device
            // is edited.
            for (int i = 0; i < listDeviceProperty.Count; i++)
            {
                if (listDeviceProperty[i].IP == deviceip)
                    num = i;
            }
            // The dialog is given this form's project and a fixed device type. isSearchDevice
            // marks that it was opened from the search list.
            frmDeviceProperty frmDevicePropertyV2 = new frmDeviceProperty();
            frmDevicePropertyV2.project = project;
            frmDevicePropertyV2.device_type = "IP-8020";
            frmDevicePropertyV2.isSearchDevice = true;
            //作為選單顯示用
            List<string> selList = project.GetGroup();
            // These fields are filled again after the block, so here the block only adds to the
            // group list and applies the language. The language step then runs a second time
            // below.
            if (selList != null)
            {
                // "default" is always first in the group box, followed by the project's groups in
                // the order GetGroup returns them.
                frmDevicePropertyV2.cbBGroup.Items.Clear();
                frmDevicePropertyV2.cbBGroup.Items.Add("default");
                for (int iSel = 0; iSel < selList.Count; iSel++)
                    frmDevicePropertyV2.cbBGroup.Items.Add(selList[iSel]);

                frmDevicePropertyV2.MAC = listDeviceProperty[num].MAC;
                frmDevicePropertyV2.txtModuleType.Text = listDeviceProperty[num].Name;
                frmDevicePropertyV2.DeviceName = listDeviceProperty[num].Alias;
                frmDevicePropertyV2.IP = listDeviceProperty[num].IP;
                frmDevicePropertyV2.Mask = listDeviceProperty[num].Mask;
                frmDevicePropertyV2.Gateway = listDeviceProperty[num].Gateway;
                frmDevicePropertyV2.Description = listDeviceProperty[num].Description;

                if (listDeviceProperty[num].Group != null)
                    frmDevicePropertyV2.Group = listDeviceProperty[num].Group;
                else
                    frmDevicePropertyV2.Group = "default";

                frmDevicePropertyV2.SlaveID = listDeviceProperty[num].SlaveID.ToString();
                frmDevicePropertyV2.TCPPort = listDeviceProperty[num].TCPPort.ToString();
                frmDevicePropertyV2.tGW = listDeviceProperty[num].tGW.ToString();
                if (sLngPath != "")
                {
                    // Language texts are skipped for this MAC prefix.
                    if (listDeviceProperty[num].MAC.IndexOf("fc-c2-de-00-00-2f") == -1)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        frmDevicePropertyV2 = Chang_DevPropertyLanguage(sLngPath, frmDevicePropertyV2);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            // These assignments run whether or not GetGroup returned a list, so the dialog always
            // shows the module's current values.
            frmDevicePropertyV2.MAC = listDeviceProperty[num].MAC;
            frmDevicePropertyV2.txtModuleType.Text = listDeviceProperty[num].Name;
            frmDevicePropertyV2.DeviceName = listDeviceProperty[num].Alias;
            frmDevicePropertyV2.IP = listDeviceProperty[num].IP;
            frmDevicePropertyV2.Mask = listDeviceProperty[num].Mask;
            frmDevicePropertyV2.Gateway = listDeviceProperty[num].Gateway;
            frmDevicePropertyV2.Description = listDeviceProperty[num].Description;

            if (listDeviceProperty[num].Group != null)
                frmDevicePropertyV2.Group = listDeviceProperty[num].Group;
            else
                frmDevicePropertyV2.Group = "default";

            frmDevicePropertyV2.SlaveID = listDeviceProperty[num].SlaveID.ToString();
            frmDevicePropertyV2.TCPPort = listDeviceProperty[num].TCPPort.ToString();
            frmDevicePropertyV2.tGW = listDeviceProperty[num].tGW.ToString();
            // When tGW is "Yes" or its Chinese form, the network fields are locked.
            if (frmDevicePropertyV2.tGW == "Yes" || frmDevicePropertyV2.tGW == "是")
            {
                frmDevicePropertyV2.txtIP.Enabled = false;
                frmDevicePropertyV2.txtMask.Enabled = false;
                frmDevicePropertyV2.txtGateway.Enabled = false;
                frmDevicePropertyV2.txtTCPPort.Enabled = false;
            }
            
            // Set after the lock check above, which reads only tGW.
            frmDevicePropertyV2.tgw_NO = listDeviceProperty[num].tGWNo.ToString();
            if (sLngPath != "")
            {
                if (listDeviceProperty[num].MAC.IndexOf("fc-c2-de-00-00-2f") == -1)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    frmDevicePropertyV2 = Chang_DevPropertyLanguage(sLngPath, frmDevicePropertyV2);
                    Cursor.Current = Cursors.Default;
                }
            }
           
           
            // Modal, so nothing below runs until the dialog closes. Only OK applies the changes.
            frmDevicePropertyV2.ShowDialog();
            if (frmDevicePropertyV2.DialogResult == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // The old values are saved so the in-place edit can be undone when the module is
                // not found on the network.
                string oldip = listDeviceProperty[num].IP;
                string olddevname = listDeviceProperty[num].Alias;
                // oldgroup maps a null group to "default" to match the list text. oldgroupvalue
                // below keeps the raw value, null included, for the undo.
                string oldgroup = "";
                if (listDeviceProperty[num].Group != null)
                    oldgroup = listDeviceProperty[num].Group;
                else
                    oldgroup = "default";
                string oldmask = listDeviceProperty[num].Mask;
                string oldgate = listDeviceProperty[num].Gateway;
                string oldgroupvalue = listDeviceProperty[num].Group;

                // The list entry is changed before the module is confirmed. The undo block below
                // restores it when no match is found.
                listDeviceProperty[num].IP = frmDevicePropertyV2.IP;
                listDeviceProperty[num].Mask = frmDevicePropertyV2.Mask;
                listDeviceProperty[num].Gateway = frmDevicePropertyV2.Gateway;
                listDeviceProperty[num].Alias = frmDevicePropertyV2.DeviceName;
                listDeviceProperty[num].Group = frmDevicePropertyV2.Group;
                // The same broadcast as in Search_Devices, run again so the module index counterr2
                // is valid when the config is sent.
                USearch.USearch_Init(54321);
                USearch.USearch_BroadcastStart("255.255.255.255", 57188, "GETCFG");
                while (USearch.USearch_GetState() > 0)
                {
                    Thread.Sleep(200);
                }
                // If nothing matches, counterr2 stays 0. The edit is then undone and no config
                // call is made.
                int counterr = USearch.USearch_GetCount();
                int counterr2 = 0;


                // The first name test that matches decides the branch. A name containing "Modbus
                // TCP-16" is caught by the "Modbus TCP-16" test only because that test comes
                // before "Modbus TCP-8" and there is no plain "Modbus TCP-1" test.
                for (int i = 1; i <= counterr; i++)
                {
                    USearch.MODULE_INFO minfoo = new USearch.MODULE_INFO();
                    USearch.USearch_GetModuleInfoEx(i, ref minfoo);
                    // Only modules whose IP equals the old IP reach the name tests, so each inner
                    // IndexOf(oldip) test is already true when it runs. Indexes are 1-based, which
                    // lets counterr2 = 0 mean "not found".
                    if (minfoo.szIP != oldip) continue;
                    // Only the names tested in this chain can be configured. A module whose name
                    // matches none of them is skipped even at the right IP, though several of
                    // those names are accepted by Search_Devices.
                    if (minfoo.szName.IndexOf("IR-53072") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("MHT-541") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-55078") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-580516") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-542048") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-556110") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-580104") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-553088") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-41032") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IA58TC9") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IAVR8") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IAVR4") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IAVR16") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IA58TC4") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-42064") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-565105") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-57736") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-57768") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IE-561660") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IE-542048") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-552220") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-562232") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-54740") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-572294") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-552512") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-543064") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-55342") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IR-57776") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IA58TC6") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("Modbus TCP-4") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("Modbus TCP-16") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("Modbus TCP-8") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                    else if (minfoo.szName.IndexOf("IA58TC8") >= 0)
                    {
                        if (minfoo.szIP.IndexOf(oldip) >= 0)
                        {
                            counterr2 = i;
                            break;
                        }
                    }
                }

                if (counterr2 == 0)
                {
                    listDeviceProperty[num].IP = oldip;
                    listDeviceProperty[num].Mask = oldmask;
                    listDeviceProperty[num].Gateway = oldgate;
                    listDeviceProperty[num].Alias = olddevname;
                    listDeviceProperty[num].Group = oldgroupvalue;
                    USearch.USearch_Close();
                    frmDevicePropertyV2.Dispose();
                    this.Cursor = Cursors.Default;
                    return;
                }

                // These values were already overwritten with the edited values above, so they are
                // the new settings sent to the module.
                string sip = listDeviceProperty[num].IP;
                string smask = listDeviceProperty[num].Mask;
                string sgate = listDeviceProperty[num].Gateway;
                string sdevname = listDeviceProperty[num].Alias;
                string smac = listDeviceProperty[num].MAC;
                int ice = 0;

                try
                {
                    // The info is read again for the chosen index, so every field not overwritten
                    // below keeps the value the module reported.
                    USearch.MODULE_INFO minfoo = new USearch.MODULE_INFO();
                    minfoo = new USearch.MODULE_INFO();
                    USearch.USearch_GetModuleInfoEx(counterr2, ref minfoo);

                    minfoo.szIP = sip;
                    minfoo.szMask = smask;
                    minfoo.szGate = sgate;
                    minfoo.szAlias = sdevname;
                    minfoo.szMac = smac;

                    // Sends the changed IP, mask, gateway, alias and MAC to that module, then
                    // frees the search results.
                    USearch.USearch_ConfigModuleEx(counterr2, minfoo);
                    USearch.USearch_Close();

                    // The list text is rebuilt by replacing the old IP, alias and group text with
                    // the new ones. Any other place where the old text appears inside the string
                    // is replaced too.
                    string newinfo = oldinfo.Replace(oldip, listDeviceProperty[num].IP);
                    if (!string.IsNullOrEmpty(olddevname))
                        newinfo = newinfo.Replace(olddevname, listDeviceProperty[num].Alias);
                    else
                        newinfo = newinfo + listDeviceProperty[num].Alias;
                    clbIP.Items[deviceindex] = newinfo.Replace(": " + oldgroup, ": " + listDeviceProperty[num].Group);
                }
                catch (Exception)
                {
                }
            }
            // Reached after a cancelled dialog or a finished config. The early return above
            // disposes the dialog itself.
            frmDevicePropertyV2.Dispose();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Searching on Shown rather than Load lets the form be visible, with its DoEvents paint,
        /// before the blocking broadcast starts.
        /// </summary>
        private void frmSearchDevice_Shown(object sender, EventArgs e)
        {
            Search_Devices();
        }

        /// <summary>
        /// Caps the number of checked entries at the free slots and turns Add on or off. For
        /// example, ModuleLimits 10 with 8 devices gives C = 2. With two entries checked, a third
        /// check sees beforecnt 2 &gt;= 2 and is turned back to Unchecked. Unchecking is always
        /// allowed, because it starts from Checked.
        /// </summary>
        private void clbIP_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int beforecnt = 0, C = 0;
            // C is the number of free slots: the module limit minus the devices already in the
            // project, floored at 0.
            C = ModuleLimits - listDevice.Count;
            if (C <= 0) C = 0;
            // Check states are counted before this change is applied, so beforecnt leaves out the
            // item being toggled.
            for (int i = 0; i < clbIP.Items.Count; i++)
            {
                if (clbIP.GetItemChecked(i))
                    beforecnt++;
            }

            // When the slots are full, a new check is cancelled. The return is taken once cbIP_new
            // has been set to clbIP by an earlier accepted change.
            if (beforecnt >= C)
            {
                if (e.CurrentValue == CheckState.Unchecked)
                {
                    e.NewValue = CheckState.Unchecked;
                    if (cbIP_new == clbIP)
                    {
                        return;
                    }
                }
            }
            nowindex = e.Index;
            cbIP_new = clbIP;

            // When a check was cancelled above, NewValue is now Unchecked, so this test fails and
            // Add is not enabled. That includes the first change, which does not take the early
            // return.
            if (e.CurrentValue == CheckState.Unchecked && e.NewValue == CheckState.Checked)
            {
                btAddDevice.Enabled = true;
            }
            if (e.CurrentValue == CheckState.Checked && e.NewValue == CheckState.Unchecked)
            {
                // A count of 1 before unchecking means the last checked item is going away, so Add
                // is disabled.
                if (beforecnt == 1)
                    btAddDevice.Enabled = false;
            }
        }

        private void btNew1st_Click(object sender, EventArgs e)
        {
                      
        }

        /// <summary>
        /// Edit is enabled only for a real selection. The "Not Found" entry can't be selected,
        /// because the list is then in SelectionMode.None.
        /// </summary>
        private void clbIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(clbIP.SelectedItem==null)return;
            
            btEditDevice.Enabled = true;

            string deviceip = clbIP.SelectedItem.ToString().Substring(0, clbIP.SelectedItem.ToString().IndexOf(':'));            
        }

        /// <summary>
        /// This returns the IPv4 mask of the local adapter that holds the given address. It throws
        /// ArgumentException when no adapter holds it.
        /// </summary>
        public static IPAddress GetSubnetMask(IPAddress address)
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation unicastIPAddressInformation in adapter.GetIPProperties().UnicastAddresses)
                {
                    // Only IPv4 addresses are compared. IPv6 entries on the same adapter are
                    // skipped.
                    if (unicastIPAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        // Equals compares the address values, not the object references.
                        if (address.Equals(unicastIPAddressInformation.Address))
                        {
                            return unicastIPAddressInformation.IPv4Mask;
                        }
                    }
                }
            }
            throw new ArgumentException(string.Format("Can't find subnetmask for IP address '{0}'", address));
        }

        /// <summary>
        /// Marks the end of this search session in the log when the form closes, whatever the
        /// result.
        /// </summary>
        private void frmSearchDevice_FormClosing(object sender, FormClosingEventArgs e)
        {
                log.WriteLine("**End**");
        }

        /// <summary>
        /// Broadcasts a config request, copies every module with a listed name into
        /// listDeviceProperty, logs every reply, and then fills clbIP with the modules not already
        /// in the project. If nothing remains, it shows a single entry that can't be selected.
        /// </summary>
        private void Search_Devices()
        {
            // DoEvents lets the form paint before the search blocks.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            //USearch初始

            IsNew1st = false;
            CantPing = false;
            // New lists drop any earlier results. clbIP is cleared in Load, and this method is
            // called from Shown.
            listDeviceProperty = new List<DeviceProperty>();
            listiKANProperty = new List<DeviceiKANProperty>();
            log.WriteLine("*Search");

            // The broadcast is sent on local port 54321 to port 57188, and the loop polls every
            // 200 ms until the state drops to 0.
            USearch.USearch_Init(54321);
            USearch.USearch_BroadcastStart("255.255.255.255", 57188, "GETCFG");
            while (USearch.USearch_GetState() > 0)
            {
                Thread.Sleep(200);
            }
            // Read after the search state drops to 0. Modules are numbered 1 to counter, which the
            // loop below follows.
            int counter = USearch.USearch_GetCount();

            Console.WriteLine("Total " + counter.ToString());
            USearch.USearch_BroadcastStop();

            for (int i = 1; i <= counter; i++)
            {
                USearch.MODULE_INFO minfo = new USearch.MODULE_INFO();
                USearch.USearch_GetModuleInfoEx(i, ref minfo);

                string name = minfo.szName;
                // Only the names listed here are kept as devices. Other modules are still written
                // to the log below.
                switch (name)
                {
                    case "IR-53072":
                    case "IR-562232":
                    case "IR-542048":
                    case "IR-556110":
                    case "IR-580104":
                    case "IR-553088":
                    case "IR-41032":
                    case "IR-55342":
                    case "IR-57776":
                    case "IA58TC6":
                    case "Modbus TCP-4":
                    case "Modbus TCP-8":
                    case "IA58TC8":
                    case "IA58TC4":
                    case "IR-580516":
                    case "IA58TC9":
                    case "IR-57736":
                    case "IR-57768":
                    case "IR-54740":
                    case "IR-55078":
                    case "IA58TC7D":
                    case "IR-552512":
                    case "IE-524940":
                    case "MHT-541":
                    case "IE-542048":
                    case "IE-561660":
                    case "IR-543064":
                    case "IAVR8":
                    case "IR-552220":
                    case "IAVR4":
                    case "IAVR16":
                    case "Modbus TCP-16":
                    case "IR-572294":
                    case "IR-565105":
                    case "IA5TC9":
                    case "IA6T9":
                    case "IE-541238":
                    case "IA5TC4":
                    case "TREL-541":
                    case "IA5TC6":
                    case "TR-541-JP":
                    case "IE-541664":
                    case "IA5RH4":
                    case "IA5T4":
                    case "IA5T8":
                    case "IA5T6":
                    case "IA5TC8":
                    case "IA6RH2":
                    case "IR-42064":
                    case "IA6T4":
                    case "IA6TC4":
                    case "IA6TC6":
                    case "IA58TC4DI":
                    case "IA6T8":
                    case "IA6TC8":
                    case "IA6T6":
                    case "IA6RH4":
                    case "IA6T16":
                    case "IA6T2":
                    case "IA6TC2":
                    case "IA6TC9":
                    case "IA6TC16":
                    case "IA6T4V":
                    case "IA6TC4V":
                    case "IA6RH16":
                    case "IA6L2":
                    case "IAKTC4":
                    case "IE-530004":
                    case "IA6RH8":
                        //有DataLogger
                        DeviceProperty temp = new DeviceProperty();
                        temp.Name = minfo.szName;
                        temp.Alias = minfo.szAlias;
                        temp.IP = minfo.szIP;
                        temp.Mask = minfo.szMask;
                        temp.Gateway = minfo.szGate;
                        temp.MAC = minfo.szMac;
                        listDeviceProperty.Add(temp);
                        break;
                }
                // Written for every reply, kept or not, including the module's own position index
                // and DHCP flag.
                log.WriteLine("Idx: " + i.ToString() + " - mIndex: " + minfo.iPos.ToString() + "; Name: " + minfo.szName + "; Alias: " + minfo.szAlias + "; IP: " + minfo.szIP + "; Mask: " + minfo.szMask + "; Gate: " + minfo.szGate + "; MAC: " + minfo.szMac + ";dhcp: " + minfo.iDhcp.ToString());
                Console.WriteLine("Idx: " + i.ToString() + " - mIndex: " + minfo.iPos.ToString() + "; Name: " + minfo.szName + "; Alias: " + minfo.szAlias + "; IP: " + minfo.szIP + "; Mask: " + minfo.szMask + "; Gate: " + minfo.szGate + "; MAC: " + minfo.szMac + ";dhcp: " + minfo.iDhcp.ToString());
            }

            // Everything needed from the search has already been copied into listDeviceProperty
            // before this call.
            USearch.USearch_Close();//清除結果

                       
            // Modules already in the project, matched by MAC, are left out of the list. Each list
            // entry is "IP:Name  Alias", and the add and edit handlers parse this layout.
            if (listDeviceProperty.Count > 0)
            {
                for (int i = 0; i < listDeviceProperty.Count; i++)
                {
                    bool find = false;
                    // MACs are compared as exact strings, so the same address written with other
                    // separators or another letter case counts as a different module.
                    for (int k = 0; k < listDevice.Count; k++)
                    {
                        if (listDeviceProperty[i].MAC == listDevice[k].MAC)
                        {
                            find = true;
                            break;
                        }
                    }
                    if (!find)
                    {
                        // Two spaces separate the name and the alias. When the alias is empty, the
                        // entry ends with those two spaces.
                        clbIP.Items.Add(listDeviceProperty[i].IP + ":" + listDeviceProperty[i].Name + "  " + listDeviceProperty[i].Alias + "");
                    }
                }
            }

            // Handled the same way as devices, matched against listiKAN by MAC.
            if (listiKANProperty.Count > 0)
            {
                for (int i = 0; i < listiKANProperty.Count; i++)
                {
                    bool find = false;
                    for (int k = 0; k < listiKAN.Count; k++)
                    {
                        if (listiKANProperty[i].MAC == listiKAN[k].MAC)
                        {
                            find = true;
                            break;
                        }
                    }

                    if (!find)
                    {
                        clbIP.Items.Add(listiKANProperty[i].IP + ":" + listiKANProperty[i].Name + "  " + listiKANProperty[i].Alias + "");
                    }
                }
            }
                      

            // This adds one entry, so the later check sees a count of 1 and does not add a second
            // one.
            if (listDeviceProperty.Count == 0 && listiKANProperty.Count == 0)
            {
                clbIP.SelectionMode = SelectionMode.None;
                string not1 = Language.GetValue("@Action", "Not Found") ?? "Not Found"; // no language entry: the key
                clbIP.Items.Add(not1);

            }
            // Covers the case where every found module is already in the project. Setting
            // SelectionMode.None keeps the "Not Found" entry from being selected.
            if (clbIP.Items.Count == 0)
            {
                clbIP.SelectionMode = SelectionMode.None;
                string not1 = Language.GetValue("@Action", "Not Found") ?? "Not Found"; // no language entry: the key
                clbIP.Items.Add(not1);
            }

            Cursor.Current = Cursors.Default;
        }

        //Device 特性語系轉換
        private frmDeviceProperty Chang_DevPropertyLanguage(string sLngPath, frmDeviceProperty frm)
        {
            frm.Text = Language.GetValue("@Device", "DEVICE SETTING");
            frm.lbDevice.Text = Language.GetValue("@Device", "DEVICE SETTING");
            frm.lbYourNetwork.Text = Language.GetValue("@Device", "Your network setup");
            frm.lbTypeName.Text = Language.GetValue("@Device", "Device Name");
            frm.lbAlias.Text = Language.GetValue("@Device", "Device alias");
            frm.lbMAC.Text = Language.GetValue("@Device", "MAC");
            frm.lbIP.Text = Language.GetValue("@Device", "IP");
            frm.lbMask.Text = Language.GetValue("@Device", "MASK");
            frm.lbGty.Text = Language.GetValue("@Device", "Gateway");
            frm.lbSlaveID.Text = Language.GetValue("@Device", "Slave ID");
            frm.lbGroup.Text = Language.GetValue("@Device", "Group");
            frm.lbDes.Text = Language.GetValue("@Device", "Description");
            frm.btOK.Text = Language.GetValue("@Device", "OK");
            frm.btCancel.Text = Language.GetValue("@Device", "Cancel");
            frm.lbNetwork1.Text = Language.GetValue("@Device", "*Please contact your IT administrator for your network setup.");
            frm.lbNetwork2.Text = Language.GetValue("@Device", "*Please click OK button and then turn the power off and back on again.");
            return frm;
        }

        /// <summary>
        /// Disposes the designer-made components and then lets the base Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
