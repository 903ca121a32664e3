namespace TelbeTia
{
    partial class frmColumnsCheck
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
            this.lbTempUnitDes = new System.Windows.Forms.Label();
            this.chbVisibleSealevel = new System.Windows.Forms.CheckBox();
            this.cbTempUnit = new System.Windows.Forms.ComboBox();
            this.chbVisibleWindDire = new System.Windows.Forms.CheckBox();
            this.lbTempUnit = new System.Windows.Forms.Label();
            this.chbVisibleH2S = new System.Windows.Forms.CheckBox();
            this.chbVisibleHCHO = new System.Windows.Forms.CheckBox();
            this.chbVisiblePM25 = new System.Windows.Forms.CheckBox();
            this.chbVisibleCO2 = new System.Windows.Forms.CheckBox();
            this.chbVisibleAirPressure = new System.Windows.Forms.CheckBox();
            this.chbVisibleWindSpeed = new System.Windows.Forms.CheckBox();
            this.chbVisiblePCs = new System.Windows.Forms.CheckBox();
            this.chbVisibleTVOC = new System.Windows.Forms.CheckBox();
            this.chbVisiblePM10 = new System.Windows.Forms.CheckBox();
            this.chbVisibleO2 = new System.Windows.Forms.CheckBox();
            this.chbVisibleIlluminance = new System.Windows.Forms.CheckBox();
            this.chbVisiblePreInt = new System.Windows.Forms.CheckBox();
            this.chbVisibleNH3 = new System.Windows.Forms.CheckBox();
            this.chbVisibleAccumPreci = new System.Windows.Forms.CheckBox();
            this.chbVisibleCO = new System.Windows.Forms.CheckBox();
            this.chbVisiblePM1 = new System.Windows.Forms.CheckBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbTempUnitDes
            // 
            this.lbTempUnitDes.AutoSize = true;
            this.lbTempUnitDes.Enabled = false;
            this.lbTempUnitDes.Font = new System.Drawing.Font("Arial", 12F);
            this.lbTempUnitDes.Location = new System.Drawing.Point(128, 331);
            this.lbTempUnitDes.Name = "lbTempUnitDes";
            this.lbTempUnitDes.Size = new System.Drawing.Size(50, 18);
            this.lbTempUnitDes.TabIndex = 41;
            this.lbTempUnitDes.Text = "(Unit)";
            this.lbTempUnitDes.Visible = false;
            // 
            // chbVisibleSealevel
            // 
            this.chbVisibleSealevel.AutoSize = true;
            this.chbVisibleSealevel.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleSealevel.Location = new System.Drawing.Point(21, 252);
            this.chbVisibleSealevel.Name = "chbVisibleSealevel";
            this.chbVisibleSealevel.Size = new System.Drawing.Size(93, 22);
            this.chbVisibleSealevel.TabIndex = 38;
            this.chbVisibleSealevel.Text = "Sea Level";
            this.chbVisibleSealevel.UseVisualStyleBackColor = true;
            // 
            // cbTempUnit
            // 
            this.cbTempUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTempUnit.Enabled = false;
            this.cbTempUnit.Font = new System.Drawing.Font("Arial", 12F);
            this.cbTempUnit.FormattingEnabled = true;
            this.cbTempUnit.Items.AddRange(new object[] {
            "°C",
            "°F"});
            this.cbTempUnit.Location = new System.Drawing.Point(74, 326);
            this.cbTempUnit.Name = "cbTempUnit";
            this.cbTempUnit.Size = new System.Drawing.Size(57, 26);
            this.cbTempUnit.TabIndex = 40;
            this.cbTempUnit.Visible = false;
            // 
            // chbVisibleWindDire
            // 
            this.chbVisibleWindDire.AutoSize = true;
            this.chbVisibleWindDire.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleWindDire.Location = new System.Drawing.Point(21, 192);
            this.chbVisibleWindDire.Name = "chbVisibleWindDire";
            this.chbVisibleWindDire.Size = new System.Drawing.Size(93, 22);
            this.chbVisibleWindDire.TabIndex = 33;
            this.chbVisibleWindDire.Text = "Wind Dir.";
            this.chbVisibleWindDire.UseVisualStyleBackColor = true;
            // 
            // lbTempUnit
            // 
            this.lbTempUnit.AutoSize = true;
            this.lbTempUnit.Enabled = false;
            this.lbTempUnit.Font = new System.Drawing.Font("Arial", 12F);
            this.lbTempUnit.Location = new System.Drawing.Point(22, 331);
            this.lbTempUnit.Name = "lbTempUnit";
            this.lbTempUnit.Size = new System.Drawing.Size(88, 18);
            this.lbTempUnit.TabIndex = 39;
            this.lbTempUnit.Text = "Temp Unit";
            this.lbTempUnit.Visible = false;
            // 
            // chbVisibleH2S
            // 
            this.chbVisibleH2S.AutoSize = true;
            this.chbVisibleH2S.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleH2S.Location = new System.Drawing.Point(209, 42);
            this.chbVisibleH2S.Name = "chbVisibleH2S";
            this.chbVisibleH2S.Size = new System.Drawing.Size(58, 22);
            this.chbVisibleH2S.TabIndex = 24;
            this.chbVisibleH2S.Text = "H2S";
            this.chbVisibleH2S.UseVisualStyleBackColor = true;
            // 
            // chbVisibleHCHO
            // 
            this.chbVisibleHCHO.AutoSize = true;
            this.chbVisibleHCHO.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleHCHO.Location = new System.Drawing.Point(21, 162);
            this.chbVisibleHCHO.Name = "chbVisibleHCHO";
            this.chbVisibleHCHO.Size = new System.Drawing.Size(73, 22);
            this.chbVisibleHCHO.TabIndex = 31;
            this.chbVisibleHCHO.Text = "HCHO";
            this.chbVisibleHCHO.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePM25
            // 
            this.chbVisiblePM25.AutoSize = true;
            this.chbVisiblePM25.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisiblePM25.Location = new System.Drawing.Point(209, 72);
            this.chbVisiblePM25.Name = "chbVisiblePM25";
            this.chbVisiblePM25.Size = new System.Drawing.Size(69, 22);
            this.chbVisiblePM25.TabIndex = 26;
            this.chbVisiblePM25.Text = "PM2.5";
            this.chbVisiblePM25.UseVisualStyleBackColor = true;
            // 
            // chbVisibleCO2
            // 
            this.chbVisibleCO2.AutoSize = true;
            this.chbVisibleCO2.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleCO2.Location = new System.Drawing.Point(21, 12);
            this.chbVisibleCO2.Name = "chbVisibleCO2";
            this.chbVisibleCO2.Size = new System.Drawing.Size(60, 22);
            this.chbVisibleCO2.TabIndex = 21;
            this.chbVisibleCO2.Text = "CO2";
            this.chbVisibleCO2.UseVisualStyleBackColor = true;
            // 
            // chbVisibleAirPressure
            // 
            this.chbVisibleAirPressure.AutoSize = true;
            this.chbVisibleAirPressure.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleAirPressure.Location = new System.Drawing.Point(21, 222);
            this.chbVisibleAirPressure.Name = "chbVisibleAirPressure";
            this.chbVisibleAirPressure.Size = new System.Drawing.Size(110, 22);
            this.chbVisibleAirPressure.TabIndex = 35;
            this.chbVisibleAirPressure.Text = "Air Pressure";
            this.chbVisibleAirPressure.UseVisualStyleBackColor = true;
            // 
            // chbVisibleWindSpeed
            // 
            this.chbVisibleWindSpeed.AutoSize = true;
            this.chbVisibleWindSpeed.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleWindSpeed.Location = new System.Drawing.Point(209, 162);
            this.chbVisibleWindSpeed.Name = "chbVisibleWindSpeed";
            this.chbVisibleWindSpeed.Size = new System.Drawing.Size(110, 22);
            this.chbVisibleWindSpeed.TabIndex = 32;
            this.chbVisibleWindSpeed.Text = "Wind Speed";
            this.chbVisibleWindSpeed.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePCs
            // 
            this.chbVisiblePCs.AutoSize = true;
            this.chbVisiblePCs.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisiblePCs.Location = new System.Drawing.Point(21, 132);
            this.chbVisiblePCs.Name = "chbVisiblePCs";
            this.chbVisiblePCs.Size = new System.Drawing.Size(58, 22);
            this.chbVisiblePCs.TabIndex = 29;
            this.chbVisiblePCs.Text = "PCs";
            this.chbVisiblePCs.UseVisualStyleBackColor = true;
            // 
            // chbVisibleTVOC
            // 
            this.chbVisibleTVOC.AutoSize = true;
            this.chbVisibleTVOC.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleTVOC.Location = new System.Drawing.Point(21, 72);
            this.chbVisibleTVOC.Name = "chbVisibleTVOC";
            this.chbVisibleTVOC.Size = new System.Drawing.Size(71, 22);
            this.chbVisibleTVOC.TabIndex = 25;
            this.chbVisibleTVOC.Text = "TVOC";
            this.chbVisibleTVOC.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePM10
            // 
            this.chbVisiblePM10.AutoSize = true;
            this.chbVisiblePM10.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisiblePM10.Location = new System.Drawing.Point(209, 102);
            this.chbVisiblePM10.Name = "chbVisiblePM10";
            this.chbVisiblePM10.Size = new System.Drawing.Size(69, 22);
            this.chbVisiblePM10.TabIndex = 28;
            this.chbVisiblePM10.Text = "PM10";
            this.chbVisiblePM10.UseVisualStyleBackColor = true;
            // 
            // chbVisibleO2
            // 
            this.chbVisibleO2.AutoSize = true;
            this.chbVisibleO2.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleO2.Location = new System.Drawing.Point(21, 42);
            this.chbVisibleO2.Name = "chbVisibleO2";
            this.chbVisibleO2.Size = new System.Drawing.Size(48, 22);
            this.chbVisibleO2.TabIndex = 23;
            this.chbVisibleO2.Text = "O2";
            this.chbVisibleO2.UseVisualStyleBackColor = true;
            // 
            // chbVisibleIlluminance
            // 
            this.chbVisibleIlluminance.AutoSize = true;
            this.chbVisibleIlluminance.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleIlluminance.Location = new System.Drawing.Point(209, 192);
            this.chbVisibleIlluminance.Name = "chbVisibleIlluminance";
            this.chbVisibleIlluminance.Size = new System.Drawing.Size(103, 22);
            this.chbVisibleIlluminance.TabIndex = 34;
            this.chbVisibleIlluminance.Text = "Illuminance";
            this.chbVisibleIlluminance.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePreInt
            // 
            this.chbVisiblePreInt.AutoSize = true;
            this.chbVisiblePreInt.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisiblePreInt.Location = new System.Drawing.Point(209, 222);
            this.chbVisiblePreInt.Name = "chbVisiblePreInt";
            this.chbVisiblePreInt.Size = new System.Drawing.Size(79, 22);
            this.chbVisiblePreInt.TabIndex = 37;
            this.chbVisiblePreInt.Text = "Prec. Int";
            this.chbVisiblePreInt.UseVisualStyleBackColor = true;
            // 
            // chbVisibleNH3
            // 
            this.chbVisibleNH3.AutoSize = true;
            this.chbVisibleNH3.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleNH3.Location = new System.Drawing.Point(209, 132);
            this.chbVisibleNH3.Name = "chbVisibleNH3";
            this.chbVisibleNH3.Size = new System.Drawing.Size(58, 22);
            this.chbVisibleNH3.TabIndex = 30;
            this.chbVisibleNH3.Text = "NH3";
            this.chbVisibleNH3.UseVisualStyleBackColor = true;
            // 
            // chbVisibleAccumPreci
            // 
            this.chbVisibleAccumPreci.AutoSize = true;
            this.chbVisibleAccumPreci.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleAccumPreci.Location = new System.Drawing.Point(209, 252);
            this.chbVisibleAccumPreci.Name = "chbVisibleAccumPreci";
            this.chbVisibleAccumPreci.Size = new System.Drawing.Size(112, 22);
            this.chbVisibleAccumPreci.TabIndex = 36;
            this.chbVisibleAccumPreci.Text = "Accum. Prec.";
            this.chbVisibleAccumPreci.UseVisualStyleBackColor = true;
            // 
            // chbVisibleCO
            // 
            this.chbVisibleCO.AutoSize = true;
            this.chbVisibleCO.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisibleCO.Location = new System.Drawing.Point(209, 12);
            this.chbVisibleCO.Name = "chbVisibleCO";
            this.chbVisibleCO.Size = new System.Drawing.Size(51, 22);
            this.chbVisibleCO.TabIndex = 22;
            this.chbVisibleCO.Text = "CO";
            this.chbVisibleCO.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePM1
            // 
            this.chbVisiblePM1.AutoSize = true;
            this.chbVisiblePM1.Font = new System.Drawing.Font("Arial", 12F);
            this.chbVisiblePM1.Location = new System.Drawing.Point(21, 102);
            this.chbVisiblePM1.Name = "chbVisiblePM1";
            this.chbVisiblePM1.Size = new System.Drawing.Size(60, 22);
            this.chbVisiblePM1.TabIndex = 27;
            this.chbVisiblePM1.Text = "PM1";
            this.chbVisiblePM1.UseVisualStyleBackColor = true;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Location = new System.Drawing.Point(220, 280);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(96, 40);
            this.btCancel.TabIndex = 43;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Location = new System.Drawing.Point(107, 280);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(96, 40);
            this.btOK.TabIndex = 42;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmColumnsCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 335);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbTempUnitDes);
            this.Controls.Add(this.chbVisibleSealevel);
            this.Controls.Add(this.cbTempUnit);
            this.Controls.Add(this.chbVisibleWindDire);
            this.Controls.Add(this.lbTempUnit);
            this.Controls.Add(this.chbVisibleH2S);
            this.Controls.Add(this.chbVisibleHCHO);
            this.Controls.Add(this.chbVisiblePM25);
            this.Controls.Add(this.chbVisibleCO2);
            this.Controls.Add(this.chbVisibleAirPressure);
            this.Controls.Add(this.chbVisibleWindSpeed);
            this.Controls.Add(this.chbVisiblePCs);
            this.Controls.Add(this.chbVisibleTVOC);
            this.Controls.Add(this.chbVisiblePM10);
            this.Controls.Add(this.chbVisibleO2);
            this.Controls.Add(this.chbVisibleIlluminance);
            this.Controls.Add(this.chbVisiblePreInt);
            this.Controls.Add(this.chbVisibleNH3);
            this.Controls.Add(this.chbVisibleAccumPreci);
            this.Controls.Add(this.chbVisibleCO);
            this.Controls.Add(this.chbVisiblePM1);
            this.Name = "frmColumnsCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmColumnsCheck";
            this.Load += new System.EventHandler(this.frmColumnsCheck_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label lbTempUnitDes;
        public System.Windows.Forms.CheckBox chbVisibleSealevel;
        private System.Windows.Forms.ComboBox cbTempUnit;
        public System.Windows.Forms.CheckBox chbVisibleWindDire;
        public System.Windows.Forms.Label lbTempUnit;
        public System.Windows.Forms.CheckBox chbVisibleH2S;
        public System.Windows.Forms.CheckBox chbVisibleHCHO;
        public System.Windows.Forms.CheckBox chbVisiblePM25;
        public System.Windows.Forms.CheckBox chbVisibleCO2;
        public System.Windows.Forms.CheckBox chbVisibleAirPressure;
        public System.Windows.Forms.CheckBox chbVisibleWindSpeed;
        public System.Windows.Forms.CheckBox chbVisiblePCs;
        public System.Windows.Forms.CheckBox chbVisibleTVOC;
        public System.Windows.Forms.CheckBox chbVisiblePM10;
        public System.Windows.Forms.CheckBox chbVisibleO2;
        public System.Windows.Forms.CheckBox chbVisibleIlluminance;
        public System.Windows.Forms.CheckBox chbVisiblePreInt;
        public System.Windows.Forms.CheckBox chbVisibleNH3;
        public System.Windows.Forms.CheckBox chbVisibleAccumPreci;
        public System.Windows.Forms.CheckBox chbVisibleCO;
        public System.Windows.Forms.CheckBox chbVisiblePM1;
        public System.Windows.Forms.Button btCancel;
        public System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Timer timer1;
    }
}
