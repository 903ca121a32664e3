namespace TelbeTia
{
    partial class MyTextboard3
    {
        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary> 
        private void InitializeComponent()
        {
            this.labModuleName = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labStatus = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_DewPoint = new System.Windows.Forms.Panel();
            this.labDewPointName = new System.Windows.Forms.Label();
            this.panel_DewPointTop = new System.Windows.Forms.Panel();
            this.labDewPointUnit = new System.Windows.Forms.Label();
            this.labDewPointValue = new System.Windows.Forms.Label();
            this.panel_Temp = new System.Windows.Forms.Panel();
            this.labTempPM = new System.Windows.Forms.Label();
            this.labTempName = new System.Windows.Forms.Label();
            this.panel_TempTop = new System.Windows.Forms.Panel();
            this.labTempUnit = new System.Windows.Forms.Label();
            this.labTempValue = new System.Windows.Forms.Label();
            this.panel_Hum = new System.Windows.Forms.Panel();
            this.labHumPM = new System.Windows.Forms.Label();
            this.labHumName = new System.Windows.Forms.Label();
            this.panel_HumTop = new System.Windows.Forms.Panel();
            this.labHumUnit = new System.Windows.Forms.Label();
            this.labHumValue = new System.Windows.Forms.Label();
            this.btMore = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel2_Center = new System.Windows.Forms.Panel();
            this.panel_PM25 = new System.Windows.Forms.Panel();
            this.labPM25Unit = new System.Windows.Forms.Label();
            this.labPM25Value = new System.Windows.Forms.Label();
            this.labPM25Name = new System.Windows.Forms.Label();
            this.panel_O2 = new System.Windows.Forms.Panel();
            this.labO2Unit = new System.Windows.Forms.Label();
            this.labO2Value = new System.Windows.Forms.Label();
            this.labO2Name = new System.Windows.Forms.Label();
            this.panel_CO2 = new System.Windows.Forms.Panel();
            this.labCO2Unit = new System.Windows.Forms.Label();
            this.labCO2Value = new System.Windows.Forms.Label();
            this.labCO2Name = new System.Windows.Forms.Label();
            this.panel_CO = new System.Windows.Forms.Panel();
            this.labCOUnit = new System.Windows.Forms.Label();
            this.labCOValue = new System.Windows.Forms.Label();
            this.labCOName = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel3_Center = new System.Windows.Forms.Panel();
            this.panel_PC75_10 = new System.Windows.Forms.Panel();
            this.labPC75_10Value = new System.Windows.Forms.Label();
            this.labPC75_10Name = new System.Windows.Forms.Label();
            this.panel_PC5_75 = new System.Windows.Forms.Panel();
            this.labPC5_75Value = new System.Windows.Forms.Label();
            this.labPC5_75Name = new System.Windows.Forms.Label();
            this.panel_PC25_5 = new System.Windows.Forms.Panel();
            this.labPC25_5Value = new System.Windows.Forms.Label();
            this.labPC25_5Name = new System.Windows.Forms.Label();
            this.panel_PC1_25 = new System.Windows.Forms.Panel();
            this.labPC1_25Value = new System.Windows.Forms.Label();
            this.labPC1_25Name = new System.Windows.Forms.Label();
            this.panel_PC05_1 = new System.Windows.Forms.Panel();
            this.labPC05_1Value = new System.Windows.Forms.Label();
            this.labPC05_1Name = new System.Windows.Forms.Label();
            this.panel_PC03_05 = new System.Windows.Forms.Panel();
            this.labPC03_05Value = new System.Windows.Forms.Label();
            this.labPC03_05Name = new System.Windows.Forms.Label();
            this.panel_PM10 = new System.Windows.Forms.Panel();
            this.labPM10Unit = new System.Windows.Forms.Label();
            this.labPM10Value = new System.Windows.Forms.Label();
            this.labPM10Name = new System.Windows.Forms.Label();
            this.panel_PM1 = new System.Windows.Forms.Panel();
            this.labPM1Unit = new System.Windows.Forms.Label();
            this.labPM1Value = new System.Windows.Forms.Label();
            this.labPM1Name = new System.Windows.Forms.Label();
            this.panel_AccumPreci = new System.Windows.Forms.Panel();
            this.labAccumPreciUnit = new System.Windows.Forms.Label();
            this.labAccumPreciValue = new System.Windows.Forms.Label();
            this.labAccumPreciName = new System.Windows.Forms.Label();
            this.panel_Illuminance = new System.Windows.Forms.Panel();
            this.labIlluminanceUnit = new System.Windows.Forms.Label();
            this.labIlluminanceValue = new System.Windows.Forms.Label();
            this.labIlluminanceName = new System.Windows.Forms.Label();
            this.panel_Sealevel = new System.Windows.Forms.Panel();
            this.labSealevelUnit = new System.Windows.Forms.Label();
            this.labSealevelValue = new System.Windows.Forms.Label();
            this.labSealevelName = new System.Windows.Forms.Label();
            this.panel_PreInt = new System.Windows.Forms.Panel();
            this.labPreIntUnit = new System.Windows.Forms.Label();
            this.labPreIntValue = new System.Windows.Forms.Label();
            this.labPreIntName = new System.Windows.Forms.Label();
            this.panel_AirPressure = new System.Windows.Forms.Panel();
            this.labAirPressureUnit = new System.Windows.Forms.Label();
            this.labAirPressureValue = new System.Windows.Forms.Label();
            this.labAirPressureName = new System.Windows.Forms.Label();
            this.panel_WindDirection = new System.Windows.Forms.Panel();
            this.labWindDirectionUnit = new System.Windows.Forms.Label();
            this.labWindDirectionValue = new System.Windows.Forms.Label();
            this.labWindDirectionName = new System.Windows.Forms.Label();
            this.panel_WindSpeed = new System.Windows.Forms.Panel();
            this.labWindSpeedUnit = new System.Windows.Forms.Label();
            this.labWindSpeedValue = new System.Windows.Forms.Label();
            this.labWindSpeedName = new System.Windows.Forms.Label();
            this.panel_HCHO = new System.Windows.Forms.Panel();
            this.labHCHOUnit = new System.Windows.Forms.Label();
            this.labHCHOValue = new System.Windows.Forms.Label();
            this.labHCHOName = new System.Windows.Forms.Label();
            this.panel_NH3 = new System.Windows.Forms.Panel();
            this.labNH3Unit = new System.Windows.Forms.Label();
            this.labNH3Value = new System.Windows.Forms.Label();
            this.labNH3Name = new System.Windows.Forms.Label();
            this.panel_H2S = new System.Windows.Forms.Panel();
            this.labH2SUnit = new System.Windows.Forms.Label();
            this.labH2SValue = new System.Windows.Forms.Label();
            this.labH2SName = new System.Windows.Forms.Label();
            this.panel_TVOC = new System.Windows.Forms.Panel();
            this.labTVOCUnit = new System.Windows.Forms.Label();
            this.labTVOCValue = new System.Windows.Forms.Label();
            this.labTVOCName = new System.Windows.Forms.Label();
            this.panelTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_DewPoint.SuspendLayout();
            this.panel_DewPointTop.SuspendLayout();
            this.panel_Temp.SuspendLayout();
            this.panel_TempTop.SuspendLayout();
            this.panel_Hum.SuspendLayout();
            this.panel_HumTop.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel2_Center.SuspendLayout();
            this.panel_PM25.SuspendLayout();
            this.panel_O2.SuspendLayout();
            this.panel_CO2.SuspendLayout();
            this.panel_CO.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel3_Center.SuspendLayout();
            this.panel_PC75_10.SuspendLayout();
            this.panel_PC5_75.SuspendLayout();
            this.panel_PC25_5.SuspendLayout();
            this.panel_PC1_25.SuspendLayout();
            this.panel_PC05_1.SuspendLayout();
            this.panel_PC03_05.SuspendLayout();
            this.panel_PM10.SuspendLayout();
            this.panel_PM1.SuspendLayout();
            this.panel_AccumPreci.SuspendLayout();
            this.panel_Illuminance.SuspendLayout();
            this.panel_Sealevel.SuspendLayout();
            this.panel_PreInt.SuspendLayout();
            this.panel_AirPressure.SuspendLayout();
            this.panel_WindDirection.SuspendLayout();
            this.panel_WindSpeed.SuspendLayout();
            this.panel_HCHO.SuspendLayout();
            this.panel_NH3.SuspendLayout();
            this.panel_H2S.SuspendLayout();
            this.panel_TVOC.SuspendLayout();
            this.SuspendLayout();
            // 
            // labModuleName
            // 
            this.labModuleName.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labModuleName.Location = new System.Drawing.Point(56, 0);
            this.labModuleName.Name = "labModuleName";
            this.labModuleName.Size = new System.Drawing.Size(200, 51);
            this.labModuleName.TabIndex = 0;
            this.labModuleName.Text = "Air Quality (AQ)";
            this.labModuleName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.DimGray;
            this.panelTop.Controls.Add(this.labModuleName);
            this.panelTop.Controls.Add(this.labStatus);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(580, 51);
            this.panelTop.TabIndex = 4;
            // 
            // labStatus
            // 
            this.labStatus.BackColor = System.Drawing.Color.Lime;
            this.labStatus.Font = new System.Drawing.Font("微軟正黑體", 13F, System.Drawing.FontStyle.Bold);
            this.labStatus.Image = global::TelbeTia.Properties.Resources.Circle_CenterNoBackground_DimGray_W110H45;
            this.labStatus.Location = new System.Drawing.Point(5, 3);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(45, 45);
            this.labStatus.TabIndex = 1;
            this.labStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labStatus.Layout += new System.Windows.Forms.LayoutEventHandler(this.labStatus_Layout);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_DewPoint);
            this.panel1.Controls.Add(this.panel_Temp);
            this.panel1.Controls.Add(this.panel_Hum);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(580, 90);
            this.panel1.TabIndex = 5;
            // 
            // panel_DewPoint
            // 
            this.panel_DewPoint.Controls.Add(this.labDewPointName);
            this.panel_DewPoint.Controls.Add(this.panel_DewPointTop);
            this.panel_DewPoint.Location = new System.Drawing.Point(330, 0);
            this.panel_DewPoint.Name = "panel_DewPoint";
            this.panel_DewPoint.Size = new System.Drawing.Size(160, 90);
            this.panel_DewPoint.TabIndex = 4;
            // 
            // labDewPointName
            // 
            this.labDewPointName.Font = new System.Drawing.Font("微軟正黑體", 14F);
            this.labDewPointName.Location = new System.Drawing.Point(0, 37);
            this.labDewPointName.Name = "labDewPointName";
            this.labDewPointName.Size = new System.Drawing.Size(160, 27);
            this.labDewPointName.TabIndex = 1;
            this.labDewPointName.Text = "露點";
            this.labDewPointName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_DewPointTop
            // 
            this.panel_DewPointTop.Controls.Add(this.labDewPointUnit);
            this.panel_DewPointTop.Controls.Add(this.labDewPointValue);
            this.panel_DewPointTop.Location = new System.Drawing.Point(0, 0);
            this.panel_DewPointTop.Name = "panel_DewPointTop";
            this.panel_DewPointTop.Size = new System.Drawing.Size(160, 37);
            this.panel_DewPointTop.TabIndex = 7;
            // 
            // labDewPointUnit
            // 
            this.labDewPointUnit.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labDewPointUnit.Location = new System.Drawing.Point(80, 0);
            this.labDewPointUnit.Name = "labDewPointUnit";
            this.labDewPointUnit.Size = new System.Drawing.Size(80, 37);
            this.labDewPointUnit.TabIndex = 9;
            this.labDewPointUnit.Text = "°C";
            this.labDewPointUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDewPointValue
            // 
            this.labDewPointValue.Font = new System.Drawing.Font("微軟正黑體", 20F, System.Drawing.FontStyle.Bold);
            this.labDewPointValue.Location = new System.Drawing.Point(0, 0);
            this.labDewPointValue.Name = "labDewPointValue";
            this.labDewPointValue.Size = new System.Drawing.Size(80, 37);
            this.labDewPointValue.TabIndex = 2;
            this.labDewPointValue.Text = "-";
            this.labDewPointValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_Temp
            // 
            this.panel_Temp.Controls.Add(this.labTempPM);
            this.panel_Temp.Controls.Add(this.labTempName);
            this.panel_Temp.Controls.Add(this.panel_TempTop);
            this.panel_Temp.Location = new System.Drawing.Point(0, 0);
            this.panel_Temp.Name = "panel_Temp";
            this.panel_Temp.Size = new System.Drawing.Size(160, 90);
            this.panel_Temp.TabIndex = 2;
            // 
            // labTempPM
            // 
            this.labTempPM.Enabled = false;
            this.labTempPM.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labTempPM.Location = new System.Drawing.Point(0, 64);
            this.labTempPM.Name = "labTempPM";
            this.labTempPM.Size = new System.Drawing.Size(160, 10);
            this.labTempPM.TabIndex = 2;
            this.labTempPM.Text = "℃              ℉";
            this.labTempPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labTempPM.Visible = false;
            // 
            // labTempName
            // 
            this.labTempName.Font = new System.Drawing.Font("微軟正黑體", 14F);
            this.labTempName.Location = new System.Drawing.Point(0, 37);
            this.labTempName.Name = "labTempName";
            this.labTempName.Size = new System.Drawing.Size(160, 27);
            this.labTempName.TabIndex = 1;
            this.labTempName.Text = "溫度";
            this.labTempName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_TempTop
            // 
            this.panel_TempTop.Controls.Add(this.labTempUnit);
            this.panel_TempTop.Controls.Add(this.labTempValue);
            this.panel_TempTop.Location = new System.Drawing.Point(0, 0);
            this.panel_TempTop.Name = "panel_TempTop";
            this.panel_TempTop.Size = new System.Drawing.Size(160, 37);
            this.panel_TempTop.TabIndex = 7;
            // 
            // labTempUnit
            // 
            this.labTempUnit.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labTempUnit.Location = new System.Drawing.Point(80, 0);
            this.labTempUnit.Name = "labTempUnit";
            this.labTempUnit.Size = new System.Drawing.Size(80, 37);
            this.labTempUnit.TabIndex = 8;
            this.labTempUnit.Text = "°C";
            this.labTempUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTempValue
            // 
            this.labTempValue.Font = new System.Drawing.Font("微軟正黑體", 20F, System.Drawing.FontStyle.Bold);
            this.labTempValue.Location = new System.Drawing.Point(0, 0);
            this.labTempValue.Name = "labTempValue";
            this.labTempValue.Size = new System.Drawing.Size(80, 37);
            this.labTempValue.TabIndex = 2;
            this.labTempValue.Text = "-";
            this.labTempValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_Hum
            // 
            this.panel_Hum.Controls.Add(this.labHumPM);
            this.panel_Hum.Controls.Add(this.labHumName);
            this.panel_Hum.Controls.Add(this.panel_HumTop);
            this.panel_Hum.Location = new System.Drawing.Point(165, 0);
            this.panel_Hum.Name = "panel_Hum";
            this.panel_Hum.Size = new System.Drawing.Size(160, 90);
            this.panel_Hum.TabIndex = 3;
            // 
            // labHumPM
            // 
            this.labHumPM.Enabled = false;
            this.labHumPM.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labHumPM.Location = new System.Drawing.Point(0, 64);
            this.labHumPM.Name = "labHumPM";
            this.labHumPM.Size = new System.Drawing.Size(160, 10);
            this.labHumPM.TabIndex = 2;
            this.labHumPM.Text = "°C/DP         °F/DP";
            this.labHumPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labHumPM.Visible = false;
            // 
            // labHumName
            // 
            this.labHumName.Font = new System.Drawing.Font("微軟正黑體", 14F);
            this.labHumName.Location = new System.Drawing.Point(0, 37);
            this.labHumName.Name = "labHumName";
            this.labHumName.Size = new System.Drawing.Size(160, 27);
            this.labHumName.TabIndex = 1;
            this.labHumName.Text = "濕度";
            this.labHumName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_HumTop
            // 
            this.panel_HumTop.Controls.Add(this.labHumUnit);
            this.panel_HumTop.Controls.Add(this.labHumValue);
            this.panel_HumTop.Location = new System.Drawing.Point(0, 0);
            this.panel_HumTop.Name = "panel_HumTop";
            this.panel_HumTop.Size = new System.Drawing.Size(160, 37);
            this.panel_HumTop.TabIndex = 7;
            // 
            // labHumUnit
            // 
            this.labHumUnit.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labHumUnit.Location = new System.Drawing.Point(80, 0);
            this.labHumUnit.Name = "labHumUnit";
            this.labHumUnit.Size = new System.Drawing.Size(80, 37);
            this.labHumUnit.TabIndex = 9;
            this.labHumUnit.Text = "%";
            this.labHumUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHumValue
            // 
            this.labHumValue.Font = new System.Drawing.Font("微軟正黑體", 20F, System.Drawing.FontStyle.Bold);
            this.labHumValue.Location = new System.Drawing.Point(0, 0);
            this.labHumValue.Name = "labHumValue";
            this.labHumValue.Size = new System.Drawing.Size(80, 37);
            this.labHumValue.TabIndex = 2;
            this.labHumValue.Text = "-";
            this.labHumValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btMore
            // 
            this.btMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMore.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMore.Location = new System.Drawing.Point(535, 65);
            this.btMore.Name = "btMore";
            this.btMore.Size = new System.Drawing.Size(35, 25);
            this.btMore.TabIndex = 5;
            this.btMore.Text = "..";
            this.btMore.UseVisualStyleBackColor = true;
            this.btMore.Click += new System.EventHandler(this.btMore_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel2_Center);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 141);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(580, 100);
            this.panel2.TabIndex = 6;
            // 
            // panel2_Center
            // 
            this.panel2_Center.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2_Center.Controls.Add(this.btMore);
            this.panel2_Center.Controls.Add(this.panel_PM25);
            this.panel2_Center.Controls.Add(this.panel_O2);
            this.panel2_Center.Controls.Add(this.panel_CO2);
            this.panel2_Center.Controls.Add(this.panel_CO);
            this.panel2_Center.Location = new System.Drawing.Point(5, 5);
            this.panel2_Center.Name = "panel2_Center";
            this.panel2_Center.Size = new System.Drawing.Size(570, 90);
            this.panel2_Center.TabIndex = 0;
            // 
            // panel_PM25
            // 
            this.panel_PM25.Controls.Add(this.labPM25Unit);
            this.panel_PM25.Controls.Add(this.labPM25Value);
            this.panel_PM25.Controls.Add(this.labPM25Name);
            this.panel_PM25.Location = new System.Drawing.Point(330, 0);
            this.panel_PM25.Name = "panel_PM25";
            this.panel_PM25.Size = new System.Drawing.Size(110, 80);
            this.panel_PM25.TabIndex = 3;
            // 
            // labPM25Unit
            // 
            this.labPM25Unit.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.labPM25Unit.Location = new System.Drawing.Point(71, 40);
            this.labPM25Unit.Name = "labPM25Unit";
            this.labPM25Unit.Size = new System.Drawing.Size(55, 40);
            this.labPM25Unit.TabIndex = 4;
            this.labPM25Unit.Text = "μg/m³";
            this.labPM25Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPM25Value
            // 
            this.labPM25Value.Font = new System.Drawing.Font("微軟正黑體", 14F, System.Drawing.FontStyle.Bold);
            this.labPM25Value.Location = new System.Drawing.Point(0, 40);
            this.labPM25Value.Name = "labPM25Value";
            this.labPM25Value.Size = new System.Drawing.Size(80, 40);
            this.labPM25Value.TabIndex = 3;
            this.labPM25Value.Text = "-";
            this.labPM25Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPM25Name
            // 
            this.labPM25Name.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labPM25Name.Location = new System.Drawing.Point(0, 0);
            this.labPM25Name.Name = "labPM25Name";
            this.labPM25Name.Size = new System.Drawing.Size(110, 40);
            this.labPM25Name.TabIndex = 2;
            this.labPM25Name.Text = "PM2.5";
            this.labPM25Name.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panel_O2
            // 
            this.panel_O2.Controls.Add(this.labO2Unit);
            this.panel_O2.Controls.Add(this.labO2Value);
            this.panel_O2.Controls.Add(this.labO2Name);
            this.panel_O2.Location = new System.Drawing.Point(220, 0);
            this.panel_O2.Name = "panel_O2";
            this.panel_O2.Size = new System.Drawing.Size(110, 80);
            this.panel_O2.TabIndex = 2;
            // 
            // labO2Unit
            // 
            this.labO2Unit.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.labO2Unit.Location = new System.Drawing.Point(80, 40);
            this.labO2Unit.Name = "labO2Unit";
            this.labO2Unit.Size = new System.Drawing.Size(30, 40);
            this.labO2Unit.TabIndex = 4;
            this.labO2Unit.Text = "%";
            this.labO2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labO2Value
            // 
            this.labO2Value.Font = new System.Drawing.Font("微軟正黑體", 14F, System.Drawing.FontStyle.Bold);
            this.labO2Value.Location = new System.Drawing.Point(0, 40);
            this.labO2Value.Name = "labO2Value";
            this.labO2Value.Size = new System.Drawing.Size(80, 40);
            this.labO2Value.TabIndex = 3;
            this.labO2Value.Text = "-";
            this.labO2Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labO2Name
            // 
            this.labO2Name.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labO2Name.Location = new System.Drawing.Point(0, 0);
            this.labO2Name.Name = "labO2Name";
            this.labO2Name.Size = new System.Drawing.Size(110, 40);
            this.labO2Name.TabIndex = 2;
            this.labO2Name.Text = "O2";
            this.labO2Name.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panel_CO2
            // 
            this.panel_CO2.Controls.Add(this.labCO2Unit);
            this.panel_CO2.Controls.Add(this.labCO2Value);
            this.panel_CO2.Controls.Add(this.labCO2Name);
            this.panel_CO2.Location = new System.Drawing.Point(110, 0);
            this.panel_CO2.Name = "panel_CO2";
            this.panel_CO2.Size = new System.Drawing.Size(110, 80);
            this.panel_CO2.TabIndex = 1;
            // 
            // labCO2Unit
            // 
            this.labCO2Unit.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.labCO2Unit.Location = new System.Drawing.Point(70, 40);
            this.labCO2Unit.Name = "labCO2Unit";
            this.labCO2Unit.Size = new System.Drawing.Size(40, 40);
            this.labCO2Unit.TabIndex = 4;
            this.labCO2Unit.Text = "Ppm";
            this.labCO2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCO2Value
            // 
            this.labCO2Value.Font = new System.Drawing.Font("微軟正黑體", 14F, System.Drawing.FontStyle.Bold);
            this.labCO2Value.Location = new System.Drawing.Point(0, 40);
            this.labCO2Value.Name = "labCO2Value";
            this.labCO2Value.Size = new System.Drawing.Size(70, 40);
            this.labCO2Value.TabIndex = 3;
            this.labCO2Value.Text = "-";
            this.labCO2Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCO2Name
            // 
            this.labCO2Name.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labCO2Name.Location = new System.Drawing.Point(0, 0);
            this.labCO2Name.Name = "labCO2Name";
            this.labCO2Name.Size = new System.Drawing.Size(110, 40);
            this.labCO2Name.TabIndex = 2;
            this.labCO2Name.Text = "CO2";
            this.labCO2Name.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panel_CO
            // 
            this.panel_CO.Controls.Add(this.labCOUnit);
            this.panel_CO.Controls.Add(this.labCOValue);
            this.panel_CO.Controls.Add(this.labCOName);
            this.panel_CO.Location = new System.Drawing.Point(0, 0);
            this.panel_CO.Name = "panel_CO";
            this.panel_CO.Size = new System.Drawing.Size(110, 80);
            this.panel_CO.TabIndex = 0;
            // 
            // labCOUnit
            // 
            this.labCOUnit.Font = new System.Drawing.Font("微軟正黑體", 9F);
            this.labCOUnit.Location = new System.Drawing.Point(70, 40);
            this.labCOUnit.Name = "labCOUnit";
            this.labCOUnit.Size = new System.Drawing.Size(40, 40);
            this.labCOUnit.TabIndex = 4;
            this.labCOUnit.Text = "Ppm";
            this.labCOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCOValue
            // 
            this.labCOValue.Font = new System.Drawing.Font("微軟正黑體", 14F, System.Drawing.FontStyle.Bold);
            this.labCOValue.Location = new System.Drawing.Point(0, 40);
            this.labCOValue.Name = "labCOValue";
            this.labCOValue.Size = new System.Drawing.Size(70, 40);
            this.labCOValue.TabIndex = 3;
            this.labCOValue.Text = "-";
            this.labCOValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCOName
            // 
            this.labCOName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labCOName.Location = new System.Drawing.Point(0, 0);
            this.labCOName.Name = "labCOName";
            this.labCOName.Size = new System.Drawing.Size(110, 40);
            this.labCOName.TabIndex = 2;
            this.labCOName.Text = "CO";
            this.labCOName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel3_Center);
            this.panel3.Location = new System.Drawing.Point(0, 241);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(550, 621);
            this.panel3.TabIndex = 7;
            // 
            // panel3_Center
            // 
            this.panel3_Center.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3_Center.Controls.Add(this.panel_PC75_10);
            this.panel3_Center.Controls.Add(this.panel_PC5_75);
            this.panel3_Center.Controls.Add(this.panel_PC25_5);
            this.panel3_Center.Controls.Add(this.panel_PC1_25);
            this.panel3_Center.Controls.Add(this.panel_PC05_1);
            this.panel3_Center.Controls.Add(this.panel_PC03_05);
            this.panel3_Center.Controls.Add(this.panel_PM10);
            this.panel3_Center.Controls.Add(this.panel_PM1);
            this.panel3_Center.Controls.Add(this.panel_AccumPreci);
            this.panel3_Center.Controls.Add(this.panel_Illuminance);
            this.panel3_Center.Controls.Add(this.panel_Sealevel);
            this.panel3_Center.Controls.Add(this.panel_PreInt);
            this.panel3_Center.Controls.Add(this.panel_AirPressure);
            this.panel3_Center.Controls.Add(this.panel_WindDirection);
            this.panel3_Center.Controls.Add(this.panel_WindSpeed);
            this.panel3_Center.Controls.Add(this.panel_HCHO);
            this.panel3_Center.Controls.Add(this.panel_NH3);
            this.panel3_Center.Controls.Add(this.panel_H2S);
            this.panel3_Center.Controls.Add(this.panel_TVOC);
            this.panel3_Center.Location = new System.Drawing.Point(5, 5);
            this.panel3_Center.Name = "panel3_Center";
            this.panel3_Center.Size = new System.Drawing.Size(570, 572);
            this.panel3_Center.TabIndex = 1;
            // 
            // panel_PC75_10
            // 
            this.panel_PC75_10.Controls.Add(this.labPC75_10Value);
            this.panel_PC75_10.Controls.Add(this.labPC75_10Name);
            this.panel_PC75_10.Location = new System.Drawing.Point(0, 450);
            this.panel_PC75_10.Name = "panel_PC75_10";
            this.panel_PC75_10.Size = new System.Drawing.Size(260, 50);
            this.panel_PC75_10.TabIndex = 15;
            // 
            // labPC75_10Value
            // 
            this.labPC75_10Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPC75_10Value.Location = new System.Drawing.Point(180, 0);
            this.labPC75_10Value.Name = "labPC75_10Value";
            this.labPC75_10Value.Size = new System.Drawing.Size(80, 50);
            this.labPC75_10Value.TabIndex = 3;
            this.labPC75_10Value.Text = "-";
            this.labPC75_10Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPC75_10Name
            // 
            this.labPC75_10Name.Font = new System.Drawing.Font("微軟正黑體", 10F);
            this.labPC75_10Name.Location = new System.Drawing.Point(0, 0);
            this.labPC75_10Name.Name = "labPC75_10Name";
            this.labPC75_10Name.Size = new System.Drawing.Size(180, 50);
            this.labPC75_10Name.TabIndex = 2;
            this.labPC75_10Name.Text = "7.5~10.0μm";
            this.labPC75_10Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_PC5_75
            // 
            this.panel_PC5_75.Controls.Add(this.labPC5_75Value);
            this.panel_PC5_75.Controls.Add(this.labPC5_75Name);
            this.panel_PC5_75.Location = new System.Drawing.Point(260, 400);
            this.panel_PC5_75.Name = "panel_PC5_75";
            this.panel_PC5_75.Size = new System.Drawing.Size(260, 50);
            this.panel_PC5_75.TabIndex = 14;
            // 
            // labPC5_75Value
            // 
            this.labPC5_75Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPC5_75Value.Location = new System.Drawing.Point(180, 0);
            this.labPC5_75Value.Name = "labPC5_75Value";
            this.labPC5_75Value.Size = new System.Drawing.Size(80, 50);
            this.labPC5_75Value.TabIndex = 3;
            this.labPC5_75Value.Text = "-";
            this.labPC5_75Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPC5_75Name
            // 
            this.labPC5_75Name.Font = new System.Drawing.Font("微軟正黑體", 10F);
            this.labPC5_75Name.Location = new System.Drawing.Point(0, 0);
            this.labPC5_75Name.Name = "labPC5_75Name";
            this.labPC5_75Name.Size = new System.Drawing.Size(180, 50);
            this.labPC5_75Name.TabIndex = 2;
            this.labPC5_75Name.Text = "5.0~7.5μm";
            this.labPC5_75Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_PC25_5
            // 
            this.panel_PC25_5.Controls.Add(this.labPC25_5Value);
            this.panel_PC25_5.Controls.Add(this.labPC25_5Name);
            this.panel_PC25_5.Location = new System.Drawing.Point(0, 400);
            this.panel_PC25_5.Name = "panel_PC25_5";
            this.panel_PC25_5.Size = new System.Drawing.Size(260, 50);
            this.panel_PC25_5.TabIndex = 14;
            // 
            // labPC25_5Value
            // 
            this.labPC25_5Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPC25_5Value.Location = new System.Drawing.Point(180, 0);
            this.labPC25_5Value.Name = "labPC25_5Value";
            this.labPC25_5Value.Size = new System.Drawing.Size(80, 50);
            this.labPC25_5Value.TabIndex = 3;
            this.labPC25_5Value.Text = "-";
            this.labPC25_5Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPC25_5Name
            // 
            this.labPC25_5Name.Font = new System.Drawing.Font("微軟正黑體", 10F);
            this.labPC25_5Name.Location = new System.Drawing.Point(0, 0);
            this.labPC25_5Name.Name = "labPC25_5Name";
            this.labPC25_5Name.Size = new System.Drawing.Size(180, 50);
            this.labPC25_5Name.TabIndex = 2;
            this.labPC25_5Name.Text = "2.5~5.0μm";
            this.labPC25_5Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_PC1_25
            // 
            this.panel_PC1_25.Controls.Add(this.labPC1_25Value);
            this.panel_PC1_25.Controls.Add(this.labPC1_25Name);
            this.panel_PC1_25.Location = new System.Drawing.Point(260, 350);
            this.panel_PC1_25.Name = "panel_PC1_25";
            this.panel_PC1_25.Size = new System.Drawing.Size(260, 50);
            this.panel_PC1_25.TabIndex = 13;
            // 
            // labPC1_25Value
            // 
            this.labPC1_25Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPC1_25Value.Location = new System.Drawing.Point(180, 0);
            this.labPC1_25Value.Name = "labPC1_25Value";
            this.labPC1_25Value.Size = new System.Drawing.Size(80, 50);
            this.labPC1_25Value.TabIndex = 3;
            this.labPC1_25Value.Text = "-";
            this.labPC1_25Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPC1_25Name
            // 
            this.labPC1_25Name.Font = new System.Drawing.Font("微軟正黑體", 10F);
            this.labPC1_25Name.Location = new System.Drawing.Point(0, 0);
            this.labPC1_25Name.Name = "labPC1_25Name";
            this.labPC1_25Name.Size = new System.Drawing.Size(180, 50);
            this.labPC1_25Name.TabIndex = 2;
            this.labPC1_25Name.Text = "1.0~2.5μm";
            this.labPC1_25Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_PC05_1
            // 
            this.panel_PC05_1.Controls.Add(this.labPC05_1Value);
            this.panel_PC05_1.Controls.Add(this.labPC05_1Name);
            this.panel_PC05_1.Location = new System.Drawing.Point(0, 350);
            this.panel_PC05_1.Name = "panel_PC05_1";
            this.panel_PC05_1.Size = new System.Drawing.Size(260, 50);
            this.panel_PC05_1.TabIndex = 13;
            // 
            // labPC05_1Value
            // 
            this.labPC05_1Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPC05_1Value.Location = new System.Drawing.Point(180, 0);
            this.labPC05_1Value.Name = "labPC05_1Value";
            this.labPC05_1Value.Size = new System.Drawing.Size(80, 50);
            this.labPC05_1Value.TabIndex = 3;
            this.labPC05_1Value.Text = "-";
            this.labPC05_1Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPC05_1Name
            // 
            this.labPC05_1Name.Font = new System.Drawing.Font("微軟正黑體", 10F);
            this.labPC05_1Name.Location = new System.Drawing.Point(-1, 0);
            this.labPC05_1Name.Name = "labPC05_1Name";
            this.labPC05_1Name.Size = new System.Drawing.Size(180, 50);
            this.labPC05_1Name.TabIndex = 2;
            this.labPC05_1Name.Text = "0.5~1.0μm";
            this.labPC05_1Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_PC03_05
            // 
            this.panel_PC03_05.Controls.Add(this.labPC03_05Value);
            this.panel_PC03_05.Controls.Add(this.labPC03_05Name);
            this.panel_PC03_05.Location = new System.Drawing.Point(260, 300);
            this.panel_PC03_05.Name = "panel_PC03_05";
            this.panel_PC03_05.Size = new System.Drawing.Size(260, 50);
            this.panel_PC03_05.TabIndex = 13;
            // 
            // labPC03_05Value
            // 
            this.labPC03_05Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPC03_05Value.Location = new System.Drawing.Point(180, 0);
            this.labPC03_05Value.Name = "labPC03_05Value";
            this.labPC03_05Value.Size = new System.Drawing.Size(80, 50);
            this.labPC03_05Value.TabIndex = 3;
            this.labPC03_05Value.Text = "-";
            this.labPC03_05Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPC03_05Name
            // 
            this.labPC03_05Name.Font = new System.Drawing.Font("微軟正黑體", 10F);
            this.labPC03_05Name.Location = new System.Drawing.Point(0, 0);
            this.labPC03_05Name.Name = "labPC03_05Name";
            this.labPC03_05Name.Size = new System.Drawing.Size(180, 50);
            this.labPC03_05Name.TabIndex = 2;
            this.labPC03_05Name.Text = "0.3~0.5μm";
            this.labPC03_05Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_PM10
            // 
            this.panel_PM10.Controls.Add(this.labPM10Unit);
            this.panel_PM10.Controls.Add(this.labPM10Value);
            this.panel_PM10.Controls.Add(this.labPM10Name);
            this.panel_PM10.Location = new System.Drawing.Point(0, 300);
            this.panel_PM10.Name = "panel_PM10";
            this.panel_PM10.Size = new System.Drawing.Size(260, 50);
            this.panel_PM10.TabIndex = 12;
            // 
            // labPM10Unit
            // 
            this.labPM10Unit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPM10Unit.Location = new System.Drawing.Point(205, 0);
            this.labPM10Unit.Name = "labPM10Unit";
            this.labPM10Unit.Size = new System.Drawing.Size(55, 50);
            this.labPM10Unit.TabIndex = 4;
            this.labPM10Unit.Text = "μg/m³";
            this.labPM10Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPM10Value
            // 
            this.labPM10Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPM10Value.Location = new System.Drawing.Point(120, 0);
            this.labPM10Value.Name = "labPM10Value";
            this.labPM10Value.Size = new System.Drawing.Size(80, 50);
            this.labPM10Value.TabIndex = 3;
            this.labPM10Value.Text = "-";
            this.labPM10Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPM10Name
            // 
            this.labPM10Name.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labPM10Name.Location = new System.Drawing.Point(-1, 0);
            this.labPM10Name.Name = "labPM10Name";
            this.labPM10Name.Size = new System.Drawing.Size(120, 50);
            this.labPM10Name.TabIndex = 2;
            this.labPM10Name.Text = "PM10：";
            this.labPM10Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_PM1
            // 
            this.panel_PM1.Controls.Add(this.labPM1Unit);
            this.panel_PM1.Controls.Add(this.labPM1Value);
            this.panel_PM1.Controls.Add(this.labPM1Name);
            this.panel_PM1.Location = new System.Drawing.Point(260, 250);
            this.panel_PM1.Name = "panel_PM1";
            this.panel_PM1.Size = new System.Drawing.Size(260, 50);
            this.panel_PM1.TabIndex = 11;
            // 
            // labPM1Unit
            // 
            this.labPM1Unit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPM1Unit.Location = new System.Drawing.Point(205, 0);
            this.labPM1Unit.Name = "labPM1Unit";
            this.labPM1Unit.Size = new System.Drawing.Size(55, 50);
            this.labPM1Unit.TabIndex = 4;
            this.labPM1Unit.Text = "μg/m³";
            this.labPM1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPM1Value
            // 
            this.labPM1Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPM1Value.Location = new System.Drawing.Point(120, 0);
            this.labPM1Value.Name = "labPM1Value";
            this.labPM1Value.Size = new System.Drawing.Size(80, 50);
            this.labPM1Value.TabIndex = 3;
            this.labPM1Value.Text = "-";
            this.labPM1Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPM1Name
            // 
            this.labPM1Name.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labPM1Name.Location = new System.Drawing.Point(0, 0);
            this.labPM1Name.Name = "labPM1Name";
            this.labPM1Name.Size = new System.Drawing.Size(120, 50);
            this.labPM1Name.TabIndex = 2;
            this.labPM1Name.Text = "PM1.0：";
            this.labPM1Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_AccumPreci
            // 
            this.panel_AccumPreci.Controls.Add(this.labAccumPreciUnit);
            this.panel_AccumPreci.Controls.Add(this.labAccumPreciValue);
            this.panel_AccumPreci.Controls.Add(this.labAccumPreciName);
            this.panel_AccumPreci.Location = new System.Drawing.Point(260, 200);
            this.panel_AccumPreci.Name = "panel_AccumPreci";
            this.panel_AccumPreci.Size = new System.Drawing.Size(260, 50);
            this.panel_AccumPreci.TabIndex = 10;
            // 
            // labAccumPreciUnit
            // 
            this.labAccumPreciUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAccumPreciUnit.Location = new System.Drawing.Point(205, 0);
            this.labAccumPreciUnit.Name = "labAccumPreciUnit";
            this.labAccumPreciUnit.Size = new System.Drawing.Size(55, 50);
            this.labAccumPreciUnit.TabIndex = 4;
            this.labAccumPreciUnit.Text = "mm/hr";
            this.labAccumPreciUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAccumPreciValue
            // 
            this.labAccumPreciValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labAccumPreciValue.Location = new System.Drawing.Point(120, 0);
            this.labAccumPreciValue.Name = "labAccumPreciValue";
            this.labAccumPreciValue.Size = new System.Drawing.Size(80, 50);
            this.labAccumPreciValue.TabIndex = 3;
            this.labAccumPreciValue.Text = "-";
            this.labAccumPreciValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAccumPreciName
            // 
            this.labAccumPreciName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labAccumPreciName.Location = new System.Drawing.Point(0, 0);
            this.labAccumPreciName.Name = "labAccumPreciName";
            this.labAccumPreciName.Size = new System.Drawing.Size(120, 50);
            this.labAccumPreciName.TabIndex = 2;
            this.labAccumPreciName.Text = "累積雨量：";
            this.labAccumPreciName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_Illuminance
            // 
            this.panel_Illuminance.Controls.Add(this.labIlluminanceUnit);
            this.panel_Illuminance.Controls.Add(this.labIlluminanceValue);
            this.panel_Illuminance.Controls.Add(this.labIlluminanceName);
            this.panel_Illuminance.Location = new System.Drawing.Point(0, 250);
            this.panel_Illuminance.Name = "panel_Illuminance";
            this.panel_Illuminance.Size = new System.Drawing.Size(260, 50);
            this.panel_Illuminance.TabIndex = 9;
            // 
            // labIlluminanceUnit
            // 
            this.labIlluminanceUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labIlluminanceUnit.Location = new System.Drawing.Point(205, 0);
            this.labIlluminanceUnit.Name = "labIlluminanceUnit";
            this.labIlluminanceUnit.Size = new System.Drawing.Size(55, 50);
            this.labIlluminanceUnit.TabIndex = 4;
            this.labIlluminanceUnit.Text = "Lux";
            this.labIlluminanceUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labIlluminanceValue
            // 
            this.labIlluminanceValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labIlluminanceValue.Location = new System.Drawing.Point(120, 0);
            this.labIlluminanceValue.Name = "labIlluminanceValue";
            this.labIlluminanceValue.Size = new System.Drawing.Size(80, 50);
            this.labIlluminanceValue.TabIndex = 3;
            this.labIlluminanceValue.Text = "-";
            this.labIlluminanceValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIlluminanceName
            // 
            this.labIlluminanceName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labIlluminanceName.Location = new System.Drawing.Point(0, 0);
            this.labIlluminanceName.Name = "labIlluminanceName";
            this.labIlluminanceName.Size = new System.Drawing.Size(120, 50);
            this.labIlluminanceName.TabIndex = 2;
            this.labIlluminanceName.Text = "照度：";
            this.labIlluminanceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_Sealevel
            // 
            this.panel_Sealevel.Controls.Add(this.labSealevelUnit);
            this.panel_Sealevel.Controls.Add(this.labSealevelValue);
            this.panel_Sealevel.Controls.Add(this.labSealevelName);
            this.panel_Sealevel.Location = new System.Drawing.Point(260, 150);
            this.panel_Sealevel.Name = "panel_Sealevel";
            this.panel_Sealevel.Size = new System.Drawing.Size(260, 50);
            this.panel_Sealevel.TabIndex = 8;
            // 
            // labSealevelUnit
            // 
            this.labSealevelUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labSealevelUnit.Location = new System.Drawing.Point(205, 0);
            this.labSealevelUnit.Name = "labSealevelUnit";
            this.labSealevelUnit.Size = new System.Drawing.Size(55, 50);
            this.labSealevelUnit.TabIndex = 4;
            this.labSealevelUnit.Text = "hPa";
            this.labSealevelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labSealevelValue
            // 
            this.labSealevelValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labSealevelValue.Location = new System.Drawing.Point(120, 0);
            this.labSealevelValue.Name = "labSealevelValue";
            this.labSealevelValue.Size = new System.Drawing.Size(85, 50);
            this.labSealevelValue.TabIndex = 3;
            this.labSealevelValue.Text = "-";
            this.labSealevelValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSealevelName
            // 
            this.labSealevelName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labSealevelName.Location = new System.Drawing.Point(0, 0);
            this.labSealevelName.Name = "labSealevelName";
            this.labSealevelName.Size = new System.Drawing.Size(120, 50);
            this.labSealevelName.TabIndex = 2;
            this.labSealevelName.Text = "海平面氣壓：";
            this.labSealevelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_PreInt
            // 
            this.panel_PreInt.Controls.Add(this.labPreIntUnit);
            this.panel_PreInt.Controls.Add(this.labPreIntValue);
            this.panel_PreInt.Controls.Add(this.labPreIntName);
            this.panel_PreInt.Location = new System.Drawing.Point(0, 200);
            this.panel_PreInt.Name = "panel_PreInt";
            this.panel_PreInt.Size = new System.Drawing.Size(260, 50);
            this.panel_PreInt.TabIndex = 7;
            // 
            // labPreIntUnit
            // 
            this.labPreIntUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPreIntUnit.Location = new System.Drawing.Point(205, 0);
            this.labPreIntUnit.Name = "labPreIntUnit";
            this.labPreIntUnit.Size = new System.Drawing.Size(55, 50);
            this.labPreIntUnit.TabIndex = 4;
            this.labPreIntUnit.Text = "mm/h";
            this.labPreIntUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPreIntValue
            // 
            this.labPreIntValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labPreIntValue.Location = new System.Drawing.Point(120, 0);
            this.labPreIntValue.Name = "labPreIntValue";
            this.labPreIntValue.Size = new System.Drawing.Size(80, 50);
            this.labPreIntValue.TabIndex = 3;
            this.labPreIntValue.Text = "-";
            this.labPreIntValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPreIntName
            // 
            this.labPreIntName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labPreIntName.Location = new System.Drawing.Point(0, 0);
            this.labPreIntName.Name = "labPreIntName";
            this.labPreIntName.Size = new System.Drawing.Size(120, 50);
            this.labPreIntName.TabIndex = 2;
            this.labPreIntName.Text = "雨強：";
            this.labPreIntName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_AirPressure
            // 
            this.panel_AirPressure.Controls.Add(this.labAirPressureUnit);
            this.panel_AirPressure.Controls.Add(this.labAirPressureValue);
            this.panel_AirPressure.Controls.Add(this.labAirPressureName);
            this.panel_AirPressure.Location = new System.Drawing.Point(0, 150);
            this.panel_AirPressure.Name = "panel_AirPressure";
            this.panel_AirPressure.Size = new System.Drawing.Size(260, 50);
            this.panel_AirPressure.TabIndex = 6;
            // 
            // labAirPressureUnit
            // 
            this.labAirPressureUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAirPressureUnit.Location = new System.Drawing.Point(205, 0);
            this.labAirPressureUnit.Name = "labAirPressureUnit";
            this.labAirPressureUnit.Size = new System.Drawing.Size(55, 50);
            this.labAirPressureUnit.TabIndex = 4;
            this.labAirPressureUnit.Text = "hPa";
            this.labAirPressureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAirPressureValue
            // 
            this.labAirPressureValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labAirPressureValue.Location = new System.Drawing.Point(120, 0);
            this.labAirPressureValue.Name = "labAirPressureValue";
            this.labAirPressureValue.Size = new System.Drawing.Size(85, 50);
            this.labAirPressureValue.TabIndex = 3;
            this.labAirPressureValue.Text = "-";
            this.labAirPressureValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labAirPressureName
            // 
            this.labAirPressureName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labAirPressureName.Location = new System.Drawing.Point(0, 0);
            this.labAirPressureName.Name = "labAirPressureName";
            this.labAirPressureName.Size = new System.Drawing.Size(120, 50);
            this.labAirPressureName.TabIndex = 2;
            this.labAirPressureName.Text = "大氣壓力：";
            this.labAirPressureName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_WindDirection
            // 
            this.panel_WindDirection.Controls.Add(this.labWindDirectionUnit);
            this.panel_WindDirection.Controls.Add(this.labWindDirectionValue);
            this.panel_WindDirection.Controls.Add(this.labWindDirectionName);
            this.panel_WindDirection.Location = new System.Drawing.Point(260, 100);
            this.panel_WindDirection.Name = "panel_WindDirection";
            this.panel_WindDirection.Size = new System.Drawing.Size(260, 50);
            this.panel_WindDirection.TabIndex = 5;
            // 
            // labWindDirectionUnit
            // 
            this.labWindDirectionUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labWindDirectionUnit.Location = new System.Drawing.Point(205, 0);
            this.labWindDirectionUnit.Name = "labWindDirectionUnit";
            this.labWindDirectionUnit.Size = new System.Drawing.Size(55, 50);
            this.labWindDirectionUnit.TabIndex = 4;
            this.labWindDirectionUnit.Text = "Degree";
            this.labWindDirectionUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labWindDirectionValue
            // 
            this.labWindDirectionValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labWindDirectionValue.Location = new System.Drawing.Point(120, 0);
            this.labWindDirectionValue.Name = "labWindDirectionValue";
            this.labWindDirectionValue.Size = new System.Drawing.Size(80, 50);
            this.labWindDirectionValue.TabIndex = 3;
            this.labWindDirectionValue.Text = "-";
            this.labWindDirectionValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWindDirectionName
            // 
            this.labWindDirectionName.AutoEllipsis = true;
            this.labWindDirectionName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labWindDirectionName.Location = new System.Drawing.Point(0, 0);
            this.labWindDirectionName.Name = "labWindDirectionName";
            this.labWindDirectionName.Size = new System.Drawing.Size(120, 50);
            this.labWindDirectionName.TabIndex = 2;
            this.labWindDirectionName.Text = "風向：";
            this.labWindDirectionName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_WindSpeed
            // 
            this.panel_WindSpeed.Controls.Add(this.labWindSpeedUnit);
            this.panel_WindSpeed.Controls.Add(this.labWindSpeedValue);
            this.panel_WindSpeed.Controls.Add(this.labWindSpeedName);
            this.panel_WindSpeed.Location = new System.Drawing.Point(0, 100);
            this.panel_WindSpeed.Name = "panel_WindSpeed";
            this.panel_WindSpeed.Size = new System.Drawing.Size(260, 50);
            this.panel_WindSpeed.TabIndex = 4;
            // 
            // labWindSpeedUnit
            // 
            this.labWindSpeedUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labWindSpeedUnit.Location = new System.Drawing.Point(205, 0);
            this.labWindSpeedUnit.Name = "labWindSpeedUnit";
            this.labWindSpeedUnit.Size = new System.Drawing.Size(55, 50);
            this.labWindSpeedUnit.TabIndex = 4;
            this.labWindSpeedUnit.Text = "M/s";
            this.labWindSpeedUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labWindSpeedValue
            // 
            this.labWindSpeedValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labWindSpeedValue.Location = new System.Drawing.Point(120, 0);
            this.labWindSpeedValue.Name = "labWindSpeedValue";
            this.labWindSpeedValue.Size = new System.Drawing.Size(80, 50);
            this.labWindSpeedValue.TabIndex = 3;
            this.labWindSpeedValue.Text = "-";
            this.labWindSpeedValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWindSpeedName
            // 
            this.labWindSpeedName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labWindSpeedName.Location = new System.Drawing.Point(0, 0);
            this.labWindSpeedName.Name = "labWindSpeedName";
            this.labWindSpeedName.Size = new System.Drawing.Size(120, 50);
            this.labWindSpeedName.TabIndex = 2;
            this.labWindSpeedName.Text = "風速：";
            this.labWindSpeedName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_HCHO
            // 
            this.panel_HCHO.Controls.Add(this.labHCHOUnit);
            this.panel_HCHO.Controls.Add(this.labHCHOValue);
            this.panel_HCHO.Controls.Add(this.labHCHOName);
            this.panel_HCHO.Location = new System.Drawing.Point(260, 50);
            this.panel_HCHO.Name = "panel_HCHO";
            this.panel_HCHO.Size = new System.Drawing.Size(260, 50);
            this.panel_HCHO.TabIndex = 3;
            // 
            // labHCHOUnit
            // 
            this.labHCHOUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labHCHOUnit.Location = new System.Drawing.Point(205, 0);
            this.labHCHOUnit.Name = "labHCHOUnit";
            this.labHCHOUnit.Size = new System.Drawing.Size(55, 50);
            this.labHCHOUnit.TabIndex = 4;
            this.labHCHOUnit.Text = "PPM";
            this.labHCHOUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labHCHOValue
            // 
            this.labHCHOValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labHCHOValue.Location = new System.Drawing.Point(120, 0);
            this.labHCHOValue.Name = "labHCHOValue";
            this.labHCHOValue.Size = new System.Drawing.Size(80, 50);
            this.labHCHOValue.TabIndex = 3;
            this.labHCHOValue.Text = "-";
            this.labHCHOValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labHCHOName
            // 
            this.labHCHOName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labHCHOName.Location = new System.Drawing.Point(0, 0);
            this.labHCHOName.Name = "labHCHOName";
            this.labHCHOName.Size = new System.Drawing.Size(120, 50);
            this.labHCHOName.TabIndex = 2;
            this.labHCHOName.Text = "HCHO：";
            this.labHCHOName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_NH3
            // 
            this.panel_NH3.Controls.Add(this.labNH3Unit);
            this.panel_NH3.Controls.Add(this.labNH3Value);
            this.panel_NH3.Controls.Add(this.labNH3Name);
            this.panel_NH3.Location = new System.Drawing.Point(0, 50);
            this.panel_NH3.Name = "panel_NH3";
            this.panel_NH3.Size = new System.Drawing.Size(260, 50);
            this.panel_NH3.TabIndex = 2;
            // 
            // labNH3Unit
            // 
            this.labNH3Unit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labNH3Unit.Location = new System.Drawing.Point(205, 0);
            this.labNH3Unit.Name = "labNH3Unit";
            this.labNH3Unit.Size = new System.Drawing.Size(55, 50);
            this.labNH3Unit.TabIndex = 4;
            this.labNH3Unit.Text = "Ppm";
            this.labNH3Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labNH3Value
            // 
            this.labNH3Value.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labNH3Value.Location = new System.Drawing.Point(120, 0);
            this.labNH3Value.Name = "labNH3Value";
            this.labNH3Value.Size = new System.Drawing.Size(80, 50);
            this.labNH3Value.TabIndex = 3;
            this.labNH3Value.Text = "-";
            this.labNH3Value.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labNH3Name
            // 
            this.labNH3Name.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labNH3Name.Location = new System.Drawing.Point(0, 0);
            this.labNH3Name.Name = "labNH3Name";
            this.labNH3Name.Size = new System.Drawing.Size(120, 50);
            this.labNH3Name.TabIndex = 2;
            this.labNH3Name.Text = "NH３：";
            this.labNH3Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_H2S
            // 
            this.panel_H2S.Controls.Add(this.labH2SUnit);
            this.panel_H2S.Controls.Add(this.labH2SValue);
            this.panel_H2S.Controls.Add(this.labH2SName);
            this.panel_H2S.Location = new System.Drawing.Point(260, 0);
            this.panel_H2S.Name = "panel_H2S";
            this.panel_H2S.Size = new System.Drawing.Size(260, 50);
            this.panel_H2S.TabIndex = 1;
            // 
            // labH2SUnit
            // 
            this.labH2SUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labH2SUnit.Location = new System.Drawing.Point(205, 0);
            this.labH2SUnit.Name = "labH2SUnit";
            this.labH2SUnit.Size = new System.Drawing.Size(55, 50);
            this.labH2SUnit.TabIndex = 4;
            this.labH2SUnit.Text = "Ppm";
            this.labH2SUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labH2SValue
            // 
            this.labH2SValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labH2SValue.Location = new System.Drawing.Point(120, 0);
            this.labH2SValue.Name = "labH2SValue";
            this.labH2SValue.Size = new System.Drawing.Size(80, 50);
            this.labH2SValue.TabIndex = 3;
            this.labH2SValue.Text = "-";
            this.labH2SValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labH2SName
            // 
            this.labH2SName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labH2SName.Location = new System.Drawing.Point(0, 0);
            this.labH2SName.Name = "labH2SName";
            this.labH2SName.Size = new System.Drawing.Size(120, 50);
            this.labH2SName.TabIndex = 2;
            this.labH2SName.Text = "H２S　：　";
            this.labH2SName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_TVOC
            // 
            this.panel_TVOC.Controls.Add(this.labTVOCUnit);
            this.panel_TVOC.Controls.Add(this.labTVOCValue);
            this.panel_TVOC.Controls.Add(this.labTVOCName);
            this.panel_TVOC.Location = new System.Drawing.Point(0, 0);
            this.panel_TVOC.Name = "panel_TVOC";
            this.panel_TVOC.Size = new System.Drawing.Size(260, 50);
            this.panel_TVOC.TabIndex = 0;
            // 
            // labTVOCUnit
            // 
            this.labTVOCUnit.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labTVOCUnit.Location = new System.Drawing.Point(205, 0);
            this.labTVOCUnit.Name = "labTVOCUnit";
            this.labTVOCUnit.Size = new System.Drawing.Size(55, 50);
            this.labTVOCUnit.TabIndex = 4;
            this.labTVOCUnit.Text = "PPM";
            this.labTVOCUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labTVOCValue
            // 
            this.labTVOCValue.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold);
            this.labTVOCValue.Location = new System.Drawing.Point(120, 0);
            this.labTVOCValue.Name = "labTVOCValue";
            this.labTVOCValue.Size = new System.Drawing.Size(80, 50);
            this.labTVOCValue.TabIndex = 3;
            this.labTVOCValue.Text = "-";
            this.labTVOCValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTVOCName
            // 
            this.labTVOCName.Font = new System.Drawing.Font("微軟正黑體", 12F);
            this.labTVOCName.Location = new System.Drawing.Point(0, 0);
            this.labTVOCName.Name = "labTVOCName";
            this.labTVOCName.Size = new System.Drawing.Size(120, 50);
            this.labTVOCName.TabIndex = 2;
            this.labTVOCName.Text = "TVOC：";
            this.labTVOCName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyTextboard3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTop);
            this.Name = "MyTextboard3";
            this.Size = new System.Drawing.Size(580, 862);
            this.panelTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_DewPoint.ResumeLayout(false);
            this.panel_DewPointTop.ResumeLayout(false);
            this.panel_Temp.ResumeLayout(false);
            this.panel_TempTop.ResumeLayout(false);
            this.panel_Hum.ResumeLayout(false);
            this.panel_HumTop.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2_Center.ResumeLayout(false);
            this.panel_PM25.ResumeLayout(false);
            this.panel_O2.ResumeLayout(false);
            this.panel_CO2.ResumeLayout(false);
            this.panel_CO.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3_Center.ResumeLayout(false);
            this.panel_PC75_10.ResumeLayout(false);
            this.panel_PC5_75.ResumeLayout(false);
            this.panel_PC25_5.ResumeLayout(false);
            this.panel_PC1_25.ResumeLayout(false);
            this.panel_PC05_1.ResumeLayout(false);
            this.panel_PC03_05.ResumeLayout(false);
            this.panel_PM10.ResumeLayout(false);
            this.panel_PM1.ResumeLayout(false);
            this.panel_AccumPreci.ResumeLayout(false);
            this.panel_Illuminance.ResumeLayout(false);
            this.panel_Sealevel.ResumeLayout(false);
            this.panel_PreInt.ResumeLayout(false);
            this.panel_AirPressure.ResumeLayout(false);
            this.panel_WindDirection.ResumeLayout(false);
            this.panel_WindSpeed.ResumeLayout(false);
            this.panel_HCHO.ResumeLayout(false);
            this.panel_NH3.ResumeLayout(false);
            this.panel_H2S.ResumeLayout(false);
            this.panel_TVOC.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 變數名稱

        private System.Windows.Forms.Label labModuleName;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_DewPoint;
        private System.Windows.Forms.Label labDewPointName;
        private System.Windows.Forms.Panel panel_DewPointTop;
        private System.Windows.Forms.Label labDewPointUnit;
        private System.Windows.Forms.Label labDewPointValue;
        private System.Windows.Forms.Panel panel_Temp;
        private System.Windows.Forms.Label labTempPM;
        private System.Windows.Forms.Label labTempName;
        private System.Windows.Forms.Panel panel_TempTop;
        private System.Windows.Forms.Label labTempUnit;
        private System.Windows.Forms.Label labTempValue;
        private System.Windows.Forms.Panel panel_Hum;
        private System.Windows.Forms.Label labHumPM;
        private System.Windows.Forms.Label labHumName;
        private System.Windows.Forms.Panel panel_HumTop;
        private System.Windows.Forms.Label labHumUnit;
        private System.Windows.Forms.Label labHumValue;
        private System.Windows.Forms.Button btMore;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel2_Center;
        private System.Windows.Forms.Panel panel_PM25;
        private System.Windows.Forms.Label labPM25Unit;
        private System.Windows.Forms.Label labPM25Value;
        private System.Windows.Forms.Label labPM25Name;
        private System.Windows.Forms.Panel panel_O2;
        private System.Windows.Forms.Label labO2Unit;
        private System.Windows.Forms.Label labO2Value;
        private System.Windows.Forms.Label labO2Name;
        private System.Windows.Forms.Panel panel_CO2;
        private System.Windows.Forms.Label labCO2Unit;
        private System.Windows.Forms.Label labCO2Value;
        private System.Windows.Forms.Label labCO2Name;
        private System.Windows.Forms.Panel panel_CO;
        private System.Windows.Forms.Label labCOUnit;
        private System.Windows.Forms.Label labCOValue;
        private System.Windows.Forms.Label labCOName;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel3_Center;
        private System.Windows.Forms.Panel panel_TVOC;
        private System.Windows.Forms.Label labTVOCUnit;
        private System.Windows.Forms.Label labTVOCValue;
        private System.Windows.Forms.Label labTVOCName;
        private System.Windows.Forms.Panel panel_H2S;
        private System.Windows.Forms.Label labH2SUnit;
        private System.Windows.Forms.Label labH2SValue;
        private System.Windows.Forms.Label labH2SName;
        private System.Windows.Forms.Panel panel_NH3;
        private System.Windows.Forms.Label labNH3Unit;
        private System.Windows.Forms.Label labNH3Value;
        private System.Windows.Forms.Label labNH3Name;
        private System.Windows.Forms.Panel panel_HCHO;
        private System.Windows.Forms.Label labHCHOUnit;
        private System.Windows.Forms.Label labHCHOValue;
        private System.Windows.Forms.Label labHCHOName;
        private System.Windows.Forms.Panel panel_WindSpeed;
        private System.Windows.Forms.Label labWindSpeedUnit;
        private System.Windows.Forms.Label labWindSpeedValue;
        private System.Windows.Forms.Label labWindSpeedName;
        private System.Windows.Forms.Panel panel_WindDirection;
        private System.Windows.Forms.Label labWindDirectionUnit;
        private System.Windows.Forms.Label labWindDirectionValue;
        private System.Windows.Forms.Label labWindDirectionName;
        private System.Windows.Forms.Panel panel_AirPressure;
        private System.Windows.Forms.Label labAirPressureUnit;
        private System.Windows.Forms.Label labAirPressureValue;
        private System.Windows.Forms.Label labAirPressureName;
        private System.Windows.Forms.Panel panel_Sealevel;
        private System.Windows.Forms.Label labSealevelUnit;
        private System.Windows.Forms.Label labSealevelValue;
        private System.Windows.Forms.Label labSealevelName;
        private System.Windows.Forms.Panel panel_PreInt;
        private System.Windows.Forms.Label labPreIntUnit;
        private System.Windows.Forms.Label labPreIntValue;
        private System.Windows.Forms.Label labPreIntName;
        private System.Windows.Forms.Panel panel_Illuminance;
        private System.Windows.Forms.Label labIlluminanceUnit;
        private System.Windows.Forms.Label labIlluminanceValue;
        private System.Windows.Forms.Label labIlluminanceName;
        private System.Windows.Forms.Panel panel_AccumPreci;
        private System.Windows.Forms.Label labAccumPreciUnit;
        private System.Windows.Forms.Label labAccumPreciValue;
        private System.Windows.Forms.Label labAccumPreciName;
        private System.Windows.Forms.Panel panel_PM1;
        private System.Windows.Forms.Label labPM1Unit;
        private System.Windows.Forms.Label labPM1Value;
        private System.Windows.Forms.Label labPM1Name;
        private System.Windows.Forms.Panel panel_PM10;
        private System.Windows.Forms.Label labPM10Unit;
        private System.Windows.Forms.Label labPM10Value;
        private System.Windows.Forms.Label labPM10Name;
        private System.Windows.Forms.Panel panel_PC05_1;
        private System.Windows.Forms.Label labPC05_1Value;
        private System.Windows.Forms.Label labPC05_1Name;
        private System.Windows.Forms.Panel panel_PC03_05;
        private System.Windows.Forms.Label labPC03_05Value;
        private System.Windows.Forms.Label labPC03_05Name;
        private System.Windows.Forms.Panel panel_PC75_10;
        private System.Windows.Forms.Label labPC75_10Value;
        private System.Windows.Forms.Label labPC75_10Name;
        private System.Windows.Forms.Panel panel_PC5_75;
        private System.Windows.Forms.Label labPC5_75Value;
        private System.Windows.Forms.Label labPC5_75Name;
        private System.Windows.Forms.Panel panel_PC25_5;
        private System.Windows.Forms.Label labPC25_5Value;
        private System.Windows.Forms.Label labPC25_5Name;
        private System.Windows.Forms.Panel panel_PC1_25;
        private System.Windows.Forms.Label labPC1_25Value;
        private System.Windows.Forms.Label labPC1_25Name;
        #endregion
	}
}
