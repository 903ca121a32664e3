namespace TelbeTia
{
    partial class frmiKANFloat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvFloat = new System.Windows.Forms.DataGridView();
            this.btWriteFloat = new System.Windows.Forms.Button();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.cbAddress = new System.Windows.Forms.ComboBox();
            this.lbAddress = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.lbDec = new System.Windows.Forms.Label();
            this.cbDec = new System.Windows.Forms.ComboBox();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloat)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFloat
            // 
            this.dgvFloat.AllowUserToAddRows = false;
            this.dgvFloat.AllowUserToDeleteRows = false;
            this.dgvFloat.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvFloat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFloat.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvFloat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFloat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Address,
            this.Value});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFloat.DefaultCellStyle = cellStyle;
            this.dgvFloat.Location = new System.Drawing.Point(0, 1);
            this.dgvFloat.Name = "dgvFloat";
            this.dgvFloat.ReadOnly = true;
            this.dgvFloat.RowHeadersVisible = false;
            this.dgvFloat.RowTemplate.Height = 24;
            this.dgvFloat.Size = new System.Drawing.Size(153, 447);
            this.dgvFloat.TabIndex = 0;
            this.dgvFloat.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // btWriteFloat
            // 
            this.btWriteFloat.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btWriteFloat.Location = new System.Drawing.Point(163, 243);
            this.btWriteFloat.Name = "btWriteFloat";
            this.btWriteFloat.Size = new System.Drawing.Size(75, 31);
            this.btWriteFloat.TabIndex = 1;
            this.btWriteFloat.Text = "Write";
            this.btWriteFloat.UseVisualStyleBackColor = true;
            this.btWriteFloat.Click += new System.EventHandler(this.btWriteFloat_Click);
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(159, 118);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(79, 22);
            this.tbValue.TabIndex = 2;
            // 
            // cbAddress
            // 
            this.cbAddress.FormattingEnabled = true;
            this.cbAddress.Location = new System.Drawing.Point(159, 58);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.Size = new System.Drawing.Size(79, 20);
            this.cbAddress.TabIndex = 3;
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbAddress.Location = new System.Drawing.Point(175, 22);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(40, 16);
            this.lbAddress.TabIndex = 4;
            this.lbAddress.Text = "Addr";
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbValue.Location = new System.Drawing.Point(179, 89);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(24, 16);
            this.lbValue.TabIndex = 5;
            this.lbValue.Text = "Val";
            // 
            // lbDec
            // 
            this.lbDec.AutoSize = true;
            this.lbDec.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbDec.Location = new System.Drawing.Point(181, 159);
            this.lbDec.Name = "lbDec";
            this.lbDec.Size = new System.Drawing.Size(56, 16);
            this.lbDec.TabIndex = 6;
            this.lbDec.Text = "Decimal";
            // 
            // cbDec
            // 
            this.cbDec.FormattingEnabled = true;
            this.cbDec.Location = new System.Drawing.Point(169, 200);
            this.cbDec.Name = "cbDec";
            this.cbDec.Size = new System.Drawing.Size(69, 20);
            this.cbDec.TabIndex = 7;
            // 
            // Address
            // 
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Width = 65;
            // 
            // Value
            // 
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.Width = 70;
            // 
            // frmiKANFloat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 448);
            this.Controls.Add(this.cbDec);
            this.Controls.Add(this.lbDec);
            this.Controls.Add(this.lbValue);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.cbAddress);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.btWriteFloat);
            this.Controls.Add(this.dgvFloat);
            this.Name = "frmiKANFloat";
            this.Text = "Float";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmiKANFloat_FormClosing);
            this.Load += new System.EventHandler(this.frmiKANFloat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvFloat;
        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.ComboBox cbAddress;
        private System.Windows.Forms.ComboBox cbDec;
        public System.Windows.Forms.Button btWriteFloat;
        public System.Windows.Forms.Label lbAddress;
        public System.Windows.Forms.Label lbValue;
        public System.Windows.Forms.Label lbDec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
    }
}
