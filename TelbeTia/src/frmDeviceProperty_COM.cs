/*
 * Edits the settings of one serial-port device in a modal dialog. The caller sets project, MAC and
 * the value properties, which write straight into the controls. The properties also read straight
 * from the controls, so after the dialog closes they return whatever the user left there. On OK,
 * btOK_Click reads the controls back and stores each value under the mac key through
 * project.SetDevice, then saves once. Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    public class frmDeviceProperty_COM : Form
    {
        /// <summary>
        /// The caller must assign this before OK is pressed; btOK_Click dereferences it without a
        /// check.
        /// </summary>
        public Project project;
        /// <summary>
        /// Holds the prefixed key built by the MAC setter and stays null until MAC is set. For
        /// example, MAC = "00_1A_2B" stores "MAC001A2B".
        /// </summary>
        string mac;

        /// <summary>
        /// No components are ever added, so this stays null and Dispose only does base disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Label lbTypeName;
        public Label lbParity;
        private TextBox txtSalveID;
        public Label lbSlaveID;
        public Label lbStopbit;
        public Label lbBaud;
        public Button btCancel;
        public Button btOK;
        public Label lbGroup;
        private TextBox txtDescription;
        public Label lbDes;
        public Label lbCOM;
        private TextBox txtName;
        public Label lbAlias;
        public Label lbDatabit;
        private ComboBox cbBBaudRate;
        private ComboBox cbBParity;
        private ComboBox cbBDataBit;
        private ComboBox cbBStopBit;
        private TextBox txtCOMPort;
        /// <summary>
        /// This box is disabled, so the user cannot edit it, and no property in this class fills
        /// it; callers set it through this public field.
        /// </summary>
        public TextBox txtModuleType;
        public ComboBox cbBGroup;

        public frmDeviceProperty_COM()
        {
            InitializeComponent();
        }

        public string DeviceName
        {
            get
            {
                return txtName.Text;
            }
            set
            {
                txtName.Text = value;
            }
        }

        public string MAC
        {
            get
            {
                return mac;
            }
            set
            {
                // The stored key is the node Project.AddDevice writes ("MAC" plus the value without
                // underscores), and the getter returns that prefixed form.
                mac = "MAC" + value.Replace("_", "");
            }
        }
        public string Group
        {
            get
            {
                // cbBGroup is a DropDownList, so setting Text to a value that is not among its
                // items does not select it.
                return cbBGroup.Text;
            }
            set
            {
                cbBGroup.Text = value;
            }
        }
        /// <summary>
        /// The port name is free text with no format check, and it is saved exactly as typed.
        /// </summary>
        public string COMPort
        {
            get
            {
                return txtCOMPort.Text;
            }
            set
            {
                txtCOMPort.Text = value;
            }
        }
        public string Baudrate
        {
            get
            {
                return cbBBaudRate.Text;
            }
            // Each set appends a new item rather than reusing one. With the eight blank designer
            // items, the first set adds index 8 and selects it, and a second set adds index 9, so
            // the list grows every time.
            set
            {
                cbBBaudRate.SelectedIndex = cbBBaudRate.Items.Add(value); // the designer's items are blank
            }
        }
        public string Databit
        {
            get
            {
                return cbBDataBit.Text;
            }
            set
            {
                cbBDataBit.SelectedIndex = cbBDataBit.Items.Add(value); // the designer's items are blank
            }
        }
        public string Parity
        {
            get
            {
                return cbBParity.Text;
            }
            set
            {
                cbBParity.SelectedIndex = cbBParity.Items.Add(value); // the designer's items are blank
            }
        }
        public string Stopbit
        {
            get
            {
                return cbBStopBit.Text;
            }
            // The designer adds only two blank items here, so the first value set lands at index
            // 2.
            set
            {
                cbBStopBit.SelectedIndex = cbBStopBit.Items.Add(value); // the designer's items are blank
            }
        }
        public string Description
        {
            get
            {
                return txtDescription.Text;
            }
            set
            {
                txtDescription.Text = value;
            }
        }
        /// <summary>
        /// The text is stored as entered with no check that it is a number.
        /// </summary>
        public string SlaveID
        {
            get
            {
                return txtSalveID.Text;
            }
            set
            {
                txtSalveID.Text = value;
            }
        }
        /// <summary>
        /// Reads the controls directly rather than through the properties; the values are the same.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Every field is written under the prefixed mac key, so MAC must be set before OK is
            // pressed; if it never was, mac is null and that null is passed as the key.
            project.SetDevice(mac, "Alias", txtName.Text);
            project.SetDevice(mac, "Group", cbBGroup.Text);
            project.SetDevice(mac, "Description", txtDescription.Text);
            project.SetDevice(mac, "COM", txtCOMPort.Text);
            project.SetDevice(mac, "Baud", cbBBaudRate.Text);
            project.SetDevice(mac, "Parity", cbBParity.Text);
            project.SetDevice(mac, "Databit", cbBDataBit.Text);
            project.SetDevice(mac, "Stopbit", cbBStopBit.Text);
            // The key is passed exactly as written, and this one starts lowercase unlike the other
            // eight, so any code that reads it must match that spelling.
            project.SetDevice(mac, "slaveID", txtSalveID.Text);
            // Save runs once, after all nine values are set, so the project is written with the
            // whole set of edits rather than one field at a time.
            project.Save();
            // btOK has DialogResult.OK, so ShowDialog returns OK; Cancel only closes the form and
            // nothing is written to the project.
            this.Close();
        }

        /// <summary>
        /// This handler is empty, so the controls show only the values the property setters put
        /// there.
        /// </summary>
        private void frmDeviceProperty_COM_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control. With ControlBox false, the title bar has no close
        /// box, so the dialog is normally closed with OK or Cancel. Cancel's DialogResult closes
        /// the modal form without any handler running.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtModuleType = new TextBox();
            this.lbTypeName = new Label();
            this.lbParity = new Label();
            this.txtSalveID = new TextBox();
            this.lbSlaveID = new Label();
            this.lbStopbit = new Label();
            this.lbBaud = new Label();
            this.btCancel = new Button();
            this.btOK = new Button();
            this.cbBGroup = new ComboBox();
            this.lbGroup = new Label();
            this.txtDescription = new TextBox();
            this.lbDes = new Label();
            this.lbCOM = new Label();
            this.txtName = new TextBox();
            this.lbAlias = new Label();
            this.lbDatabit = new Label();
            this.cbBBaudRate = new ComboBox();
            this.cbBParity = new ComboBox();
            this.cbBDataBit = new ComboBox();
            this.cbBStopBit = new ComboBox();
            this.txtCOMPort = new TextBox();
            this.SuspendLayout();
            // 
            // txtModuleType
            // 
            this.txtModuleType.Enabled = false;
            this.txtModuleType.Location = new Point(147, 12);
            this.txtModuleType.Name = "txtModuleType";
            this.txtModuleType.Size = new Size(184, 27);
            this.txtModuleType.TabIndex = 42;
            // 
            // lbTypeName
            // 
            this.lbTypeName.AutoSize = true;
            this.lbTypeName.Location = new Point(22, 15);
            this.lbTypeName.Margin = new Padding(4, 0, 4, 0);
            this.lbTypeName.Name = "lbTypeName";
            this.lbTypeName.Size = new Size(40, 16);
            this.lbTypeName.TabIndex = 41;
            this.lbTypeName.Text = "";
            this.lbTypeName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbParity
            // 
            this.lbParity.AutoSize = true;
            this.lbParity.Location = new Point(22, 180);
            this.lbParity.Margin = new Padding(4, 0, 4, 0);
            this.lbParity.Name = "lbParity";
            this.lbParity.Size = new Size(44, 16);
            this.lbParity.TabIndex = 40;
            this.lbParity.Text = "Parity";
            this.lbParity.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSalveID
            // 
            this.txtSalveID.Location = new Point(147, 242);
            this.txtSalveID.Name = "txtSalveID";
            this.txtSalveID.Size = new Size(184, 27);
            this.txtSalveID.TabIndex = 37;
            // 
            // lbSlaveID
            // 
            this.lbSlaveID.AutoSize = true;
            this.lbSlaveID.Location = new Point(22, 246);
            this.lbSlaveID.Margin = new Padding(4, 0, 4, 0);
            this.lbSlaveID.Name = "lbSlaveID";
            this.lbSlaveID.Size = new Size(62, 16);
            this.lbSlaveID.TabIndex = 39;
            this.lbSlaveID.Text = "";
            this.lbSlaveID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbStopbit
            // 
            this.lbStopbit.AutoSize = true;
            this.lbStopbit.Location = new Point(22, 213);
            this.lbStopbit.Margin = new Padding(4, 0, 4, 0);
            this.lbStopbit.Name = "lbStopbit";
            this.lbStopbit.Size = new Size(54, 16);
            this.lbStopbit.TabIndex = 36;
            this.lbStopbit.Text = "";
            this.lbStopbit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbBaud
            // 
            this.lbBaud.AutoSize = true;
            this.lbBaud.Location = new Point(22, 114);
            this.lbBaud.Margin = new Padding(4, 0, 4, 0);
            this.lbBaud.Name = "lbBaud";
            this.lbBaud.Size = new Size(73, 16);
            this.lbBaud.TabIndex = 35;
            this.lbBaud.Text = "";
            this.lbBaud.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(473, 61);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(88, 40);
            this.btCancel.TabIndex = 34;
            this.btCancel.Text = "";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Location = new Point(473, 13);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(88, 40);
            this.btOK.TabIndex = 32;
            this.btOK.Text = "";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // cbBGroup
            // 
            this.cbBGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBGroup.FormattingEnabled = true;
            this.cbBGroup.Location = new Point(147, 277);
            this.cbBGroup.Name = "cbBGroup";
            this.cbBGroup.Size = new Size(184, 24);
            this.cbBGroup.TabIndex = 29;
            // 
            // lbGroup
            // 
            this.lbGroup.AutoSize = true;
            this.lbGroup.Location = new Point(22, 279);
            this.lbGroup.Margin = new Padding(4, 0, 4, 0);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new Size(40, 16);
            this.lbGroup.TabIndex = 33;
            this.lbGroup.Text = "";
            this.lbGroup.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(147, 309);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(424, 27);
            this.txtDescription.TabIndex = 31;
            // 
            // lbDes
            // 
            this.lbDes.AutoSize = true;
            this.lbDes.Location = new Point(22, 312);
            this.lbDes.Margin = new Padding(4, 0, 4, 0);
            this.lbDes.Name = "lbDes";
            this.lbDes.Size = new Size(40, 16);
            this.lbDes.TabIndex = 30;
            this.lbDes.Text = "";
            this.lbDes.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbCOM
            // 
            this.lbCOM.AutoSize = true;
            this.lbCOM.Location = new Point(22, 81);
            this.lbCOM.Margin = new Padding(4, 0, 4, 0);
            this.lbCOM.Name = "lbCOM";
            this.lbCOM.Size = new Size(71, 16);
            this.lbCOM.TabIndex = 28;
            this.lbCOM.Text = "";
            this.lbCOM.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(147, 47);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(184, 27);
            this.txtName.TabIndex = 21;
            // 
            // lbAlias
            // 
            this.lbAlias.AutoSize = true;
            this.lbAlias.Location = new Point(22, 48);
            this.lbAlias.Margin = new Padding(4, 0, 4, 0);
            this.lbAlias.Name = "lbAlias";
            this.lbAlias.Size = new Size(40, 16);
            this.lbAlias.TabIndex = 22;
            this.lbAlias.Text = "";
            this.lbAlias.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbDatabit
            // 
            this.lbDatabit.AutoSize = true;
            this.lbDatabit.Location = new Point(22, 147);
            this.lbDatabit.Margin = new Padding(4, 0, 4, 0);
            this.lbDatabit.Name = "lbDatabit";
            this.lbDatabit.Size = new Size(59, 16);
            this.lbDatabit.TabIndex = 44;
            this.lbDatabit.Text = "";
            this.lbDatabit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbBBaudRate
            // 
            this.cbBBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBBaudRate.FormattingEnabled = true;
            this.cbBBaudRate.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cbBBaudRate.Location = new Point(147, 114);
            this.cbBBaudRate.Name = "cbBBaudRate";
            this.cbBBaudRate.Size = new Size(184, 24);
            this.cbBBaudRate.TabIndex = 46;
            // 
            // cbBParity
            // 
            this.cbBParity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBParity.FormattingEnabled = true;
            this.cbBParity.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            ""});
            this.cbBParity.Location = new Point(147, 178);
            this.cbBParity.Name = "cbBParity";
            this.cbBParity.Size = new Size(184, 24);
            this.cbBParity.TabIndex = 47;
            // 
            // cbBDataBit
            // 
            this.cbBDataBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBDataBit.FormattingEnabled = true;
            this.cbBDataBit.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            ""});
            this.cbBDataBit.Location = new Point(147, 146);
            this.cbBDataBit.Name = "cbBDataBit";
            this.cbBDataBit.Size = new Size(184, 24);
            this.cbBDataBit.TabIndex = 48;
            // 
            // cbBStopBit
            // 
            this.cbBStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBStopBit.FormattingEnabled = true;
            this.cbBStopBit.Items.AddRange(new object[] {
            "",
            ""});
            this.cbBStopBit.Location = new Point(147, 210);
            this.cbBStopBit.Name = "cbBStopBit";
            this.cbBStopBit.Size = new Size(184, 24);
            this.cbBStopBit.TabIndex = 49;
            // 
            // txtCOMPort
            // 
            this.txtCOMPort.Location = new Point(147, 78);
            this.txtCOMPort.Name = "txtCOMPort";
            this.txtCOMPort.Size = new Size(184, 27);
            this.txtCOMPort.TabIndex = 50;
            // 
            // frmDeviceProperty_COM
            // 
            this.AutoScaleDimensions = new SizeF(9F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(613, 356);
            this.ControlBox = false;
            this.Controls.Add(this.txtCOMPort);
            this.Controls.Add(this.cbBStopBit);
            this.Controls.Add(this.cbBDataBit);
            this.Controls.Add(this.cbBParity);
            this.Controls.Add(this.cbBBaudRate);
            this.Controls.Add(this.lbDatabit);
            this.Controls.Add(this.txtModuleType);
            this.Controls.Add(this.lbTypeName);
            this.Controls.Add(this.lbParity);
            this.Controls.Add(this.txtSalveID);
            this.Controls.Add(this.lbSlaveID);
            this.Controls.Add(this.lbStopbit);
            this.Controls.Add(this.lbBaud);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.cbBGroup);
            this.Controls.Add(this.lbGroup);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lbDes);
            this.Controls.Add(this.lbCOM);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbAlias);
            this.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.Margin = new Padding(4);
            this.Name = "frmDeviceProperty_COM";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmDeviceProperty_COM";
            this.Load += new EventHandler(this.frmDeviceProperty_COM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
