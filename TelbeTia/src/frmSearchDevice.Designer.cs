namespace TelbeTia
{
    partial class frmSearchDevice
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.clbIP = new System.Windows.Forms.CheckedListBox();
            this.btAddDevice = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btEditDevice = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clbIP
            // 
            this.clbIP.CheckOnClick = true;
            this.clbIP.FormattingEnabled = true;
            this.clbIP.HorizontalScrollbar = true;
            this.clbIP.Location = new System.Drawing.Point(8, 8);
            this.clbIP.Name = "clbIP";
            this.clbIP.Size = new System.Drawing.Size(477, 246);
            this.clbIP.TabIndex = 2;
            this.clbIP.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbIP_ItemCheck);
            this.clbIP.SelectedIndexChanged += new System.EventHandler(this.clbIP_SelectedIndexChanged);
            // 
            // btAddDevice
            // 
            this.btAddDevice.Location = new System.Drawing.Point(491, 8);
            this.btAddDevice.Name = "btAddDevice";
            this.btAddDevice.Size = new System.Drawing.Size(151, 48);
            this.btAddDevice.TabIndex = 3;
            this.btAddDevice.Text = "Add Device";
            this.btAddDevice.UseVisualStyleBackColor = true;
            this.btAddDevice.Click += new System.EventHandler(this.btAddDevice_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(491, 64);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(151, 48);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btEditDevice
            // 
            this.btEditDevice.Location = new System.Drawing.Point(491, 206);
            this.btEditDevice.Name = "btEditDevice";
            this.btEditDevice.Size = new System.Drawing.Size(151, 48);
            this.btEditDevice.TabIndex = 6;
            this.btEditDevice.Text = "Edit Device";
            this.btEditDevice.UseVisualStyleBackColor = true;
            this.btEditDevice.Click += new System.EventHandler(this.btEditDevice_Click);
            // 
            // frmSearchDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 262);
            this.Controls.Add(this.btEditDevice);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btAddDevice);
            this.Controls.Add(this.clbIP);
            this.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSearchDevice_FormClosing);
            this.Load += new System.EventHandler(this.frmSearchDevice_Load);
            this.Shown += new System.EventHandler(this.frmSearchDevice_Shown);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.CheckedListBox clbIP;
        public System.Windows.Forms.Button btAddDevice;
        public System.Windows.Forms.Button btCancel;
        public System.Windows.Forms.Button btEditDevice;
    }
}
