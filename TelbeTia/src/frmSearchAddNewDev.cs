/*
 * Dialog logic for adding a device from one of three tabs: a network module (tab 0), a serial
 * module (tab 1) or a module reached through a gateway (tab 2). The Load handler fills the model,
 * serial-setting and gateway drop-downs. Switching tabs fills or clears the COM port list.
 * btnOK_Click checks the active tab and sets DialogResult to OK on success. On the network and
 * gateway tabs it either takes a typed MAC as is or runs a USearch broadcast and copies the MAC,
 * gateway and mask of the module whose IP equals the typed one into the public dev_ fields. The
 * network tab can also write the typed IP and alias back to the module that matched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace TelbeTia
{
    public partial class frmSearchAddNewDev : Form
    {
        /// <summary>
        /// dev_mac, dev_gateway and dev_mask are set by btnOK_Click, either from the matched search
        /// entry or from the typed MAC with gateway and mask set to empty strings.
        /// </summary>
        public string dev_mac;
        public string dev_gateway;
        public string dev_mask;
        /// <summary>
        /// Set to the typed IP only on the network tab; the gateway tab leaves it unchanged.
        /// </summary>
        public string dev_ip;
        /// <summary>
        /// True only after a gateway-tab success with the first connection choice, which Load makes
        /// the only one; the network tab always sets it false.
        /// </summary>
        public bool dev_tGW = false;
        /// <summary>
        /// Must be assigned before the form loads, since the Load handler writes to it directly.
        /// </summary>
        public StreamWriter log;
        public int ModuleLimits;
        /// <summary>Language section of the device web-page messages in frmMain.DeviceButtonsAndGrids.cs.</summary>
        public static string sTestStrLocation = "sTestStrLocation";
        private List<DeviceProperty> listDevice;
        CheckedListBox cbIP_new = new CheckedListBox();
        int nowindex=0;
        /// <summary>
        /// Keeps the caller's list by reference, so later changes made to that list are seen
        /// through this field.
        /// </summary>
        internal void SetDeviceList(List<DeviceProperty> ld)
        {
            listDevice = ld;
        }
        public frmSearchAddNewDev()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every drop-down in a fixed order; btnOK_Click and cbBType_SelectedIndexChanged
        /// compare SelectedItem text with these entries, so the strings must stay identical to the
        /// ones they test.
        /// </summary>
        private void frmSearchAddNewDev_Load(object sender, EventArgs e)
        {
            log.WriteLine("\nfrmSearchAddNewDev_Load");
            cbBType.Items.Add("A-4010");
            cbBType.Items.Add("A-4520");
            cbBType.Items.Add("A-4017");
            cbBType.Items.Add("A-4018");
            cbBType.Items.Add("A-6010");
            cbBType.Items.Add("A-6050");
            cbBType.Items.Add("A-6051");
            cbBType.Items.Add("A-6052");
            cbBType.Items.Add("A-6060");
            cbBType.Items.Add("A-6066");
            cbBType.Items.Add("A-6050T");
            cbBType.Items.Add("A-6051T");
            cbBType.Items.Add("A-6052N");
            cbBType.Items.Add("A-7060");
            cbBType.Items.Add("A-7066");
            cbBType.Items.Add("A-7065");
            cbBType.Items.Add("A-7067N");
            cbBType.Items.Add("G-4420S");
            cbBType.Items.Add("G-8410S");
            cbBType.Items.Add("G-8812S");
            cbBType.Items.Add("G-8824S");
            cbBType.Items.Add("G-8828S");
            cbBType.Items.Add("G-8847S");
            cbBType.Items.Add("G-8891S");
            cbBType.Items.Add("F802");
            cbBType.Items.Add("F801");
            cbBType.Items.Add("F800");
            cbBType.Items.Add("F804");
            cbBType.Items.Add("F821");
            cbBType.Items.Add("F835");
            cbBType.Items.Add("F870");

            // Selecting index 1 (the second entry) raises cbBType_SelectedIndexChanged, so the MAC
            // label's required mark already matches the preselected type when the form appears.
            cbBType.SelectedIndex = 1;
            
            cbBTypeCOM.Items.Add("I-7520");
            cbBTypeCOM.Items.Add("I-7521");
            cbBTypeCOM.Items.Add("I-7520A");
            cbBTypeCOM.Items.Add("I-7521A");                                    
            cbBTypeCOM.Items.Add("I-7013");
            cbBTypeCOM.Items.Add("I-7013D");
            cbBTypeCOM.Items.Add("A-4010");            
            cbBTypeCOM.Items.Add("A-4520");
            cbBTypeCOM.Items.Add("A-4017");
            cbBTypeCOM.Items.Add("A-4018");
            cbBTypeCOM.Items.Add("A-6010");
            cbBTypeCOM.Items.Add("A-6050");
            cbBTypeCOM.Items.Add("A-6051");
            cbBTypeCOM.Items.Add("A-6052");
            cbBTypeCOM.Items.Add("A-6060");
            cbBTypeCOM.Items.Add("A-6066");
            cbBTypeCOM.Items.Add("A-6050T");
            cbBTypeCOM.Items.Add("A-6051T");
            cbBTypeCOM.Items.Add("A-6052N");
            cbBTypeCOM.Items.Add("A-7060");
            cbBTypeCOM.Items.Add("A-7066");
            cbBTypeCOM.Items.Add("A-7065");
            cbBTypeCOM.Items.Add("A-7067N");
            cbBTypeCOM.Items.Add("G-4420S");
            cbBTypeCOM.Items.Add("G-8410S");
            cbBTypeCOM.Items.Add("G-8812S");
            cbBTypeCOM.Items.Add("G-8824S");
            cbBTypeCOM.Items.Add("G-8828S");
            cbBTypeCOM.Items.Add("G-8847S");
            cbBTypeCOM.Items.Add("G-8891S");
            cbBTypeCOM.Items.Add("F802");
            cbBTypeCOM.Items.Add("F801");
            cbBTypeCOM.Items.Add("F800");
            cbBTypeCOM.Items.Add("F804");
            cbBTypeCOM.Items.Add("F821");
            cbBTypeCOM.Items.Add("F835");
            cbBTypeCOM.Items.Add("F870");

            cbBTypeCOM.SelectedIndex = 0;

            // Baud rates, data bits and stop bits are added as ints, so SelectedItem holds a boxed
            // int and its ToString gives the digits, e.g. 115200 gives "115200".
            cbBBaudRate.Items.Add(115200);
            cbBBaudRate.Items.Add(57600);
            cbBBaudRate.Items.Add(38400);
            cbBBaudRate.Items.Add(19200);
            cbBBaudRate.Items.Add(9600);
            cbBBaudRate.Items.Add(4800);
            cbBBaudRate.Items.Add(2400);
            cbBBaudRate.Items.Add(1200);
            cbBBaudRate.SelectedIndex = 0;

            cbBDataBit.Items.Add(8);
            cbBDataBit.Items.Add(7);
            cbBDataBit.Items.Add(6);
            cbBDataBit.Items.Add(5);
            cbBDataBit.Items.Add(4);
            cbBDataBit.SelectedIndex = 0;

            cbProtocol.Items.Add("RTU");
            cbProtocol.Items.Add("ASCII");
            cbProtocol.SelectedIndex = 0;

            cbBParity.Items.Add("None");
            cbBParity.Items.Add("Odd");
            cbBParity.Items.Add("Even");
            cbBParity.Items.Add("Mark");
            cbBParity.Items.Add("Space");
            cbBParity.SelectedIndex = 0;

            cbBStopBit.Items.Add(1);
            cbBStopBit.Items.Add(2);
            cbBStopBit.SelectedIndex = 0;

            // With only one entry, SelectedIndex is always 0 here, so every gateway-tab success
            // sets dev_tGW true.
            cbBGatewayWith.Items.Add("Over TCP/IP");
            cbBGatewayWith.SelectedIndex = 0;

            // Index 0 of this list is a gateway model, while the tab-0 list starts on its second
            // entry.
            cbBGatewayModule.Items.Add("G-4420S");
            cbBGatewayModule.Items.Add("G-8410S");
            cbBGatewayModule.Items.Add("G-8812S");
            cbBGatewayModule.Items.Add("G-8824S");
            cbBGatewayModule.Items.Add("G-8828S");
            cbBGatewayModule.Items.Add("G-8847S");
            cbBGatewayModule.Items.Add("G-8891S");            
            cbBGatewayModule.Items.Add("A-4010");
            cbBGatewayModule.Items.Add("A-4520");
            cbBGatewayModule.Items.Add("A-4017");
            cbBGatewayModule.Items.Add("A-4018");
            cbBGatewayModule.Items.Add("A-6010");
            cbBGatewayModule.Items.Add("A-6050");
            cbBGatewayModule.Items.Add("A-6051");
            cbBGatewayModule.Items.Add("A-6052");
            cbBGatewayModule.Items.Add("A-6060");
            cbBGatewayModule.Items.Add("A-6066");
            cbBGatewayModule.Items.Add("A-6050T");
            cbBGatewayModule.Items.Add("A-6051T");
            cbBGatewayModule.Items.Add("A-6052N");
            cbBGatewayModule.Items.Add("A-7060");
            cbBGatewayModule.Items.Add("A-7066");
            cbBGatewayModule.Items.Add("A-7065");
            cbBGatewayModule.Items.Add("A-7067N");

            cbBGatewayModule.Items.Add("I-7520");
            cbBGatewayModule.Items.Add("I-7521");
            cbBGatewayModule.Items.Add("I-7520A");
            cbBGatewayModule.Items.Add("I-7521A");
            cbBGatewayModule.Items.Add("I-7013");
            cbBGatewayModule.Items.Add("I-7013D");                        

            cbBGatewayModule.Items.Add("F802");
            cbBGatewayModule.Items.Add("F801");
            cbBGatewayModule.Items.Add("F800");
            cbBGatewayModule.Items.Add("F804");
            cbBGatewayModule.Items.Add("F821");
            cbBGatewayModule.Items.Add("F835");
            cbBGatewayModule.Items.Add("F870");

            cbBGatewayModule.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Moves focus to the next box once two characters are typed; with MaxLength 2 and upper
        /// casing set in the designer, each box holds one upper-case two-character group. The six
        /// boxes sit in panel1, which the designer hides and disables.
        /// </summary>
        private void txtMAC1_TextChanged(object sender, EventArgs e)
        {
            if (txtMAC1.Text.Length == 2)
            {
                txtMAC2.Focus();
            }
        }

        private void txtMAC2_TextChanged(object sender, EventArgs e)
        {
            if (txtMAC2.Text.Length == 2)
            {
                txtMAC3.Focus();
            }

        }

        private void txtMAC3_TextChanged(object sender, EventArgs e)
        {
            if (txtMAC3.Text.Length == 2)
            {
                txtMAC4.Focus();
            }

        }

        private void txtMAC4_TextChanged(object sender, EventArgs e)
        {
            if (txtMAC4.Text.Length == 2)
            {
                txtMAC5.Focus();
            }

        }

        /// <summary>
        /// The chain ends here because txtMAC6 has no TextChanged handler.
        /// </summary>
        private void txtMAC5_TextChanged(object sender, EventArgs e)
        {
            if (txtMAC5.Text.Length == 2)
            {
                txtMAC6.Focus();
            }

        }

        private void frmSearchAddNewDev_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Only the RTU tab (index 1) uses ports. Entering it reads the current port names, and
        /// leaving it clears the list, so returning to the tab rescans instead of adding the same
        /// names again.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                string[] ports = SerialPort.GetPortNames();
                List<string> names = new List<string>(ports);
                // Ports are ordered numerically rather than as text, so COM10 follows COM9 instead
                // of COM1. Port names that are not "COM" followed by digits are placed after those
                // and ordered as text.
                names.Sort(delegate(string name1, string name2)
                {
                    // Example: for COM10 and COM2 both parse, 10 against 2, so COM2 sorts first;
                    // against a name with no COM-number form only the numeric one is true, which
                    // returns -1 and puts it first.
                    int port1 = 0, port2 = 0;
                    bool num1 = name1.StartsWith("COM") && int.TryParse(name1.Substring(3), out port1);
                    bool num2 = name2.StartsWith("COM") && int.TryParse(name2.Substring(3), out port2);
                    if (num1 && num2) return port1.CompareTo(port2);
                    if (num1 != num2) return num1 ? -1 : 1;
                    return string.CompareOrdinal(name1, name2);
                });
                cbBCOM.Items.AddRange(names.ToArray());
                // With no ports nothing is selected and SelectedItem stays null, which btnOK_Click
                // rejects with a warning.
                if (cbBCOM.Items.Count > 0) cbBCOM.SelectedIndex = 0;
            }
            else
            {
                cbBCOM.Items.Clear();
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // flag records a successful search or typed MAC. DialogResult is set to OK only after
            // that, or after the serial checks, and this closes the form when it is shown modally;
            // each early return leaves the form open for correction.
            bool flag = false; ;
            if (tabControl1.SelectedIndex == 0)
            {
                // These two types need a typed MAC; cbBType_SelectedIndexChanged marks the label
                // with an asterisk for the same pair.
                if (cbBType.SelectedItem.ToString() == "G-8828S" || cbBType.SelectedItem.ToString() == "G-4420S")
                {
                    if (txtMacAddress.Text.Length <= 0)
                    {
                        MessageBox.Show(Language.GetValue("Warning", "Please enter the Mac Address."));
                        return;
                    }
                }
                // Checks run in order and stop at the first empty field; only emptiness is tested,
                // not the format of the value.
                if (txtIP.Text.Length <= 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please enter the IP Address."));
                    return;
                }
                else if (txtAlias.Text.Length <= 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please enter the Module Name."));
                    return;
                }
                else if (txtSlaveID_TCP.Text.Length <= 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please enter the Slave ID."));
                    return;
                }
                else if (txtTCPPort.Text.Length <= 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please enter the TCP Port."));
                    return;
                }
                
              
                // DoEvents lets pending messages run before the wait cursor is set and the search
                // below holds this thread.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                
                dev_ip = txtIP.Text;
                
                // Typed-MAC path: for types other than the pair above the module is still searched
                // for and updated, but the result fields come from the typed MAC afterwards.
                if (txtMacAddress.Text.Length > 0)
                {
                    string sAlias = txtAlias.Text;
                    
                    if (cbBType.SelectedItem.ToString() != "G-8828S" && cbBType.SelectedItem.ToString() != "G-4420S")
                    {
                        try
                        {
                            // Starts a broadcast search with fixed arguments; the loop below polls
                            // every 200 ms while GetState returns a positive value.
                            TelbeTia.USearch.USearch_Init(54321);
                            TelbeTia.USearch.USearch_BroadcastStart("7188", 57188, "");

                            int nowIndex = 0;
                            while ((TelbeTia.USearch.USearch_GetState() > 0))
                            {

                                System.Threading.Thread.Sleep(200);
                            }
                            int iCount = TelbeTia.USearch.USearch_GetCount();
                            TelbeTia.USearch.USearch_BroadcastStop();
                            // Entries are read from index 1 to iCount inclusive; if more than one
                            // entry matches, the last one wins.
                            for (int index = 1; index <= iCount; index++)
                            {
                                TelbeTia.USearch.MODULE_INFO infoo = new TelbeTia.USearch.MODULE_INFO();
                                
                                TelbeTia.USearch.USearch_GetModuleInfoEx(index, ref infoo);
                                
                                if (infoo.szIP.Length == dev_ip.Length && infoo.szIP == dev_ip.Substring(0, infoo.szIP.Length) && infoo.szName.IndexOf(cbBType.SelectedItem.ToString()) >= 0)
                                {
                                    dev_mac = infoo.szMac;
                                    dev_gateway = infoo.szGate;
                                    dev_mask = infoo.szMask;
                                    nowIndex = index;
                                }
                            }
                            string ip=dev_ip;
                            string mask=dev_mask;
                            string gateway=dev_gateway;
                            string alias=sAlias;
                            string mac=dev_mac;
                            try
                            {
                                TelbeTia.USearch.MODULE_INFO infoo = new TelbeTia.USearch.MODULE_INFO();
                                // infooTmp is filled from entry nowIndex, then its address fields
                                // are replaced with the values found above and the typed alias.
                                TelbeTia.USearch.MODULE_INFO infooTmp = infoo;
                                // If no module matched, nowIndex is still 0 and nothing is
                                // written back.
                                TelbeTia.USearch.USearch_GetModuleInfoEx(nowIndex, ref infooTmp);
                                infooTmp.szIP = ip;
                                infooTmp.szMask = mask;
                                infooTmp.szGate = gateway;
                                infooTmp.szAlias = alias;
                                infooTmp.szMac = mac;
                                if (nowIndex > 0) TelbeTia.USearch.USearch_ConfigModuleEx(nowIndex, infooTmp);
                            }
                            catch (Exception exc)
                            {

                            }
                            TelbeTia.USearch.USearch_Close();
                            Cursor.Current=Cursors.Default;
                        }
                        catch (Exception exc)
                        {

                        }
                    }

                    // Whatever the search found, the results come from the typed MAC with gateway
                    // and mask cleared; this path closes with OK even if the search above threw,
                    // because the exception is caught.
                    dev_mac = txtMacAddress.Text;
                    dev_gateway = "";
                    dev_mask = "";
                    dev_tGW = false;
                    flag = true;
                    if (flag) DialogResult = DialogResult.OK;
                }
                else
                {
                // No MAC typed: the module must be found by the search, otherwise the dialog stays
                // open with an error.
                TelbeTia.USearch.USearch_Init(54321);
                TelbeTia.USearch.USearch_BroadcastStart("7188", 57188, "");

                int nowIndex = 0;
                while ((TelbeTia.USearch.USearch_GetState() > 0))
                {
                    System.Threading.Thread.Sleep(200);
                }
                int iCount = TelbeTia.USearch.USearch_GetCount();
                TelbeTia.USearch.USearch_BroadcastStop();
                for (int index = 1; index <= iCount; index++)
                {
                    TelbeTia.USearch.MODULE_INFO infoo = new TelbeTia.USearch.MODULE_INFO();

                    TelbeTia.USearch.USearch_GetModuleInfoEx(index, ref infoo);
                    if (infoo.szIP.Length == txtIP.Text.Length && infoo.szIP == txtIP.Text.Substring(0, infoo.szIP.Length) && infoo.szName.IndexOf(cbBType.SelectedItem.ToString()) >= 0)
                    {
                        dev_mac = infoo.szMac;
                        dev_gateway = infoo.szGate;
                        dev_mask = infoo.szMask;
                        nowIndex = index;
                        dev_tGW = false;
                        flag = true;
                    }
                }
                String sAlias = txtAlias.Text;
                
                try
                {
                    TelbeTia.USearch.MODULE_INFO infoo = new TelbeTia.USearch.MODULE_INFO();
                    TelbeTia.USearch.MODULE_INFO infooTmp = infoo;
                    TelbeTia.USearch.USearch_GetModuleInfoEx(nowIndex, ref infooTmp);
                    infooTmp.szIP = dev_ip;
                    infooTmp.szMask = dev_mask;
                    infooTmp.szGate = dev_gateway;
                    infooTmp.szAlias = sAlias;
                    infooTmp.szMac = dev_mac;
                    // This write-back also sets iDhcp to 0, which the typed-MAC path does not do;
                    // it is sent only when a module matched.
                    infooTmp.iDhcp = 0;
                    if (flag) TelbeTia.USearch.USearch_ConfigModuleEx(nowIndex, infooTmp);
                }
                catch (Exception exc)
                {

                }
                TelbeTia.USearch.USearch_Close();
                Cursor.Current = Cursors.Default;
                // After Device Not Found the dialog stays open, so the IP or type can be changed
                // and OK pressed again.
                if (flag) DialogResult = DialogResult.OK;
                else
                {
                    MessageBox.Show(Language.GetValue("Warning", "Device Not Found!"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                }                
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                // Serial tab: only checks that each choice is present. No device is contacted, and
                // the chosen settings stay in the public controls rather than being copied to
                // fields. Only the COM list can be empty, since Load gives every other list a
                // selection.
                if (cbBCOM.SelectedItem == null || cbBCOM.SelectedItem.ToString().Length == 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please select the COM Port."));
                    return;
                }
                else if (cbBBaudRate.SelectedItem.ToString().Length == 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please select the baud rate."));
                    return;
                }
                else if (cbBDataBit.SelectedItem.ToString().Length == 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please select the data bit."));
                    return;
                }
                else if (cbBParity.SelectedItem.ToString().Length == 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please select the parity."));
                    return;
                }
                else if (cbBStopBit.SelectedItem.ToString().Length == 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please select the stop bit."));
                    return;
                }
                else if (txtSlaveID.Text.Length <= 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please enter the Slave ID."));
                    return;
                }

                else if (cbProtocol.SelectedItem.ToString().Length == 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please select the protocol."));
                    return;
                }
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Gateway tab: the IP field is not checked here; only the search below uses it,
                // when no MAC is typed.
                if (txtSlaveIDGateway.Text.Length <= 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please enter the Slave ID."));
                    return;
                }
                else if (txtAliasGateway.Text.Length <= 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please enter the Module Name."));
                    return;
                }
                else if (txtTCPPortGateway.Text.Length <= 0)
                {
                    MessageBox.Show(Language.GetValue("Warning", "Please enter the TCP Port."));
                    return;
                }
                
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                // A typed MAC is taken as is with no search, and dev_ip is not set on this tab.
                if (txtMACGateway.Text.Length > 0)
                {
                    dev_mac = txtMACGateway.Text;
                    dev_gateway = "";
                    dev_mask = "";
                    if (cbBGatewayWith.SelectedIndex == 0) dev_tGW = true;
                    else dev_tGW = false;
                    flag = true;
                    if (flag) DialogResult = DialogResult.OK;
                }
                else
                {

                // Same search as the network tab, matched against the gateway IP and model fields;
                // nothing is written back to the module here.
                TelbeTia.USearch.USearch_Init(54321);
                TelbeTia.USearch.USearch_BroadcastStart("7188", 57188, "");

                while ((TelbeTia.USearch.USearch_GetState() > 0))
                {
                    System.Threading.Thread.Sleep(200);
                }
                int iCount = TelbeTia.USearch.USearch_GetCount();
                TelbeTia.USearch.USearch_BroadcastStop();
                for (int index = 1; index <= iCount; index++)
                {
                    TelbeTia.USearch.MODULE_INFO infoo = new TelbeTia.USearch.MODULE_INFO();

                    TelbeTia.USearch.USearch_GetModuleInfoEx(index, ref infoo);
                    
                    if (infoo.szIP.Length == txtIPaddrGateway.Text.Length && infoo.szIP == txtIPaddrGateway.Text.Substring(0, infoo.szIP.Length) && infoo.szName.IndexOf(cbBGatewayModule.SelectedItem.ToString()) >= 0)
                    {
                        dev_mac = infoo.szMac;
                        dev_gateway = infoo.szGate;
                        dev_mask = infoo.szMask;
                        if (cbBGatewayWith.SelectedIndex == 0) dev_tGW = true;
                        else dev_tGW = false;
                        flag = true;
                    }
                }

                TelbeTia.USearch.USearch_Close();
                Cursor.Current = Cursors.Default;
                if (flag) DialogResult = DialogResult.OK;
                else
                {
                    MessageBox.Show(Language.GetValue("Warning", "Device Not Found!"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                }
            }
        }

        /// <summary>
        /// Removing every asterisk before adding one keeps the label at a single mark however often
        /// the type changes, e.g. "MAC:" becomes "MAC:*" for the two types and returns to "MAC:"
        /// for any other.
        /// </summary>
        private void cbBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBType.SelectedItem.ToString() == "G-8828S" || cbBType.SelectedItem.ToString() == "G-4420S")
            {
                lbMacAddress.Text = lbMacAddress.Text.Replace("*", "");
                lbMacAddress.Text = lbMacAddress.Text + "*";
            }
            else lbMacAddress.Text = lbMacAddress.Text.Replace("*", "");
        }

    }
}
