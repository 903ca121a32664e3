/*
 * Shows one device's settings beside the first two network adapters of this PC and, on OK, writes
 * the edited fields back into a Project and saves it. The caller fills the public fields and
 * properties before showing the dialog. The MAC setter derives the private key used by btOK_Click.
 * On Load, the code locks mask and gateway for Telephone-L types and lists adapters through
 * GetNetWork. On OK, device_type chooses SetiKAN or SetDevice, and the tGW text chooses the key
 * and the field names for the eight writes that come before Save.
 */
using System;
using System.Data.SQLite;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace TelbeTia
{
    /// <summary>
    /// Device properties dialog. The caller must set project, device_type and MAC (and tgw_NO for
    /// gateway devices) before the user presses OK.
    /// </summary>
    public class frmDeviceProperty : Form
    {
        /// <summary>
        /// Dereferenced only in btOK_Click when isSearchDevice is false, so it must be non-null by
        /// then.
        /// </summary>
        public Project project;
        /// <summary>
        /// When true, OK writes nothing and only closes.
        /// </summary>
        public bool isSearchDevice;
        /// <summary>
        /// Set only inside the MAC setter. It stays null if txtMAC is filled directly, so always
        /// assign through MAC.
        /// </summary>
        private string mac;

        /// <summary>
        /// Compared case-sensitively with "iKAN2". Any other value, null included, saves through
        /// SetDevice.
        /// </summary>
        public string device_type;
        /// <summary>
        /// Read only when the gateway-scoped key is built, where it is appended as the key's last
        /// part.
        /// </summary>
        public string tgw_NO;
        //MAC IP NM GateWay Port ID Name GP Comment

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtDescription;
        public System.Windows.Forms.Label lbAlias;
        public System.Windows.Forms.Label lbMAC;
        public System.Windows.Forms.Label lbIP;
        public System.Windows.Forms.Label lbDes;
        public System.Windows.Forms.Label lbGroup;
        public System.Windows.Forms.Button btOK;
        public System.Windows.Forms.Button btCancel;
        public System.Windows.Forms.Label lbMask;
        public System.Windows.Forms.Label lbGty;
        public System.Windows.Forms.Label lbTCPPort;
        public System.Windows.Forms.Label lbSlaveID;
        public System.Windows.Forms.Label lbTypeName;
        /// <summary>
        /// Disabled in the designer, so its text comes only from the caller. Load reads it once to
        /// decide whether mask and gateway are editable; set it before the form is shown.
        /// </summary>
        public System.Windows.Forms.TextBox txtModuleType;
        /// <summary>
        /// DropDownList style limits the user to listed items. No items are added in this class.
        /// </summary>
        public System.Windows.Forms.ComboBox cbBGroup;
        public System.Windows.Forms.TextBox txtMAC;
        public System.Windows.Forms.TextBox txtIP;
        public System.Windows.Forms.TextBox txtMask;
        public System.Windows.Forms.TextBox txtGateway;
        public System.Windows.Forms.TextBox txtTCPPort;
        public System.Windows.Forms.TextBox txtSalveID;
        private System.Windows.Forms.Label lbtGW;
        /// <summary>
        /// Disabled in the designer, so only the tGW setter or the caller changes it. Its text
        /// selects the save key in btOK_Click.
        /// </summary>
        public System.Windows.Forms.TextBox txttGW;
        private System.Windows.Forms.Label lbNetwork1IP;
        private System.Windows.Forms.Label lbNetwork1Mask;
        private System.Windows.Forms.Label lbNetwork1Gateway;
        private System.Windows.Forms.Label lbNetwork2Gateway;
        private System.Windows.Forms.Label lbNetwork2Mask;
        private System.Windows.Forms.Label lbNetwork2IP;
        public System.Windows.Forms.Label lbYourNetwork;
        private System.Windows.Forms.Label lbNetwork1Name;
        private System.Windows.Forms.Label lbNetwork2Name;
        public System.Windows.Forms.Label lbNetwork1;
        public System.Windows.Forms.Label lbNetwork2;
        public System.Windows.Forms.Label lbDevice;

        /// <summary>
        /// isSearchDevice is reset here so a plain edit saves by default; callers set it after
        /// construction when needed.
        /// </summary>
        public frmDeviceProperty()
        {
            isSearchDevice = false;
            // Every property setter writes into a control, so no setter may run before this call
            // creates the controls.
            InitializeComponent();
        }
        #region Get Set PROPERTY
        public string DeviceName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }


        public string MAC
        {
            get { return txtMAC.Text; }
            set {
                txtMAC.Text = value;
                // The stored key is the node Project.AddDevice writes: "MAC" plus the MAC without
                // underscores (SetDevice drops colons), e.g. "00-1A-2B-3C-4D-5E" becomes
                // "MAC00-1A-2B-3C-4D-5E". Set MAC before OK is pressed.
                mac = "MAC" + txtMAC.Text.Replace("_", "");
            }
        }

        public string IP
        {
            get { return txtIP.Text; }
            set { txtIP.Text = value; }
        }

        public string Group
        {
            get { return cbBGroup.Text; }
            set { cbBGroup.Text = value; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public string Mask
        {
            get { return txtMask.Text; }
            set { txtMask.Text = value; }
        }

        public string Gateway
        {
            get { return txtGateway.Text; }
            set { txtGateway.Text = value; }
        }
        public string SlaveID
        {
            get { return txtSalveID.Text; }
            set { txtSalveID.Text = value; }
        }

        public string TCPPort
        {
            get { return txtTCPPort.Text; }
            set { txtTCPPort.Text = value; }
        }

        /// <summary>
        /// Setting "0" or "iKAN2 Gateway" here switches OK to the key "&lt;mac&gt; tGW
        /// &lt;tgw_NO&gt;".
        /// </summary>
        public string tGW
        {
            get { return txttGW.Text; }
            set { txttGW.Text = value; }
        }
        #endregion

        /// <summary>
        /// When the dialog was opened for a searched device, nothing is written and the project is
        /// not saved; the dialog just closes. btOK also has DialogResult.OK, so the caller sees OK
        /// either way.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            if (!isSearchDevice)
            {
                // For example, "ikan2" fails this test and falls to the SetDevice branch.
                if (device_type == "iKAN2")
                {
                    // A tGW value of "0" or "iKAN2 Gateway" selects the gateway-scoped key "<mac>
                    // tGW <tgw_NO>"; any other value saves under the plain mac key. tgw_NO must be
                    // set by the caller for this branch.
                    if (txttGW.Text == "0" || txttGW.Text == "iKAN2 Gateway")
                    {
                        // With mac "MAC00-1A-2B-3C-4D-5E" and tgw_NO "3", the key is
                        // "MAC00-1A-2B-3C-4D-5E tGW 3". This branch stores the boxes as Name,
                        // Mask, GateWay and ID. The plain branch stores the same boxes as Alias,
                        // SN, GW and slaveID, while Group, Description, IP and Port keep one name
                        // in both.
                        project.SetiKAN(mac + " tGW " + tgw_NO, "Name", txtName.Text);
                        project.SetiKAN(mac + " tGW "  + tgw_NO, "Group", cbBGroup.Text);
                        project.SetiKAN(mac + " tGW "  + tgw_NO, "Description", txtDescription.Text);
                        project.SetiKAN(mac + " tGW "  + tgw_NO, "IP", txtIP.Text);
                        project.SetiKAN(mac + " tGW "  + tgw_NO, "Mask", txtMask.Text);
                        project.SetiKAN(mac + " tGW "  + tgw_NO, "GateWay", txtGateway.Text);
                        project.SetiKAN(mac + " tGW "  + tgw_NO, "ID", txtSalveID.Text);
                        project.SetiKAN(mac + " tGW "  + tgw_NO, "Port", txtTCPPort.Text);
                    }
                    else
                    {
                        // Here txtName goes to "Alias", not "Name". txtMask becomes "SN",
                        // txtGateway "GW" and txtSalveID "slaveID".
                        project.SetiKAN(mac, "Alias", txtName.Text);
                        project.SetiKAN(mac, "Group", cbBGroup.Text);
                        project.SetiKAN(mac, "Description", txtDescription.Text);
                        project.SetiKAN(mac, "IP", txtIP.Text);
                        project.SetiKAN(mac, "SN", txtMask.Text);
                        project.SetiKAN(mac, "GW", txtGateway.Text);
                        project.SetiKAN(mac, "slaveID", txtSalveID.Text);
                        project.SetiKAN(mac, "Port", txtTCPPort.Text);
                    }
                }
                else
                {
                    // Non-iKAN2 devices use the same key rule as above but go through SetDevice
                    // instead of SetiKAN.
                    if (txttGW.Text == "0" || txttGW.Text == "iKAN2 Gateway")
                    {
                        // These are the same field names and the same order as the iKAN2 gateway
                        // branch; only the Project method differs.
                        project.SetDevice(mac + " tGW " + tgw_NO, "Name", txtName.Text);
                        project.SetDevice(mac + " tGW " + tgw_NO, "Group", cbBGroup.Text);
                        project.SetDevice(mac + " tGW " + tgw_NO, "Description", txtDescription.Text);
                        project.SetDevice(mac + " tGW " + tgw_NO, "IP", txtIP.Text);
                        project.SetDevice(mac + " tGW " + tgw_NO, "Mask", txtMask.Text);
                        project.SetDevice(mac + " tGW " + tgw_NO, "GateWay", txtGateway.Text);
                        project.SetDevice(mac + " tGW " + tgw_NO, "ID", txtSalveID.Text);
                        project.SetDevice(mac + " tGW " + tgw_NO, "Port", txtTCPPort.Text);
                    }
                    else
                    {
                        // The plain key is mac alone, with the same Alias, SN, GW and slaveID
                        // names as the iKAN2 plain branch.
                        project.SetDevice(mac, "Alias", txtName.Text);
                        project.SetDevice(mac, "Group", cbBGroup.Text);
                        project.SetDevice(mac, "Description", txtDescription.Text);
                        project.SetDevice(mac, "IP", txtIP.Text);
                        project.SetDevice(mac, "SN", txtMask.Text);
                        project.SetDevice(mac, "GW", txtGateway.Text);
                        project.SetDevice(mac, "slaveID", txtSalveID.Text);
                        project.SetDevice(mac, "Port", txtTCPPort.Text);
                    }
                }
                // Save runs once after all eight fields are written, so the stored record changes
                // as a whole; a failure in any setter call skips the save.
                project.Save();
            }
            // Reached only if every write and Save return normally. An exception leaves the
            // handler before this line, and the dialog stays open.
            Close();
        }

        /// <summary>
        /// Runs when the form is first shown, after the caller has filled txtModuleType and the
        /// other values.
        /// </summary>
        private void frmDeviceProperty_Load(object sender, EventArgs e)
        {
            // Telephone-L modules get their mask and gateway locked; the text is still saved
            // unchanged on OK.
            if (txtModuleType.Text == "Telephone-L Gateway" || txtModuleType.Text == "Telephone-L")
            {
                txtMask.Enabled = false;
                txtGateway.Enabled = false;
            }
            // The second adapter block starts blank and is only filled if GetNetWork finds a
            // second usable adapter, so on a one-adapter machine it stays empty.
            lbNetwork2.Text = "";
            lbNetwork2Name.Text = "";
            lbNetwork2IP.Text = "";
            lbNetwork2Mask.Text = "";
            lbNetwork2Gateway.Text = "";
            // Runs after the blanking above, so block 2 shows text only when a second matching
            // adapter is found.
            GetNetWork();
        }

        /// <summary>
        /// Fills the two "Your Network" blocks from the first two adapters that are up and have a
        /// non-loopback IPv4 address. Any exception is swallowed, leaving whatever labels were
        /// already set.
        /// </summary>
        private void GetNetWork()
        {
            // Counts adapters written to the labels. It stays in the range 0 to 2 because of the
            // exit check after each adapter.
            int i = 0;
            try
            {
                // Adapters are walked in the order the system returns them, and that order decides
                // which one fills block 1.
                NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
                // GateWay is declared outside the loop and reset for each adapter, so an adapter
                // with no gateway shows empty.
                string GateWay = String.Empty;

                foreach (NetworkInterface adapter in adapters)
                {
                    // An adapter that is not Up is skipped even if it has an IPv4 address, and it
                    // does not advance i.
                    if (adapter.OperationalStatus == OperationalStatus.Up) //网卡已连接
                    {
                        IPInterfaceProperties adapterProperties = adapter.GetIPProperties();
                        
                        GateWay = String.Empty;
                        // Only the first listed gateway is shown, whatever its address family. An
                        // adapter with none shows an empty gateway.
                        if(adapterProperties.GatewayAddresses.Count > 0)
                            GateWay = adapterProperties.GatewayAddresses[0].Address.ToString();

                        // Only the first matching IPv4 address per adapter is shown; the break
                        // below ends the address loop after one hit.
                        for (int i2 = 0; i2 < adapterProperties.UnicastAddresses.Count; i2++)
                        {
                            UnicastIPAddressInformation ip = adapterProperties.UnicastAddresses[i2];
                            //过滤IPv4和127.0.0.1
                            if (ip.Address.AddressFamily == AddressFamily.InterNetwork && ip.Address.ToString() != "127.0.0.1")
                            {
                                // i counts adapters shown: 0 fills block 1, anything else fills
                                // block 2.
                                if (i == 0)
                                {
                                    lbNetwork1.Text = Language.GetValue("DeviceProperty", "lbNetwork1 text");
                                    lbNetwork1IP.Text = Language.GetValue("DeviceProperty", "lbIP name") + " : " + ip.Address.ToString();
                                    lbNetwork1Mask.Text = Language.GetValue("DeviceProperty", "Mask") + " : " + ip.IPv4Mask.ToString();
                                    lbNetwork1Gateway.Text = Language.GetValue("DeviceProperty", "GateWay") + " : " + GateWay;
                                    lbNetwork1Name.Text = Language.GetValue("DeviceProperty", "lbAdapter Name") + " : " + adapter.Name.ToString();
                                    // Moving i to 1 sends the next matching adapter to block 2.
                                    i++;
                                }
                                else
                                {
                                    lbNetwork2.Text = Language.GetValue("DeviceProperty", "lbNetwork2 text");
                                    lbNetwork2IP.Text = Language.GetValue("DeviceProperty", "lbIP name") + " : " + ip.Address.ToString();
                                    lbNetwork2Mask.Text = Language.GetValue("DeviceProperty", "Mask") + " : " + ip.IPv4Mask.ToString();
                                    lbNetwork2Gateway.Text = Language.GetValue("DeviceProperty", "GateWay") + " : " + GateWay;
                                    lbNetwork2Name.Text = Language.GetValue("DeviceProperty", "lbAdapter Name") + " : " + adapter.Name.ToString();
                                    i++;
                                }
                                // Leaves the address loop only. The outer loop then checks i.
                                break;
                            }
                        }

                        // Stop once two adapters are shown; without this a third adapter would
                        // overwrite block 2.
                        if (i > 1)
                        {
                            // With i at 2 after two adapters, this ends the adapter loop.
                            break;
                        }
                    }
                }
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Standard form cleanup: components holds designer-created disposables, and base.Dispose
        /// releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. It disables txtMAC, txtModuleType and txttGW, gives btOK
        /// DialogResult.OK and btCancel DialogResult.Cancel, and hooks the OK click and Load
        /// handlers, which hold the dialog's logic.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAlias = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtMAC = new System.Windows.Forms.TextBox();
            this.lbMAC = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lbIP = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lbDes = new System.Windows.Forms.Label();
            this.lbGroup = new System.Windows.Forms.Label();
            this.cbBGroup = new System.Windows.Forms.ComboBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.lbMask = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.lbGty = new System.Windows.Forms.Label();
            this.txtTCPPort = new System.Windows.Forms.TextBox();
            this.lbTCPPort = new System.Windows.Forms.Label();
            this.txtSalveID = new System.Windows.Forms.TextBox();
            this.lbSlaveID = new System.Windows.Forms.Label();
            this.txtModuleType = new System.Windows.Forms.TextBox();
            this.lbTypeName = new System.Windows.Forms.Label();
            this.lbtGW = new System.Windows.Forms.Label();
            this.txttGW = new System.Windows.Forms.TextBox();
            this.lbNetwork1 = new System.Windows.Forms.Label();
            this.lbNetwork1IP = new System.Windows.Forms.Label();
            this.lbNetwork1Mask = new System.Windows.Forms.Label();
            this.lbNetwork1Gateway = new System.Windows.Forms.Label();
            this.lbNetwork2Gateway = new System.Windows.Forms.Label();
            this.lbNetwork2Mask = new System.Windows.Forms.Label();
            this.lbNetwork2IP = new System.Windows.Forms.Label();
            this.lbNetwork2 = new System.Windows.Forms.Label();
            this.lbYourNetwork = new System.Windows.Forms.Label();
            this.lbNetwork1Name = new System.Windows.Forms.Label();
            this.lbNetwork2Name = new System.Windows.Forms.Label();
            this.lbDevice = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbAlias
            // 
            this.lbAlias.AutoSize = true;
            this.lbAlias.Location = new System.Drawing.Point(13, 82);
            this.lbAlias.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAlias.Name = "lbAlias";
            this.lbAlias.Size = new System.Drawing.Size(40, 16);
            this.lbAlias.TabIndex = 0;
            this.lbAlias.Text = "Alias";
            this.lbAlias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(138, 79);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(184, 27);
            this.txtName.TabIndex = 0;
            // 
            // txtMAC
            // 
            this.txtMAC.Enabled = false;
            this.txtMAC.Location = new System.Drawing.Point(138, 112);
            this.txtMAC.Name = "txtMAC";
            this.txtMAC.Size = new System.Drawing.Size(184, 27);
            this.txtMAC.TabIndex = 1;
            // 
            // lbMAC
            // 
            this.lbMAC.AutoSize = true;
            this.lbMAC.Location = new System.Drawing.Point(13, 115);
            this.lbMAC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMAC.Name = "lbMAC";
            this.lbMAC.Size = new System.Drawing.Size(42, 16);
            this.lbMAC.TabIndex = 2;
            this.lbMAC.Text = "Standalone#";
            this.lbMAC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(138, 145);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(184, 27);
            this.txtIP.TabIndex = 2;
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(13, 148);
            this.lbIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(76, 16);
            this.lbIP.TabIndex = 4;
            this.lbIP.Text = "IP Address";
            this.lbIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(138, 376);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(184, 27);
            this.txtDescription.TabIndex = 6;
            // 
            // lbDes
            // 
            this.lbDes.AutoSize = true;
            this.lbDes.Location = new System.Drawing.Point(13, 376);
            this.lbDes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDes.Name = "lbDes";
            this.lbDes.Size = new System.Drawing.Size(40, 16);
            this.lbDes.TabIndex = 6;
            this.lbDes.Text = "Comment";
            this.lbDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGroup
            // 
            this.lbGroup.AutoSize = true;
            this.lbGroup.Location = new System.Drawing.Point(13, 313);
            this.lbGroup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(40, 16);
            this.lbGroup.TabIndex = 8;
            this.lbGroup.Text = "Group";
            this.lbGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBGroup
            // 
            this.cbBGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBGroup.FormattingEnabled = true;
            this.cbBGroup.Location = new System.Drawing.Point(138, 310);
            this.cbBGroup.Name = "cbBGroup";
            this.cbBGroup.Size = new System.Drawing.Size(184, 24);
            this.cbBGroup.TabIndex = 5;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(472, 376);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(88, 40);
            this.btOK.TabIndex = 7;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(566, 376);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(88, 40);
            this.btCancel.TabIndex = 8;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(138, 178);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(184, 27);
            this.txtMask.TabIndex = 3;
            // 
            // lbMask
            // 
            this.lbMask.AutoSize = true;
            this.lbMask.Location = new System.Drawing.Point(13, 181);
            this.lbMask.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMask.Name = "lbMask";
            this.lbMask.Size = new System.Drawing.Size(42, 16);
            this.lbMask.TabIndex = 12;
            this.lbMask.Text = "Mask";
            this.lbMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(138, 211);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(184, 27);
            this.txtGateway.TabIndex = 4;
            // 
            // lbGty
            // 
            this.lbGty.AutoSize = true;
            this.lbGty.Location = new System.Drawing.Point(13, 214);
            this.lbGty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGty.Name = "lbGty";
            this.lbGty.Size = new System.Drawing.Size(63, 16);
            this.lbGty.TabIndex = 14;
            this.lbGty.Text = "GateWay";
            this.lbGty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTCPPort
            // 
            this.txtTCPPort.Location = new System.Drawing.Point(138, 277);
            this.txtTCPPort.Name = "txtTCPPort";
            this.txtTCPPort.Size = new System.Drawing.Size(184, 27);
            this.txtTCPPort.TabIndex = 16;
            // 
            // lbTCPPort
            // 
            this.lbTCPPort.AutoSize = true;
            this.lbTCPPort.Location = new System.Drawing.Point(13, 280);
            this.lbTCPPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTCPPort.Name = "lbTCPPort";
            this.lbTCPPort.Size = new System.Drawing.Size(64, 16);
            this.lbTCPPort.TabIndex = 18;
            this.lbTCPPort.Text = "TCP Port";
            this.lbTCPPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSalveID
            // 
            this.txtSalveID.Location = new System.Drawing.Point(138, 244);
            this.txtSalveID.Name = "txtSalveID";
            this.txtSalveID.Size = new System.Drawing.Size(184, 27);
            this.txtSalveID.TabIndex = 15;
            // 
            // lbSlaveID
            // 
            this.lbSlaveID.AutoSize = true;
            this.lbSlaveID.Location = new System.Drawing.Point(13, 247);
            this.lbSlaveID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSlaveID.Name = "lbSlaveID";
            this.lbSlaveID.Size = new System.Drawing.Size(62, 16);
            this.lbSlaveID.TabIndex = 17;
            this.lbSlaveID.Text = "Slave ID";
            this.lbSlaveID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtModuleType
            // 
            this.txtModuleType.Enabled = false;
            this.txtModuleType.Location = new System.Drawing.Point(138, 46);
            this.txtModuleType.Name = "txtModuleType";
            this.txtModuleType.Size = new System.Drawing.Size(184, 27);
            this.txtModuleType.TabIndex = 20;
            // 
            // lbTypeName
            // 
            this.lbTypeName.AutoSize = true;
            this.lbTypeName.Location = new System.Drawing.Point(13, 49);
            this.lbTypeName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTypeName.Name = "lbTypeName";
            this.lbTypeName.Size = new System.Drawing.Size(40, 16);
            this.lbTypeName.TabIndex = 19;
            this.lbTypeName.Text = "Type";
            this.lbTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbtGW
            // 
            this.lbtGW.AutoSize = true;
            this.lbtGW.Location = new System.Drawing.Point(13, 343);
            this.lbtGW.Name = "lbtGW";
            this.lbtGW.Size = new System.Drawing.Size(124, 16);
            this.lbtGW.TabIndex = 21;
            this.lbtGW.Text = "tGW";
            // 
            // txttGW
            // 
            this.txttGW.Enabled = false;
            this.txttGW.Location = new System.Drawing.Point(138, 343);
            this.txttGW.Name = "txttGW";
            this.txttGW.Size = new System.Drawing.Size(184, 27);
            this.txttGW.TabIndex = 22;
            // 
            // lbNetwork1
            // 
            this.lbNetwork1.BackColor = System.Drawing.Color.Silver;
            this.lbNetwork1.Location = new System.Drawing.Point(342, 43);
            this.lbNetwork1.Name = "lbNetwork1";
            this.lbNetwork1.Size = new System.Drawing.Size(312, 29);
            this.lbNetwork1.TabIndex = 23;
            this.lbNetwork1.Text = "Network 1";
            this.lbNetwork1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNetwork1IP
            // 
            this.lbNetwork1IP.AutoSize = true;
            this.lbNetwork1IP.Location = new System.Drawing.Point(342, 115);
            this.lbNetwork1IP.Name = "lbNetwork1IP";
            this.lbNetwork1IP.Size = new System.Drawing.Size(76, 16);
            this.lbNetwork1IP.TabIndex = 24;
            this.lbNetwork1IP.Text = "IP Address";
            // 
            // lbNetwork1Mask
            // 
            this.lbNetwork1Mask.AutoSize = true;
            this.lbNetwork1Mask.Location = new System.Drawing.Point(342, 148);
            this.lbNetwork1Mask.Name = "lbNetwork1Mask";
            this.lbNetwork1Mask.Size = new System.Drawing.Size(42, 16);
            this.lbNetwork1Mask.TabIndex = 25;
            this.lbNetwork1Mask.Text = "Mask";
            // 
            // lbNetwork1Gateway
            // 
            this.lbNetwork1Gateway.AutoSize = true;
            this.lbNetwork1Gateway.Location = new System.Drawing.Point(342, 181);
            this.lbNetwork1Gateway.Name = "lbNetwork1Gateway";
            this.lbNetwork1Gateway.Size = new System.Drawing.Size(63, 16);
            this.lbNetwork1Gateway.TabIndex = 26;
            this.lbNetwork1Gateway.Text = "GateWay";
            // 
            // lbNetwork2Gateway
            // 
            this.lbNetwork2Gateway.AutoSize = true;
            this.lbNetwork2Gateway.Location = new System.Drawing.Point(342, 346);
            this.lbNetwork2Gateway.Name = "lbNetwork2Gateway";
            this.lbNetwork2Gateway.Size = new System.Drawing.Size(63, 16);
            this.lbNetwork2Gateway.TabIndex = 30;
            this.lbNetwork2Gateway.Text = "GateWay";
            // 
            // lbNetwork2Mask
            // 
            this.lbNetwork2Mask.AutoSize = true;
            this.lbNetwork2Mask.Location = new System.Drawing.Point(342, 313);
            this.lbNetwork2Mask.Name = "lbNetwork2Mask";
            this.lbNetwork2Mask.Size = new System.Drawing.Size(42, 16);
            this.lbNetwork2Mask.TabIndex = 29;
            this.lbNetwork2Mask.Text = "Mask";
            // 
            // lbNetwork2IP
            // 
            this.lbNetwork2IP.AutoSize = true;
            this.lbNetwork2IP.Location = new System.Drawing.Point(342, 280);
            this.lbNetwork2IP.Name = "lbNetwork2IP";
            this.lbNetwork2IP.Size = new System.Drawing.Size(76, 16);
            this.lbNetwork2IP.TabIndex = 28;
            this.lbNetwork2IP.Text = "IP Address";
            // 
            // lbNetwork2
            // 
            this.lbNetwork2.BackColor = System.Drawing.Color.Silver;
            this.lbNetwork2.Location = new System.Drawing.Point(342, 208);
            this.lbNetwork2.Name = "lbNetwork2";
            this.lbNetwork2.Size = new System.Drawing.Size(312, 29);
            this.lbNetwork2.TabIndex = 27;
            this.lbNetwork2.Text = "Network 2";
            this.lbNetwork2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbYourNetwork
            // 
            this.lbYourNetwork.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbYourNetwork.Location = new System.Drawing.Point(345, 10);
            this.lbYourNetwork.Name = "lbYourNetwork";
            this.lbYourNetwork.Size = new System.Drawing.Size(309, 24);
            this.lbYourNetwork.TabIndex = 31;
            this.lbYourNetwork.Text = "Your Network";
            this.lbYourNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNetwork1Name
            // 
            this.lbNetwork1Name.AutoSize = true;
            this.lbNetwork1Name.Location = new System.Drawing.Point(342, 82);
            this.lbNetwork1Name.Name = "lbNetwork1Name";
            this.lbNetwork1Name.Size = new System.Drawing.Size(40, 16);
            this.lbNetwork1Name.TabIndex = 32;
            this.lbNetwork1Name.Text = "Adapter";
            this.lbNetwork1Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNetwork2Name
            // 
            this.lbNetwork2Name.AutoSize = true;
            this.lbNetwork2Name.Location = new System.Drawing.Point(342, 247);
            this.lbNetwork2Name.Name = "lbNetwork2Name";
            this.lbNetwork2Name.Size = new System.Drawing.Size(40, 16);
            this.lbNetwork2Name.TabIndex = 33;
            this.lbNetwork2Name.Text = "Adapter";
            this.lbNetwork2Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDevice
            // 
            this.lbDevice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbDevice.Location = new System.Drawing.Point(16, 10);
            this.lbDevice.Name = "lbDevice";
            this.lbDevice.Size = new System.Drawing.Size(309, 24);
            this.lbDevice.TabIndex = 34;
            this.lbDevice.Text = "Device Property";
            this.lbDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmDeviceProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 423);
            this.Controls.Add(this.lbDevice);
            this.Controls.Add(this.lbNetwork2Name);
            this.Controls.Add(this.lbNetwork1Name);
            this.Controls.Add(this.lbYourNetwork);
            this.Controls.Add(this.lbNetwork2Gateway);
            this.Controls.Add(this.lbNetwork2Mask);
            this.Controls.Add(this.lbNetwork2IP);
            this.Controls.Add(this.lbNetwork2);
            this.Controls.Add(this.lbNetwork1Gateway);
            this.Controls.Add(this.lbNetwork1Mask);
            this.Controls.Add(this.lbNetwork1IP);
            this.Controls.Add(this.lbNetwork1);
            this.Controls.Add(this.txttGW);
            this.Controls.Add(this.lbtGW);
            this.Controls.Add(this.txtModuleType);
            this.Controls.Add(this.lbTypeName);
            this.Controls.Add(this.txtTCPPort);
            this.Controls.Add(this.lbTCPPort);
            this.Controls.Add(this.txtSalveID);
            this.Controls.Add(this.lbSlaveID);
            this.Controls.Add(this.txtGateway);
            this.Controls.Add(this.lbGty);
            this.Controls.Add(this.txtMask);
            this.Controls.Add(this.lbMask);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.cbBGroup);
            this.Controls.Add(this.lbGroup);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lbDes);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.txtMAC);
            this.Controls.Add(this.lbMAC);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbAlias);
            this.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeviceProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Property";
            this.Load += new System.EventHandler(this.frmDeviceProperty_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
