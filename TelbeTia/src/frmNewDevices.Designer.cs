namespace TelbeTia
{
    partial class frmNewDevices
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btEthernet = new System.Windows.Forms.Button();
            this.btCOM = new System.Windows.Forms.Button();
            this.btAddNew = new System.Windows.Forms.Button();
            this.btDeviceMaintenance = new System.Windows.Forms.Button();
            this.comPort = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            // 
            // btEthernet
            // 
            this.btEthernet.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btEthernet.Location = new System.Drawing.Point(4, 3);
            this.btEthernet.Margin = new System.Windows.Forms.Padding(4);
            this.btEthernet.Name = "btEthernet";
            this.btEthernet.Size = new System.Drawing.Size(150, 63);
            this.btEthernet.TabIndex = 0;
            this.btEthernet.Text = "Ethernet";
            this.btEthernet.UseVisualStyleBackColor = true;
            this.btEthernet.Click += new System.EventHandler(this.btEthernet_Click);
            // 
            // btCOM
            // 
            this.btCOM.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btCOM.Location = new System.Drawing.Point(162, 3);
            this.btCOM.Margin = new System.Windows.Forms.Padding(4);
            this.btCOM.Name = "btCOM";
            this.btCOM.Size = new System.Drawing.Size(150, 63);
            this.btCOM.TabIndex = 1;
            this.btCOM.Text = "COM";
            this.btCOM.UseVisualStyleBackColor = true;
            this.btCOM.Click += new System.EventHandler(this.btCOM_Click);
            // 
            // btAddNew
            // 
            this.btAddNew.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btAddNew.Location = new System.Drawing.Point(320, 3);
            this.btAddNew.Margin = new System.Windows.Forms.Padding(4);
            this.btAddNew.Name = "btAddNew";
            this.btAddNew.Size = new System.Drawing.Size(150, 63);
            this.btAddNew.TabIndex = 2;
            this.btAddNew.Text = "Add New";
            this.btAddNew.UseVisualStyleBackColor = true;
            this.btAddNew.Click += new System.EventHandler(this.btAddNew_Click);
            // 
            // btDeviceMaintenance
            // 
            this.btDeviceMaintenance.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btDeviceMaintenance.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btDeviceMaintenance.Location = new System.Drawing.Point(478, 3);
            this.btDeviceMaintenance.Margin = new System.Windows.Forms.Padding(4);
            this.btDeviceMaintenance.Name = "btDeviceMaintenance";
            this.btDeviceMaintenance.Size = new System.Drawing.Size(150, 63);
            this.btDeviceMaintenance.TabIndex = 3;
            this.btDeviceMaintenance.Text = "Device Maintenance";
            this.btDeviceMaintenance.UseVisualStyleBackColor = true;
            this.btDeviceMaintenance.Click += new System.EventHandler(this.btDeviceMaintenance_Click);
            // 
            // frmNewDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 71);
            this.Controls.Add(this.btDeviceMaintenance);
            this.Controls.Add(this.btAddNew);
            this.Controls.Add(this.btCOM);
            this.Controls.Add(this.btEthernet);
            this.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewDevices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmNewDevices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewDevices_FormClosing);
            this.Load += new System.EventHandler(this.frmNewDevices_Load);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Button btEthernet;
        public System.Windows.Forms.Button btCOM;
        public System.Windows.Forms.Button btAddNew;
        public System.Windows.Forms.Button btDeviceMaintenance;
        private System.IO.Ports.SerialPort comPort;
    }
}
