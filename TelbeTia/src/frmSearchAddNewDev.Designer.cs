using System.Windows.Forms;

namespace TelbeTia
{
    partial class frmSearchAddNewDev
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbIPaddr = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.txtAlias = new System.Windows.Forms.TextBox();
            this.lbAlias = new System.Windows.Forms.Label();
            this.txtDescribe = new System.Windows.Forms.TextBox();
            this.lbDes = new System.Windows.Forms.Label();
            this.lbGroup = new System.Windows.Forms.Label();
            this.cbBGroup = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtMacAddress = new System.Windows.Forms.TextBox();
            this.lbMacAddress = new System.Windows.Forms.Label();
            this.cbBtGW = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTCPPort = new System.Windows.Forms.TextBox();
            this.txtSlaveID_TCP = new System.Windows.Forms.TextBox();
            this.lbTCPPort = new System.Windows.Forms.Label();
            this.lbSlaveID_TCP = new System.Windows.Forms.Label();
            this.cbBType = new System.Windows.Forms.ComboBox();
            this.lbModuleType = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbProtocol = new System.Windows.Forms.ComboBox();
            this.laProtocol = new System.Windows.Forms.Label();
            this.txtDesCOM = new System.Windows.Forms.TextBox();
            this.lbDesCOM = new System.Windows.Forms.Label();
            this.cbBTypeCOM = new System.Windows.Forms.ComboBox();
            this.lbModuleTypeCOM = new System.Windows.Forms.Label();
            this.cbBGroupCOM = new System.Windows.Forms.ComboBox();
            this.lbGroupCOM = new System.Windows.Forms.Label();
            this.txtSlaveID = new System.Windows.Forms.TextBox();
            this.lbSlaveID = new System.Windows.Forms.Label();
            this.cbBParity = new System.Windows.Forms.ComboBox();
            this.cbBDataBit = new System.Windows.Forms.ComboBox();
            this.cbBBaudRate = new System.Windows.Forms.ComboBox();
            this.cbBCOM = new System.Windows.Forms.ComboBox();
            this.lbCOM = new System.Windows.Forms.Label();
            this.lbParity = new System.Windows.Forms.Label();
            this.cbBStopBit = new System.Windows.Forms.ComboBox();
            this.lbStopbit = new System.Windows.Forms.Label();
            this.lbDatabit = new System.Windows.Forms.Label();
            this.lbBaud = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cbBGatewayWith = new System.Windows.Forms.ComboBox();
            this.lbGatewayWith = new System.Windows.Forms.Label();
            this.txtMACGateway = new System.Windows.Forms.TextBox();
            this.lbMACAddressGateway = new System.Windows.Forms.Label();
            this.txtTCPPortGateway = new System.Windows.Forms.TextBox();
            this.txtSlaveIDGateway = new System.Windows.Forms.TextBox();
            this.lbTCPPortGateway = new System.Windows.Forms.Label();
            this.lbSlaveIDGateway = new System.Windows.Forms.Label();
            this.cbBGatewayModule = new System.Windows.Forms.ComboBox();
            this.lbModuleTypeGateway = new System.Windows.Forms.Label();
            this.lbIPaddrGateway = new System.Windows.Forms.Label();
            this.cbBGroupGateway = new System.Windows.Forms.ComboBox();
            this.lbGroupGateway = new System.Windows.Forms.Label();
            this.txtDesGateway = new System.Windows.Forms.TextBox();
            this.lbDesGateway = new System.Windows.Forms.Label();
            this.txtAliasGateway = new System.Windows.Forms.TextBox();
            this.lbAliasGateway = new System.Windows.Forms.Label();
            this.txtIPaddrGateway = new System.Windows.Forms.TextBox();
            this.lbMask = new System.Windows.Forms.Label();
            this.txtMAC6 = new System.Windows.Forms.TextBox();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbGate = new System.Windows.Forms.Label();
            this.txtMAC5 = new System.Windows.Forms.TextBox();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMAC4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMAC3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMAC2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMAC1 = new System.Windows.Forms.TextBox();
            this.lbMAC = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbIPaddr
            // 
            this.lbIPaddr.AutoSize = true;
            this.lbIPaddr.Location = new System.Drawing.Point(19, 60);
            this.lbIPaddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbIPaddr.Name = "lbIPaddr";
            this.lbIPaddr.Size = new System.Drawing.Size(84, 16);
            this.lbIPaddr.TabIndex = 0;
            this.lbIPaddr.Text = "IP Address:";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(178, 60);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(230, 27);
            this.txtIP.TabIndex = 1;
            this.txtIP.Text = "192.168.1.1";
            // 
            // txtAlias
            // 
            this.txtAlias.Location = new System.Drawing.Point(178, 240);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(230, 27);
            this.txtAlias.TabIndex = 5;
            // 
            // lbAlias
            // 
            this.lbAlias.AutoSize = true;
            this.lbAlias.Location = new System.Drawing.Point(19, 240);
            this.lbAlias.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAlias.Name = "lbAlias";
            this.lbAlias.Size = new System.Drawing.Size(48, 16);
            this.lbAlias.TabIndex = 18;
            this.lbAlias.Text = "Alias:";
            // 
            // txtDescribe
            // 
            this.txtDescribe.Location = new System.Drawing.Point(178, 285);
            this.txtDescribe.Name = "txtDescribe";
            this.txtDescribe.Size = new System.Drawing.Size(230, 27);
            this.txtDescribe.TabIndex = 6;
            // 
            // lbDes
            // 
            this.lbDes.AutoSize = true;
            this.lbDes.Location = new System.Drawing.Point(19, 285);
            this.lbDes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDes.Name = "lbDes";
            this.lbDes.Size = new System.Drawing.Size(80, 16);
            this.lbDes.TabIndex = 20;
            this.lbDes.Text = "Description";
            // 
            // lbGroup
            // 
            this.lbGroup.AutoSize = true;
            this.lbGroup.Location = new System.Drawing.Point(19, 330);
            this.lbGroup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(56, 16);
            this.lbGroup.TabIndex = 24;
            this.lbGroup.Text = "Group:";
            // 
            // cbBGroup
            // 
            this.cbBGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBGroup.FormattingEnabled = true;
            this.cbBGroup.Location = new System.Drawing.Point(178, 330);
            this.cbBGroup.Name = "cbBGroup";
            this.cbBGroup.Size = new System.Drawing.Size(230, 24);
            this.cbBGroup.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(142, 508);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(109, 34);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(287, 508);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 34);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(542, 477);
            this.tabControl1.TabIndex = 26;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtMacAddress);
            this.tabPage1.Controls.Add(this.lbMacAddress);
            this.tabPage1.Controls.Add(this.cbBtGW);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtTCPPort);
            this.tabPage1.Controls.Add(this.txtSlaveID_TCP);
            this.tabPage1.Controls.Add(this.lbTCPPort);
            this.tabPage1.Controls.Add(this.lbSlaveID_TCP);
            this.tabPage1.Controls.Add(this.cbBType);
            this.tabPage1.Controls.Add(this.lbModuleType);
            this.tabPage1.Controls.Add(this.lbIPaddr);
            this.tabPage1.Controls.Add(this.cbBGroup);
            this.tabPage1.Controls.Add(this.lbGroup);
            this.tabPage1.Controls.Add(this.txtDescribe);
            this.tabPage1.Controls.Add(this.lbDes);
            this.tabPage1.Controls.Add(this.txtAlias);
            this.tabPage1.Controls.Add(this.lbAlias);
            this.tabPage1.Controls.Add(this.txtIP);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(534, 447);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ANET";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Location = new System.Drawing.Point(178, 105);
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(230, 27);
            this.txtMacAddress.TabIndex = 2;
            // 
            // lbMacAddress
            // 
            this.lbMacAddress.AutoSize = true;
            this.lbMacAddress.Location = new System.Drawing.Point(19, 105);
            this.lbMacAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMacAddress.Name = "lbMacAddress";
            this.lbMacAddress.Size = new System.Drawing.Size(42, 16);
            this.lbMacAddress.TabIndex = 35;
            this.lbMacAddress.Text = "MAC:";
            // 
            // cbBtGW
            // 
            this.cbBtGW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBtGW.Enabled = false;
            this.cbBtGW.FormattingEnabled = true;
            this.cbBtGW.Location = new System.Drawing.Point(178, 375);
            this.cbBtGW.Name = "cbBtGW";
            this.cbBtGW.Size = new System.Drawing.Size(231, 24);
            this.cbBtGW.TabIndex = 34;
            this.cbBtGW.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(19, 375);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 16);
            this.label1.TabIndex = 33;
            this.label1.Text = "T-G/W Connection";
            this.label1.Visible = false;
            // 
            // txtTCPPort
            // 
            this.txtTCPPort.Location = new System.Drawing.Point(178, 195);
            this.txtTCPPort.Name = "txtTCPPort";
            this.txtTCPPort.Size = new System.Drawing.Size(230, 27);
            this.txtTCPPort.TabIndex = 4;
            this.txtTCPPort.Text = "502";
            // 
            // txtSlaveID_TCP
            // 
            this.txtSlaveID_TCP.Location = new System.Drawing.Point(178, 150);
            this.txtSlaveID_TCP.Name = "txtSlaveID_TCP";
            this.txtSlaveID_TCP.Size = new System.Drawing.Size(230, 27);
            this.txtSlaveID_TCP.TabIndex = 3;
            this.txtSlaveID_TCP.Text = "1";
            // 
            // lbTCPPort
            // 
            this.lbTCPPort.AutoSize = true;
            this.lbTCPPort.Location = new System.Drawing.Point(19, 195);
            this.lbTCPPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTCPPort.Name = "lbTCPPort";
            this.lbTCPPort.Size = new System.Drawing.Size(72, 16);
            this.lbTCPPort.TabIndex = 30;
            this.lbTCPPort.Text = "TCP Port:";
            // 
            // lbSlaveID_TCP
            // 
            this.lbSlaveID_TCP.AutoSize = true;
            this.lbSlaveID_TCP.Location = new System.Drawing.Point(19, 150);
            this.lbSlaveID_TCP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSlaveID_TCP.Name = "lbSlaveID_TCP";
            this.lbSlaveID_TCP.Size = new System.Drawing.Size(70, 16);
            this.lbSlaveID_TCP.TabIndex = 28;
            this.lbSlaveID_TCP.Text = "Slave ID:";
            // 
            // cbBType
            // 
            this.cbBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBType.FormattingEnabled = true;
            this.cbBType.Location = new System.Drawing.Point(178, 15);
            this.cbBType.Name = "cbBType";
            this.cbBType.Size = new System.Drawing.Size(230, 24);
            this.cbBType.TabIndex = 25;
            this.cbBType.SelectedIndexChanged += new System.EventHandler(this.cbBType_SelectedIndexChanged);
            // 
            // lbModuleType
            // 
            this.lbModuleType.AutoSize = true;
            this.lbModuleType.Location = new System.Drawing.Point(19, 15);
            this.lbModuleType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbModuleType.Name = "lbModuleType";
            this.lbModuleType.Size = new System.Drawing.Size(100, 16);
            this.lbModuleType.TabIndex = 26;
            this.lbModuleType.Text = "Module Type:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cbProtocol);
            this.tabPage2.Controls.Add(this.laProtocol);
            this.tabPage2.Controls.Add(this.txtDesCOM);
            this.tabPage2.Controls.Add(this.lbDesCOM);
            this.tabPage2.Controls.Add(this.cbBTypeCOM);
            this.tabPage2.Controls.Add(this.lbModuleTypeCOM);
            this.tabPage2.Controls.Add(this.cbBGroupCOM);
            this.tabPage2.Controls.Add(this.lbGroupCOM);
            this.tabPage2.Controls.Add(this.txtSlaveID);
            this.tabPage2.Controls.Add(this.lbSlaveID);
            this.tabPage2.Controls.Add(this.cbBParity);
            this.tabPage2.Controls.Add(this.cbBDataBit);
            this.tabPage2.Controls.Add(this.cbBBaudRate);
            this.tabPage2.Controls.Add(this.cbBCOM);
            this.tabPage2.Controls.Add(this.lbCOM);
            this.tabPage2.Controls.Add(this.lbParity);
            this.tabPage2.Controls.Add(this.cbBStopBit);
            this.tabPage2.Controls.Add(this.lbStopbit);
            this.tabPage2.Controls.Add(this.lbDatabit);
            this.tabPage2.Controls.Add(this.lbBaud);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(534, 447);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "RTU";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cbProtocol
            // 
            this.cbProtocol.BackColor = System.Drawing.SystemColors.Window;
            this.cbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProtocol.FormattingEnabled = true;
            this.cbProtocol.Location = new System.Drawing.Point(178, 375);
            this.cbProtocol.Name = "cbProtocol";
            this.cbProtocol.Size = new System.Drawing.Size(230, 24);
            this.cbProtocol.TabIndex = 62;
            // 
            // laProtocol
            // 
            this.laProtocol.AutoSize = true;
            this.laProtocol.Location = new System.Drawing.Point(20, 375);
            this.laProtocol.Name = "laProtocol";
            this.laProtocol.Size = new System.Drawing.Size(68, 16);
            this.laProtocol.TabIndex = 61;
            this.laProtocol.Text = "Protocol:";
            // 
            // txtDesCOM
            // 
            this.txtDesCOM.Location = new System.Drawing.Point(178, 295);
            this.txtDesCOM.Name = "txtDesCOM";
            this.txtDesCOM.Size = new System.Drawing.Size(230, 27);
            this.txtDesCOM.TabIndex = 8;
            // 
            // lbDesCOM
            // 
            this.lbDesCOM.AutoSize = true;
            this.lbDesCOM.Location = new System.Drawing.Point(19, 295);
            this.lbDesCOM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDesCOM.Name = "lbDesCOM";
            this.lbDesCOM.Size = new System.Drawing.Size(80, 16);
            this.lbDesCOM.TabIndex = 60;
            this.lbDesCOM.Text = "Description";
            // 
            // cbBTypeCOM
            // 
            this.cbBTypeCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBTypeCOM.FormattingEnabled = true;
            this.cbBTypeCOM.Location = new System.Drawing.Point(178, 15);
            this.cbBTypeCOM.Name = "cbBTypeCOM";
            this.cbBTypeCOM.Size = new System.Drawing.Size(230, 24);
            this.cbBTypeCOM.TabIndex = 57;
            // 
            // lbModuleTypeCOM
            // 
            this.lbModuleTypeCOM.AutoSize = true;
            this.lbModuleTypeCOM.Location = new System.Drawing.Point(19, 15);
            this.lbModuleTypeCOM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbModuleTypeCOM.Name = "lbModuleTypeCOM";
            this.lbModuleTypeCOM.Size = new System.Drawing.Size(100, 16);
            this.lbModuleTypeCOM.TabIndex = 58;
            this.lbModuleTypeCOM.Text = "Module Type:";
            // 
            // cbBGroupCOM
            // 
            this.cbBGroupCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBGroupCOM.FormattingEnabled = true;
            this.cbBGroupCOM.Location = new System.Drawing.Point(178, 335);
            this.cbBGroupCOM.Name = "cbBGroupCOM";
            this.cbBGroupCOM.Size = new System.Drawing.Size(230, 24);
            this.cbBGroupCOM.TabIndex = 55;
            // 
            // lbGroupCOM
            // 
            this.lbGroupCOM.AutoSize = true;
            this.lbGroupCOM.Location = new System.Drawing.Point(19, 335);
            this.lbGroupCOM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGroupCOM.Name = "lbGroupCOM";
            this.lbGroupCOM.Size = new System.Drawing.Size(56, 16);
            this.lbGroupCOM.TabIndex = 56;
            this.lbGroupCOM.Text = "Group:";
            // 
            // txtSlaveID
            // 
            this.txtSlaveID.Location = new System.Drawing.Point(178, 255);
            this.txtSlaveID.Name = "txtSlaveID";
            this.txtSlaveID.Size = new System.Drawing.Size(230, 27);
            this.txtSlaveID.TabIndex = 7;
            // 
            // lbSlaveID
            // 
            this.lbSlaveID.AutoSize = true;
            this.lbSlaveID.Location = new System.Drawing.Point(19, 255);
            this.lbSlaveID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSlaveID.Name = "lbSlaveID";
            this.lbSlaveID.Size = new System.Drawing.Size(70, 16);
            this.lbSlaveID.TabIndex = 53;
            this.lbSlaveID.Text = "Slave ID:";
            // 
            // cbBParity
            // 
            this.cbBParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBParity.FormattingEnabled = true;
            this.cbBParity.Location = new System.Drawing.Point(178, 175);
            this.cbBParity.Name = "cbBParity";
            this.cbBParity.Size = new System.Drawing.Size(230, 24);
            this.cbBParity.TabIndex = 52;
            // 
            // cbBDataBit
            // 
            this.cbBDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBDataBit.FormattingEnabled = true;
            this.cbBDataBit.Location = new System.Drawing.Point(178, 135);
            this.cbBDataBit.Name = "cbBDataBit";
            this.cbBDataBit.Size = new System.Drawing.Size(230, 24);
            this.cbBDataBit.TabIndex = 51;
            // 
            // cbBBaudRate
            // 
            this.cbBBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBBaudRate.FormattingEnabled = true;
            this.cbBBaudRate.Location = new System.Drawing.Point(178, 95);
            this.cbBBaudRate.Name = "cbBBaudRate";
            this.cbBBaudRate.Size = new System.Drawing.Size(230, 24);
            this.cbBBaudRate.TabIndex = 50;
            // 
            // cbBCOM
            // 
            this.cbBCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBCOM.FormattingEnabled = true;
            this.cbBCOM.Location = new System.Drawing.Point(178, 55);
            this.cbBCOM.Name = "cbBCOM";
            this.cbBCOM.Size = new System.Drawing.Size(230, 24);
            this.cbBCOM.TabIndex = 49;
            // 
            // lbCOM
            // 
            this.lbCOM.AutoSize = true;
            this.lbCOM.Location = new System.Drawing.Point(19, 55);
            this.lbCOM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCOM.Name = "lbCOM";
            this.lbCOM.Size = new System.Drawing.Size(79, 16);
            this.lbCOM.TabIndex = 25;
            this.lbCOM.Text = "COM Port:";
            // 
            // lbParity
            // 
            this.lbParity.AutoSize = true;
            this.lbParity.Location = new System.Drawing.Point(19, 175);
            this.lbParity.Name = "lbParity";
            this.lbParity.Size = new System.Drawing.Size(52, 16);
            this.lbParity.TabIndex = 27;
            this.lbParity.Text = "Parity:";
            // 
            // cbBStopBit
            // 
            this.cbBStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBStopBit.FormattingEnabled = true;
            this.cbBStopBit.Location = new System.Drawing.Point(178, 215);
            this.cbBStopBit.Name = "cbBStopBit";
            this.cbBStopBit.Size = new System.Drawing.Size(230, 24);
            this.cbBStopBit.TabIndex = 43;
            // 
            // lbStopbit
            // 
            this.lbStopbit.AutoSize = true;
            this.lbStopbit.Location = new System.Drawing.Point(19, 215);
            this.lbStopbit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbStopbit.Name = "lbStopbit";
            this.lbStopbit.Size = new System.Drawing.Size(66, 16);
            this.lbStopbit.TabIndex = 46;
            this.lbStopbit.Text = "Stopbit:";
            // 
            // lbDatabit
            // 
            this.lbDatabit.AutoSize = true;
            this.lbDatabit.Location = new System.Drawing.Point(19, 135);
            this.lbDatabit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDatabit.Name = "lbDatabit";
            this.lbDatabit.Size = new System.Drawing.Size(67, 16);
            this.lbDatabit.TabIndex = 45;
            this.lbDatabit.Text = "Databit:";
            // 
            // lbBaud
            // 
            this.lbBaud.AutoSize = true;
            this.lbBaud.Location = new System.Drawing.Point(19, 95);
            this.lbBaud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbBaud.Name = "lbBaud";
            this.lbBaud.Size = new System.Drawing.Size(81, 16);
            this.lbBaud.TabIndex = 44;
            this.lbBaud.Text = "Baud Rate:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cbBGatewayWith);
            this.tabPage3.Controls.Add(this.lbGatewayWith);
            this.tabPage3.Controls.Add(this.txtMACGateway);
            this.tabPage3.Controls.Add(this.lbMACAddressGateway);
            this.tabPage3.Controls.Add(this.txtTCPPortGateway);
            this.tabPage3.Controls.Add(this.txtSlaveIDGateway);
            this.tabPage3.Controls.Add(this.lbTCPPortGateway);
            this.tabPage3.Controls.Add(this.lbSlaveIDGateway);
            this.tabPage3.Controls.Add(this.cbBGatewayModule);
            this.tabPage3.Controls.Add(this.lbModuleTypeGateway);
            this.tabPage3.Controls.Add(this.lbIPaddrGateway);
            this.tabPage3.Controls.Add(this.cbBGroupGateway);
            this.tabPage3.Controls.Add(this.lbGroupGateway);
            this.tabPage3.Controls.Add(this.txtDesGateway);
            this.tabPage3.Controls.Add(this.lbDesGateway);
            this.tabPage3.Controls.Add(this.txtAliasGateway);
            this.tabPage3.Controls.Add(this.lbAliasGateway);
            this.tabPage3.Controls.Add(this.txtIPaddrGateway);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(534, 447);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Gateway";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cbBGatewayWith
            // 
            this.cbBGatewayWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBGatewayWith.FormattingEnabled = true;
            this.cbBGatewayWith.Location = new System.Drawing.Point(178, 60);
            this.cbBGatewayWith.Name = "cbBGatewayWith";
            this.cbBGatewayWith.Size = new System.Drawing.Size(230, 24);
            this.cbBGatewayWith.TabIndex = 53;
            // 
            // lbGatewayWith
            // 
            this.lbGatewayWith.AutoSize = true;
            this.lbGatewayWith.Location = new System.Drawing.Point(19, 60);
            this.lbGatewayWith.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGatewayWith.Name = "lbGatewayWith";
            this.lbGatewayWith.Size = new System.Drawing.Size(99, 16);
            this.lbGatewayWith.TabIndex = 52;
            this.lbGatewayWith.Text = "Gateway with:";
            // 
            // txtMACGateway
            // 
            this.txtMACGateway.Location = new System.Drawing.Point(178, 150);
            this.txtMACGateway.Name = "txtMACGateway";
            this.txtMACGateway.Size = new System.Drawing.Size(230, 27);
            this.txtMACGateway.TabIndex = 38;
            // 
            // lbMACAddressGateway
            // 
            this.lbMACAddressGateway.AutoSize = true;
            this.lbMACAddressGateway.Location = new System.Drawing.Point(19, 150);
            this.lbMACAddressGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMACAddressGateway.Name = "lbMACAddressGateway";
            this.lbMACAddressGateway.Size = new System.Drawing.Size(42, 16);
            this.lbMACAddressGateway.TabIndex = 51;
            this.lbMACAddressGateway.Text = "MAC:";
            // 
            // txtTCPPortGateway
            // 
            this.txtTCPPortGateway.Location = new System.Drawing.Point(178, 240);
            this.txtTCPPortGateway.Name = "txtTCPPortGateway";
            this.txtTCPPortGateway.Size = new System.Drawing.Size(230, 27);
            this.txtTCPPortGateway.TabIndex = 40;
            this.txtTCPPortGateway.Text = "502";
            // 
            // txtSlaveIDGateway
            // 
            this.txtSlaveIDGateway.Location = new System.Drawing.Point(178, 195);
            this.txtSlaveIDGateway.Name = "txtSlaveIDGateway";
            this.txtSlaveIDGateway.Size = new System.Drawing.Size(230, 27);
            this.txtSlaveIDGateway.TabIndex = 39;
            this.txtSlaveIDGateway.Text = "1";
            // 
            // lbTCPPortGateway
            // 
            this.lbTCPPortGateway.AutoSize = true;
            this.lbTCPPortGateway.Location = new System.Drawing.Point(19, 240);
            this.lbTCPPortGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTCPPortGateway.Name = "lbTCPPortGateway";
            this.lbTCPPortGateway.Size = new System.Drawing.Size(72, 16);
            this.lbTCPPortGateway.TabIndex = 50;
            this.lbTCPPortGateway.Text = "TCP Port:";
            // 
            // lbSlaveIDGateway
            // 
            this.lbSlaveIDGateway.AutoSize = true;
            this.lbSlaveIDGateway.Location = new System.Drawing.Point(19, 195);
            this.lbSlaveIDGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSlaveIDGateway.Name = "lbSlaveIDGateway";
            this.lbSlaveIDGateway.Size = new System.Drawing.Size(70, 16);
            this.lbSlaveIDGateway.TabIndex = 49;
            this.lbSlaveIDGateway.Text = "Slave ID:";
            // 
            // cbBGatewayModule
            // 
            this.cbBGatewayModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBGatewayModule.FormattingEnabled = true;
            this.cbBGatewayModule.Location = new System.Drawing.Point(178, 15);
            this.cbBGatewayModule.Name = "cbBGatewayModule";
            this.cbBGatewayModule.Size = new System.Drawing.Size(230, 24);
            this.cbBGatewayModule.TabIndex = 47;
            // 
            // lbModuleTypeGateway
            // 
            this.lbModuleTypeGateway.AutoSize = true;
            this.lbModuleTypeGateway.Location = new System.Drawing.Point(19, 15);
            this.lbModuleTypeGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbModuleTypeGateway.Name = "lbModuleTypeGateway";
            this.lbModuleTypeGateway.Size = new System.Drawing.Size(100, 16);
            this.lbModuleTypeGateway.TabIndex = 48;
            this.lbModuleTypeGateway.Text = "Module Type:";
            // 
            // lbIPaddrGateway
            // 
            this.lbIPaddrGateway.AutoSize = true;
            this.lbIPaddrGateway.Location = new System.Drawing.Point(19, 105);
            this.lbIPaddrGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbIPaddrGateway.Name = "lbIPaddrGateway";
            this.lbIPaddrGateway.Size = new System.Drawing.Size(84, 16);
            this.lbIPaddrGateway.TabIndex = 36;
            this.lbIPaddrGateway.Text = "IP Address:";
            // 
            // cbBGroupGateway
            // 
            this.cbBGroupGateway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBGroupGateway.FormattingEnabled = true;
            this.cbBGroupGateway.Location = new System.Drawing.Point(178, 375);
            this.cbBGroupGateway.Name = "cbBGroupGateway";
            this.cbBGroupGateway.Size = new System.Drawing.Size(230, 24);
            this.cbBGroupGateway.TabIndex = 43;
            // 
            // lbGroupGateway
            // 
            this.lbGroupGateway.AutoSize = true;
            this.lbGroupGateway.Location = new System.Drawing.Point(19, 375);
            this.lbGroupGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGroupGateway.Name = "lbGroupGateway";
            this.lbGroupGateway.Size = new System.Drawing.Size(56, 16);
            this.lbGroupGateway.TabIndex = 46;
            this.lbGroupGateway.Text = "Group:";
            // 
            // txtDesGateway
            // 
            this.txtDesGateway.Location = new System.Drawing.Point(178, 330);
            this.txtDesGateway.Name = "txtDesGateway";
            this.txtDesGateway.Size = new System.Drawing.Size(230, 27);
            this.txtDesGateway.TabIndex = 42;
            // 
            // lbDesGateway
            // 
            this.lbDesGateway.AutoSize = true;
            this.lbDesGateway.Location = new System.Drawing.Point(19, 330);
            this.lbDesGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDesGateway.Name = "lbDesGateway";
            this.lbDesGateway.Size = new System.Drawing.Size(80, 16);
            this.lbDesGateway.TabIndex = 45;
            this.lbDesGateway.Text = "Description";
            // 
            // txtAliasGateway
            // 
            this.txtAliasGateway.Location = new System.Drawing.Point(178, 285);
            this.txtAliasGateway.Name = "txtAliasGateway";
            this.txtAliasGateway.Size = new System.Drawing.Size(230, 27);
            this.txtAliasGateway.TabIndex = 41;
            // 
            // lbAliasGateway
            // 
            this.lbAliasGateway.AutoSize = true;
            this.lbAliasGateway.Location = new System.Drawing.Point(19, 285);
            this.lbAliasGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbAliasGateway.Name = "lbAliasGateway";
            this.lbAliasGateway.Size = new System.Drawing.Size(48, 16);
            this.lbAliasGateway.TabIndex = 44;
            this.lbAliasGateway.Text = "Alias:";
            // 
            // txtIPaddrGateway
            // 
            this.txtIPaddrGateway.Location = new System.Drawing.Point(178, 105);
            this.txtIPaddrGateway.Name = "txtIPaddrGateway";
            this.txtIPaddrGateway.Size = new System.Drawing.Size(230, 27);
            this.txtIPaddrGateway.TabIndex = 37;
            this.txtIPaddrGateway.Text = "192.168.1.1";
            // 
            // lbMask
            // 
            this.lbMask.AutoSize = true;
            this.lbMask.Enabled = false;
            this.lbMask.Location = new System.Drawing.Point(19, 55);
            this.lbMask.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMask.Name = "lbMask";
            this.lbMask.Size = new System.Drawing.Size(50, 16);
            this.lbMask.TabIndex = 14;
            this.lbMask.Text = "Mask : ";
            this.lbMask.Visible = false;
            // 
            // txtMAC6
            // 
            this.txtMAC6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAC6.Enabled = false;
            this.txtMAC6.Location = new System.Drawing.Point(464, 112);
            this.txtMAC6.MaxLength = 2;
            this.txtMAC6.Name = "txtMAC6";
            this.txtMAC6.Size = new System.Drawing.Size(38, 27);
            this.txtMAC6.TabIndex = 9;
            this.txtMAC6.Visible = false;
            // 
            // txtMask
            // 
            this.txtMask.Enabled = false;
            this.txtMask.Location = new System.Drawing.Point(150, 51);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(230, 27);
            this.txtMask.TabIndex = 63;
            this.txtMask.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(445, 115);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 16);
            this.label7.TabIndex = 11;
            this.label7.Text = ":";
            this.label7.Visible = false;
            // 
            // lbGate
            // 
            this.lbGate.AutoSize = true;
            this.lbGate.Enabled = false;
            this.lbGate.Location = new System.Drawing.Point(19, 82);
            this.lbGate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGate.Name = "lbGate";
            this.lbGate.Size = new System.Drawing.Size(71, 16);
            this.lbGate.TabIndex = 16;
            this.lbGate.Text = "Gateway : ";
            this.lbGate.Visible = false;
            // 
            // txtMAC5
            // 
            this.txtMAC5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAC5.Enabled = false;
            this.txtMAC5.Location = new System.Drawing.Point(400, 112);
            this.txtMAC5.MaxLength = 2;
            this.txtMAC5.Name = "txtMAC5";
            this.txtMAC5.Size = new System.Drawing.Size(38, 27);
            this.txtMAC5.TabIndex = 8;
            this.txtMAC5.Visible = false;
            this.txtMAC5.TextChanged += new System.EventHandler(this.txtMAC5_TextChanged);
            // 
            // txtGateway
            // 
            this.txtGateway.Enabled = false;
            this.txtGateway.Location = new System.Drawing.Point(149, 82);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(230, 27);
            this.txtGateway.TabIndex = 3;
            this.txtGateway.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.Location = new System.Drawing.Point(381, 115);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 16);
            this.label6.TabIndex = 9;
            this.label6.Text = ":";
            this.label6.Visible = false;
            // 
            // txtMAC4
            // 
            this.txtMAC4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAC4.Enabled = false;
            this.txtMAC4.Location = new System.Drawing.Point(336, 112);
            this.txtMAC4.MaxLength = 2;
            this.txtMAC4.Name = "txtMAC4";
            this.txtMAC4.Size = new System.Drawing.Size(38, 27);
            this.txtMAC4.TabIndex = 7;
            this.txtMAC4.Visible = false;
            this.txtMAC4.TextChanged += new System.EventHandler(this.txtMAC4_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(317, 115);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = ":";
            this.label5.Visible = false;
            // 
            // txtMAC3
            // 
            this.txtMAC3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAC3.Enabled = false;
            this.txtMAC3.Location = new System.Drawing.Point(272, 112);
            this.txtMAC3.MaxLength = 2;
            this.txtMAC3.Name = "txtMAC3";
            this.txtMAC3.Size = new System.Drawing.Size(38, 27);
            this.txtMAC3.TabIndex = 6;
            this.txtMAC3.Visible = false;
            this.txtMAC3.TextChanged += new System.EventHandler(this.txtMAC3_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(253, 115);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = ":";
            this.label4.Visible = false;
            // 
            // txtMAC2
            // 
            this.txtMAC2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAC2.Enabled = false;
            this.txtMAC2.Location = new System.Drawing.Point(208, 112);
            this.txtMAC2.MaxLength = 2;
            this.txtMAC2.Name = "txtMAC2";
            this.txtMAC2.Size = new System.Drawing.Size(38, 27);
            this.txtMAC2.TabIndex = 5;
            this.txtMAC2.Visible = false;
            this.txtMAC2.TextChanged += new System.EventHandler(this.txtMAC2_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(189, 115);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = ":";
            this.label3.Visible = false;
            // 
            // txtMAC1
            // 
            this.txtMAC1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAC1.Enabled = false;
            this.txtMAC1.Location = new System.Drawing.Point(143, 112);
            this.txtMAC1.MaxLength = 2;
            this.txtMAC1.Name = "txtMAC1";
            this.txtMAC1.Size = new System.Drawing.Size(38, 27);
            this.txtMAC1.TabIndex = 4;
            this.txtMAC1.Visible = false;
            this.txtMAC1.TextChanged += new System.EventHandler(this.txtMAC1_TextChanged);
            // 
            // lbMAC
            // 
            this.lbMAC.AutoSize = true;
            this.lbMAC.Enabled = false;
            this.lbMAC.Location = new System.Drawing.Point(18, 98);
            this.lbMAC.Name = "lbMAC";
            this.lbMAC.Size = new System.Drawing.Size(97, 16);
            this.lbMAC.TabIndex = 1;
            this.lbMAC.Text = "MAC Address :";
            this.lbMAC.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbMask);
            this.panel1.Controls.Add(this.txtMAC6);
            this.panel1.Controls.Add(this.txtMask);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lbGate);
            this.panel1.Controls.Add(this.txtMAC5);
            this.panel1.Controls.Add(this.txtGateway);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtMAC4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lbMAC);
            this.panel1.Controls.Add(this.txtMAC3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtMAC1);
            this.panel1.Controls.Add(this.txtMAC2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(22, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 228);
            this.panel1.TabIndex = 35;
            this.panel1.Visible = false;
            // 
            // frmSearchAddNewDev
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(568, 554);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchAddNewDev";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearchAddNewDev_FormClosing);
            this.Load += new System.EventHandler(this.frmSearchAddNewDev_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Label lbIPaddr;
        public TextBox txtIP;
        public TextBox txtAlias;
        public Label lbAlias;
        public TextBox txtDescribe;
        public Label lbDes;
        public Label lbGroup;
        public ComboBox cbBGroup;
        public Button btnOK;
        public Button btnCancel;
        public TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        public ComboBox cbBStopBit;
        public Label lbCOM;
        public Label lbDatabit;
        public Label lbBaud;
        public Label lbModuleTypeCOM;
        public Label lbParity;
        public Label lbStopbit;
        public ComboBox cbBType;
        public ComboBox cbBTypeCOM;
        public Label lbSlaveID;
        public TextBox txtTCPPort;
        public TextBox txtSlaveID_TCP;
        public Label lbTCPPort;
        public Label lbSlaveID_TCP;
        public TextBox txtSlaveID;
        public TextBox txtDesCOM;
        public Label lbDesCOM;
        public Label lbModuleType;
        public ComboBox cbBGroupCOM;
        public Label lbGroupCOM;
        public ComboBox cbProtocol;
        public Label laProtocol;
        public TextBox txtMacAddress;
        public Label lbMacAddress;
        public TextBox txtMAC6;
        public TextBox txtMask;
        private Label label7;
        public ComboBox cbBBaudRate;
        public ComboBox cbBCOM;
        public TextBox txtGateway;
        public TextBox txtMAC5;
        public TextBox txtMAC4;
        public TextBox txtMAC3;
        public TextBox txtMAC2;
        public TextBox txtMAC1;
        public Label lbGate;
        public Label lbMAC;
        public Label lbMask;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox cbBDataBit;
        public ComboBox cbBParity;
        private Panel panel1;
        private ComboBox cbBtGW;
        private Label label1;
        private TabPage tabPage3;
        public TextBox txtMACGateway;
        public Label lbMACAddressGateway;
        public TextBox txtTCPPortGateway;
        public TextBox txtSlaveIDGateway;
        public Label lbTCPPortGateway;
        public Label lbSlaveIDGateway;
        public ComboBox cbBGatewayModule;
        public Label lbModuleTypeGateway;
        public Label lbIPaddrGateway;
        public ComboBox cbBGroupGateway;
        public Label lbGroupGateway;
        public TextBox txtDesGateway;
        public Label lbDesGateway;
        public TextBox txtAliasGateway;
        public Label lbAliasGateway;
        public TextBox txtIPaddrGateway;
        public ComboBox cbBGatewayWith;
        public Label lbGatewayWith;
    }
}
