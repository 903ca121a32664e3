namespace TelbeTia
{
    partial class frmLicense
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbPCID = new System.Windows.Forms.TextBox();
            this.btGetLicense = new System.Windows.Forms.Button();
            this.tbLicense = new System.Windows.Forms.TextBox();
            this.btRegisterLicense = new System.Windows.Forms.Button();
            this.lbLicenseStatus = new System.Windows.Forms.Label();
            this.lbLicenseIsEnbale = new System.Windows.Forms.Label();
            this.lbLicensetxt = new System.Windows.Forms.Label();
            this.lbModuleLimit = new System.Windows.Forms.Label();
            this.lbMySQLEnalbe = new System.Windows.Forms.Label();
            this.lbModuleLimit2 = new System.Windows.Forms.Label();
            this.lbMySQLEnalbe2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // tbPCID
            // 
            this.tbPCID.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPCID.Location = new System.Drawing.Point(128, 170);
            this.tbPCID.Name = "tbPCID";
            this.tbPCID.ReadOnly = true;
            this.tbPCID.Size = new System.Drawing.Size(139, 26);
            this.tbPCID.TabIndex = 1;
            // 
            // btGetLicense
            // 
            this.btGetLicense.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGetLicense.Location = new System.Drawing.Point(69, 287);
            this.btGetLicense.Name = "btGetLicense";
            this.btGetLicense.Size = new System.Drawing.Size(150, 34);
            this.btGetLicense.TabIndex = 2;
            this.btGetLicense.Text = "";
            this.btGetLicense.UseVisualStyleBackColor = true;
            this.btGetLicense.Click += new System.EventHandler(this.btGetLicense_Click);
            // 
            // tbLicense
            // 
            this.tbLicense.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLicense.Location = new System.Drawing.Point(128, 205);
            this.tbLicense.Name = "tbLicense";
            this.tbLicense.Size = new System.Drawing.Size(139, 26);
            this.tbLicense.TabIndex = 3;
            // 
            // btRegisterLicense
            // 
            this.btRegisterLicense.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRegisterLicense.Location = new System.Drawing.Point(69, 247);
            this.btRegisterLicense.Name = "btRegisterLicense";
            this.btRegisterLicense.Size = new System.Drawing.Size(150, 34);
            this.btRegisterLicense.TabIndex = 4;
            this.btRegisterLicense.Text = "";
            this.btRegisterLicense.UseVisualStyleBackColor = true;
            this.btRegisterLicense.Click += new System.EventHandler(this.btRegisterLicense_Click);
            // 
            // lbLicenseStatus
            // 
            this.lbLicenseStatus.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLicenseStatus.Location = new System.Drawing.Point(12, 9);
            this.lbLicenseStatus.Name = "lbLicenseStatus";
            this.lbLicenseStatus.Size = new System.Drawing.Size(255, 30);
            this.lbLicenseStatus.TabIndex = 5;
            this.lbLicenseStatus.Text = "";
            this.lbLicenseStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLicenseIsEnbale
            // 
            this.lbLicenseIsEnbale.BackColor = System.Drawing.SystemColors.Control;
            this.lbLicenseIsEnbale.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLicenseIsEnbale.Location = new System.Drawing.Point(11, 39);
            this.lbLicenseIsEnbale.Name = "lbLicenseIsEnbale";
            this.lbLicenseIsEnbale.Size = new System.Drawing.Size(256, 23);
            this.lbLicenseIsEnbale.TabIndex = 6;
            this.lbLicenseIsEnbale.Text = "";
            this.lbLicenseIsEnbale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLicensetxt
            // 
            this.lbLicensetxt.AutoSize = true;
            this.lbLicensetxt.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLicensetxt.Location = new System.Drawing.Point(12, 208);
            this.lbLicensetxt.Name = "lbLicensetxt";
            this.lbLicensetxt.Size = new System.Drawing.Size(110, 18);
            this.lbLicensetxt.TabIndex = 7;
            this.lbLicensetxt.Text = "";
            // 
            // lbModuleLimit
            // 
            this.lbModuleLimit.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModuleLimit.Location = new System.Drawing.Point(12, 66);
            this.lbModuleLimit.Name = "lbModuleLimit";
            this.lbModuleLimit.Size = new System.Drawing.Size(254, 23);
            this.lbModuleLimit.TabIndex = 8;
            this.lbModuleLimit.Text = "";
            this.lbModuleLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMySQLEnalbe
            // 
            this.lbMySQLEnalbe.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMySQLEnalbe.Location = new System.Drawing.Point(12, 112);
            this.lbMySQLEnalbe.Name = "lbMySQLEnalbe";
            this.lbMySQLEnalbe.Size = new System.Drawing.Size(255, 23);
            this.lbMySQLEnalbe.TabIndex = 9;
            this.lbMySQLEnalbe.Text = "";
            this.lbMySQLEnalbe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbModuleLimit2
            // 
            this.lbModuleLimit2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModuleLimit2.Location = new System.Drawing.Point(12, 89);
            this.lbModuleLimit2.Name = "lbModuleLimit2";
            this.lbModuleLimit2.Size = new System.Drawing.Size(254, 23);
            this.lbModuleLimit2.TabIndex = 10;
            this.lbModuleLimit2.Text = "50";
            this.lbModuleLimit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMySQLEnalbe2
            // 
            this.lbMySQLEnalbe2.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMySQLEnalbe2.Location = new System.Drawing.Point(11, 135);
            this.lbMySQLEnalbe2.Name = "lbMySQLEnalbe2";
            this.lbMySQLEnalbe2.Size = new System.Drawing.Size(255, 23);
            this.lbMySQLEnalbe2.TabIndex = 11;
            this.lbMySQLEnalbe2.Text = "";
            this.lbMySQLEnalbe2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(279, 333);
            this.Controls.Add(this.lbMySQLEnalbe2);
            this.Controls.Add(this.lbModuleLimit2);
            this.Controls.Add(this.lbMySQLEnalbe);
            this.Controls.Add(this.lbModuleLimit);
            this.Controls.Add(this.lbLicensetxt);
            this.Controls.Add(this.lbLicenseIsEnbale);
            this.Controls.Add(this.lbLicenseStatus);
            this.Controls.Add(this.btRegisterLicense);
            this.Controls.Add(this.tbLicense);
            this.Controls.Add(this.btGetLicense);
            this.Controls.Add(this.tbPCID);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmLicensecs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPCID;
        private System.Windows.Forms.TextBox tbLicense;
        private System.Windows.Forms.Label lbLicenseIsEnbale;
        private System.Windows.Forms.Label lbLicensetxt;
        public System.Windows.Forms.Button btGetLicense;
        public System.Windows.Forms.Button btRegisterLicense;
        public System.Windows.Forms.Label lbLicenseStatus;
        private System.Windows.Forms.Label lbModuleLimit2;
        private System.Windows.Forms.Label lbMySQLEnalbe2;
        public System.Windows.Forms.Label lbModuleLimit;
        public System.Windows.Forms.Label lbMySQLEnalbe;
    }
}
