namespace TelbeTia
{
    partial class frmDeviceStat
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
            this.picture_Mudule = new System.Windows.Forms.PictureBox();
            this.dgvCL200 = new System.Windows.Forms.DataGridView();
            this.dgvCL200_Sensor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCL200_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbModuleName = new System.Windows.Forms.Label();
            this.lbModuleName1 = new System.Windows.Forms.Label();
            this.lbAlias = new System.Windows.Forms.Label();
            this.lbAlias1 = new System.Windows.Forms.Label();
            this.btClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Mudule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCL200)).BeginInit();
            this.SuspendLayout();
            // 
            // picture_Mudule
            // 
            this.picture_Mudule.Location = new System.Drawing.Point(12, 12);
            this.picture_Mudule.Name = "picture_Mudule";
            this.picture_Mudule.Size = new System.Drawing.Size(200, 200);
            this.picture_Mudule.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picture_Mudule.TabIndex = 0;
            this.picture_Mudule.TabStop = false;
            // 
            // dgvCL200
            // 
            this.dgvCL200.AllowUserToAddRows = false;
            this.dgvCL200.AllowUserToDeleteRows = false;
            this.dgvCL200.AllowUserToResizeColumns = false;
            this.dgvCL200.AllowUserToResizeRows = false;
            this.dgvCL200.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvCL200.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCL200.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvCL200.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCL200.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvCL200_Sensor,
            this.dgvCL200_Value});
            this.dgvCL200.Location = new System.Drawing.Point(227, 34);
            this.dgvCL200.MultiSelect = false;
            this.dgvCL200.Name = "dgvCL200";
            this.dgvCL200.ReadOnly = true;
            this.dgvCL200.RowHeadersVisible = false;
            this.dgvCL200.RowTemplate.Height = 24;
            this.dgvCL200.Size = new System.Drawing.Size(302, 486);
            this.dgvCL200.TabIndex = 0;
            this.dgvCL200.SelectionChanged += new System.EventHandler(this.dgvCL200_SelectionChanged);
            // 
            // dgvCL200_Sensor
            // 
            this.dgvCL200_Sensor.FillWeight = 150F;
            this.dgvCL200_Sensor.HeaderText = "Sensor";
            this.dgvCL200_Sensor.Name = "dgvCL200_Sensor";
            this.dgvCL200_Sensor.ReadOnly = true;
            this.dgvCL200_Sensor.Width = 150;
            // 
            // dgvCL200_Value
            // 
            this.dgvCL200_Value.FillWeight = 150F;
            this.dgvCL200_Value.HeaderText = "Value";
            this.dgvCL200_Value.Name = "dgvCL200_Value";
            this.dgvCL200_Value.ReadOnly = true;
            this.dgvCL200_Value.Width = 150;
            // 
            // lbModuleName
            // 
            this.lbModuleName.AutoSize = true;
            this.lbModuleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModuleName.Location = new System.Drawing.Point(20, 239);
            this.lbModuleName.Name = "lbModuleName";
            this.lbModuleName.Size = new System.Drawing.Size(158, 24);
            this.lbModuleName.TabIndex = 1;
            this.lbModuleName.Text = "lbModuleName";
            this.lbModuleName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbModuleName1
            // 
            this.lbModuleName1.AutoSize = true;
            this.lbModuleName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModuleName1.Location = new System.Drawing.Point(20, 292);
            this.lbModuleName1.Name = "lbModuleName1";
            this.lbModuleName1.Size = new System.Drawing.Size(65, 24);
            this.lbModuleName1.TabIndex = 2;
            this.lbModuleName1.Text = "Module";
            this.lbModuleName1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbAlias
            // 
            this.lbAlias.AutoSize = true;
            this.lbAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlias.Location = new System.Drawing.Point(20, 346);
            this.lbAlias.Name = "lbAlias";
            this.lbAlias.Size = new System.Drawing.Size(69, 24);
            this.lbAlias.TabIndex = 3;
            this.lbAlias.Text = "Alias";
            this.lbAlias.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbAlias1
            // 
            this.lbAlias1.AutoSize = true;
            this.lbAlias1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlias1.Location = new System.Drawing.Point(20, 403);
            this.lbAlias1.Name = "lbAlias1";
            this.lbAlias1.Size = new System.Drawing.Size(65, 24);
            this.lbAlias1.TabIndex = 4;
            this.lbAlias1.Text = "Alias1";
            this.lbAlias1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Location = new System.Drawing.Point(24, 572);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(110, 44);
            this.btClose.TabIndex = 5;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // frmDeviceStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 628);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.lbAlias1);
            this.Controls.Add(this.lbAlias);
            this.Controls.Add(this.lbModuleName1);
            this.Controls.Add(this.lbModuleName);
            this.Controls.Add(this.dgvCL200);
            this.Controls.Add(this.picture_Mudule);
            this.Name = "frmDeviceStat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDeviceStat";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeviceStat_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDeviceStat_FormClosed);
            this.Load += new System.EventHandler(this.frmDeviceStat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picture_Mudule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCL200)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picture_Mudule;
        private System.Windows.Forms.DataGridView dgvCL200;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCL200_Sensor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCL200_Value;
        private System.Windows.Forms.Label lbModuleName;
        private System.Windows.Forms.Label lbModuleName1;
        private System.Windows.Forms.Label lbAlias;
        private System.Windows.Forms.Label lbAlias1;
        private System.Windows.Forms.Button btClose;
    }
}
