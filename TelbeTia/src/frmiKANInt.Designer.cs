namespace TelbeTia
{
    partial class frmiKANInt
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgviKANINT = new System.Windows.Forms.DataGridView();
            this.lbAddress = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.cbAddress = new System.Windows.Forms.ComboBox();
            this.btWriteINT = new System.Windows.Forms.Button();
            this.dgvAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgviKANINT)).BeginInit();
            this.SuspendLayout();
            // 
            // dgviKANINT
            // 
            this.dgviKANINT.AllowUserToAddRows = false;
            this.dgviKANINT.AllowUserToDeleteRows = false;
            this.dgviKANINT.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgviKANINT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgviKANINT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgviKANINT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgviKANINT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvAddress,
            this.dgvValue});
            this.dgviKANINT.Location = new System.Drawing.Point(-2, -1);
            this.dgviKANINT.Name = "dgviKANINT";
            this.dgviKANINT.RowHeadersVisible = false;
            this.dgviKANINT.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgviKANINT.RowTemplate.Height = 24;
            this.dgviKANINT.Size = new System.Drawing.Size(143, 476);
            this.dgviKANINT.TabIndex = 0;
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbAddress.Location = new System.Drawing.Point(161, 95);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(59, 16);
            this.lbAddress.TabIndex = 1;
            this.lbAddress.Text = "Address";
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbValue.Location = new System.Drawing.Point(161, 187);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(45, 16);
            this.lbValue.TabIndex = 2;
            this.lbValue.Text = "Value";
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(164, 221);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(79, 22);
            this.tbValue.TabIndex = 4;
            // 
            // cbAddress
            // 
            this.cbAddress.FormattingEnabled = true;
            this.cbAddress.Location = new System.Drawing.Point(164, 129);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.Size = new System.Drawing.Size(79, 20);
            this.cbAddress.TabIndex = 5;
            // 
            // btWriteINT
            // 
            this.btWriteINT.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btWriteINT.Location = new System.Drawing.Point(164, 271);
            this.btWriteINT.Name = "btWriteINT";
            this.btWriteINT.Size = new System.Drawing.Size(79, 32);
            this.btWriteINT.TabIndex = 7;
            this.btWriteINT.Text = "Write";
            this.btWriteINT.UseVisualStyleBackColor = true;
            this.btWriteINT.Click += new System.EventHandler(this.btWriteINT_Click);
            // 
            // dgvAddress
            // 
            this.dgvAddress.FillWeight = 80F;
            this.dgvAddress.HeaderText = "Address";
            this.dgvAddress.Name = "dgvAddress";
            this.dgvAddress.Width = 65;
            // 
            // dgvValue
            // 
            this.dgvValue.FillWeight = 80F;
            this.dgvValue.HeaderText = "Value";
            this.dgvValue.Name = "dgvValue";
            this.dgvValue.Width = 50;
            // 
            // frmiKANInt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 477);
            this.Controls.Add(this.btWriteINT);
            this.Controls.Add(this.cbAddress);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.lbValue);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.dgviKANINT);
            this.Name = "frmiKANInt";
            this.Text = "INT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmiKANInt_FormClosing);
            this.Load += new System.EventHandler(this.frmiKANInt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgviKANINT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgviKANINT;
        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.ComboBox cbAddress;
        public System.Windows.Forms.Label lbAddress;
        public System.Windows.Forms.Label lbValue;
        public System.Windows.Forms.Button btWriteINT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvValue;
    }
}
