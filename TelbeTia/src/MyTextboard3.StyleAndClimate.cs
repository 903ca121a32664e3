/*
 * Sets the colours and the shown readings of a WinForms board of labelled climate and gas
 * readings. SetBoardStyle recolours its panels and labels for one of two named themes. The
 * properties expose each reading as a name, value, unit, visibility flag and alarm colour, each
 * backed directly by a label or a panel. Setters for names, values, the status text and the PM
 * texts marshal onto the UI thread through Invoke; colour, unit and visibility setters and every
 * getter touch their control on whatever thread calls them. Theme colours and alarm colours write
 * the same ForeColor on the value labels, so whichever is applied last is what shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class MyTextboard3 : UserControl
    {
        /// <summary>
        /// Style is matched by exact, case-sensitive comparison, so only "Light Mode" and "Dark
        /// Mode" change anything; any other string, including null, leaves every colour as it was.
        /// Controls are assigned directly without Invoke, so this must run on the UI thread. It
        /// also overwrites any alarm colour set earlier on a value label, and the status label's
        /// colours, until those are set again.
        /// </summary>
        public void SetBoardStyle(string Style)
        {
            // Each branch sets colours for its own list of controls. A control missing from one
            // branch keeps whatever colour it had before, so both branches list the same controls.
            if (Style == "Light Mode")
            {
                this.panelTop.BackColor = Color.White;
                this.panel1.BackColor = Color.White;
                this.labModuleName.ForeColor = Color.Black;
                this.labStatus.ForeColor = Color.Black;
                this.labStatus.BackColor = Color.White;
                // The status label's image is part of the theme and is replaced on every switch,
                // along with its fore and back colours.
                this.labStatus.Image = Properties.Resources.Circle_DimGray4545;

                this.labTempName.ForeColor = Color.Black;
                this.labTempValue.ForeColor = Color.Black;
                this.labTempUnit.ForeColor = Color.Black;

                this.labHumName.ForeColor = Color.Black;
                this.labHumValue.ForeColor = Color.Black;
                this.labHumUnit.ForeColor = Color.Black;


                this.labDewPointName.ForeColor = Color.Black;
                this.labDewPointValue.ForeColor = Color.Black;
                this.labDewPointUnit.ForeColor = Color.Black;

                this.btMore.BackColor = Color.White;

                this.panel2.BackColor = Color.White;
                // The centre strip takes the colour opposite to its panel, black on white here.
                this.panel2_Center.BackColor = Color.Black;
                this.labCOName.ForeColor = Color.Black;
                this.labCOValue.ForeColor = Color.Black;
                this.labCOUnit.ForeColor = Color.Black;


                this.labCO2Name.ForeColor = Color.Black;
                this.labCO2Value.ForeColor = Color.Black;
                this.labCO2Unit.ForeColor = Color.Black;


                this.labO2Name.ForeColor = Color.Black;
                this.labO2Value.ForeColor = Color.Black;
                this.labO2Unit.ForeColor = Color.Black;


                this.labPM25Name.ForeColor = Color.Black;
                this.labPM25Value.ForeColor = Color.Black;
                this.labPM25Unit.ForeColor = Color.Black;


                this.labPM1Name.ForeColor = Color.Black;
                this.labPM1Value.ForeColor = Color.Black;
                this.labPM1Unit.ForeColor = Color.Black;


                this.labPM10Name.ForeColor = Color.Black;
                this.labPM10Value.ForeColor = Color.Black;
                this.labPM10Unit.ForeColor = Color.Black;

                this.labHCHOName.ForeColor = Color.Black;
                this.labHCHOValue.ForeColor = Color.Black;
                this.labHCHOUnit.ForeColor = Color.Black;

                this.labNH3Name.ForeColor = Color.Black;
                this.labNH3Value.ForeColor = Color.Black;
                this.labNH3Unit.ForeColor = Color.Black;

                this.labTVOCName.ForeColor = Color.Black;
                this.labTVOCValue.ForeColor = Color.Black;
                this.labTVOCUnit.ForeColor = Color.Black;

                this.labH2SName.ForeColor = Color.Black;
                this.labH2SValue.ForeColor = Color.Black;
                this.labH2SUnit.ForeColor = Color.Black;

                this.panel3.BackColor = Color.White;
                this.panel3_Center.BackColor = Color.Black;
                this.labWindSpeedName.ForeColor = Color.Black;
                this.labWindSpeedValue.ForeColor = Color.Black;
                this.labWindSpeedUnit.ForeColor = Color.Black;

                this.labWindDirectionName.ForeColor = Color.Black;
                this.labWindDirectionValue.ForeColor = Color.Black;
                this.labWindDirectionUnit.ForeColor = Color.Black;

                this.labAirPressureName.ForeColor = Color.Black;
                this.labAirPressureValue.ForeColor = Color.Black;
                this.labAirPressureUnit.ForeColor = Color.Black;

                this.labSealevelName.ForeColor = Color.Black;
                this.labSealevelValue.ForeColor = Color.Black;
                this.labSealevelUnit.ForeColor = Color.Black;

                this.labPreIntName.ForeColor = Color.Black;
                this.labPreIntValue.ForeColor = Color.Black;
                this.labPreIntUnit.ForeColor = Color.Black;

                this.labAccumPreciName.ForeColor = Color.Black;
                this.labAccumPreciValue.ForeColor = Color.Black;
                this.labAccumPreciUnit.ForeColor = Color.Black;

                this.labIlluminanceName.ForeColor = Color.Black;
                this.labIlluminanceValue.ForeColor = Color.Black;
                this.labIlluminanceUnit.ForeColor = Color.Black;

                // The particle-count rows have only a name label and a value label, with no unit
                // label, so each row sets two colours instead of three.
                this.labPC03_05Name.ForeColor = Color.Black;
                this.labPC03_05Value.ForeColor = Color.Black;
                this.labPC05_1Name.ForeColor = Color.Black;
                this.labPC05_1Value.ForeColor = Color.Black;
                this.labPC1_25Name.ForeColor = Color.Black;
                this.labPC1_25Value.ForeColor = Color.Black;
                this.labPC25_5Name.ForeColor = Color.Black;
                this.labPC25_5Value.ForeColor = Color.Black;
                this.labPC5_75Name.ForeColor = Color.Black;
                this.labPC5_75Value.ForeColor = Color.Black;
                this.labPC75_10Name.ForeColor = Color.Black;
                this.labPC75_10Value.ForeColor = Color.Black;
            }
            else if (Style == "Dark Mode")
            {
                // Dark panels use RGB 60,60,60, a mid grey, instead of white.
                this.panelTop.BackColor = Color.FromArgb(60, 60, 60);
                this.panel1.BackColor = Color.FromArgb(60, 60, 60);
                this.labModuleName.ForeColor = Color.White;
                this.labStatus.ForeColor = Color.White;
                this.labStatus.BackColor = Color.FromArgb(60, 60, 60);
                this.labStatus.Image = Properties.Resources.Circle606060_4545;

                // Names and units go light grey while values go white, so the reading is the
                // brightest text in each row.
                this.labTempName.ForeColor = Color.LightGray;
                this.labTempValue.ForeColor = Color.White;
                this.labTempUnit.ForeColor = Color.LightGray;

                this.labHumName.ForeColor = Color.LightGray;
                this.labHumValue.ForeColor = Color.White;
                this.labHumUnit.ForeColor = Color.LightGray;

                this.labDewPointName.ForeColor = Color.LightGray;
                this.labDewPointValue.ForeColor = Color.White;
                this.labDewPointUnit.ForeColor = Color.LightGray;

                // The button gets light grey instead of the 60,60,60 panel grey, so it stays
                // distinct from the background it sits on.
                this.btMore.BackColor = Color.LightGray;

                this.panel2.BackColor = Color.FromArgb(60, 60, 60);
                // The centre strips go darker than the panels (26,26,26), keeping the light
                // branch's contrast between panel and strip the other way round.
                this.panel2_Center.BackColor = Color.FromArgb(26, 26, 26);
                this.labCOName.ForeColor = Color.LightGray;
                this.labCOValue.ForeColor = Color.White;
                this.labCOUnit.ForeColor = Color.LightGray;


                this.labCO2Name.ForeColor = Color.LightGray;
                this.labCO2Value.ForeColor = Color.White;
                this.labCO2Unit.ForeColor = Color.LightGray;


                this.labO2Name.ForeColor = Color.LightGray;
                this.labO2Value.ForeColor = Color.White;
                this.labO2Unit.ForeColor = Color.LightGray;


                this.labPM25Name.ForeColor = Color.LightGray;
                this.labPM25Value.ForeColor = Color.White;
                this.labPM25Unit.ForeColor = Color.LightGray;

                // panel3 and its centre strip are set here among the PM rows, not beside the wind
                // rows as in the light branch; the order of assignments inside a branch doesn't
                // change the result.
                this.panel3.BackColor = Color.FromArgb(60, 60, 60);
                this.panel3_Center.BackColor = Color.FromArgb(26, 26, 26);
                this.labPM1Name.ForeColor = Color.LightGray;
                this.labPM1Value.ForeColor = Color.White;
                this.labPM1Unit.ForeColor = Color.LightGray;


                this.labPM10Name.ForeColor = Color.LightGray;
                this.labPM10Value.ForeColor = Color.White;
                this.labPM10Unit.ForeColor = Color.LightGray;

                this.labHCHOName.ForeColor = Color.LightGray;
                this.labHCHOValue.ForeColor = Color.White;
                this.labHCHOUnit.ForeColor = Color.LightGray;

                this.labNH3Name.ForeColor = Color.LightGray;
                this.labNH3Value.ForeColor = Color.White;
                this.labNH3Unit.ForeColor = Color.LightGray;

                this.labTVOCName.ForeColor = Color.LightGray;
                this.labTVOCValue.ForeColor = Color.White;
                this.labTVOCUnit.ForeColor = Color.LightGray;

                this.labH2SName.ForeColor = Color.LightGray;
                this.labH2SValue.ForeColor = Color.White;
                this.labH2SUnit.ForeColor = Color.LightGray;

                this.labWindSpeedName.ForeColor = Color.LightGray;
                this.labWindSpeedValue.ForeColor = Color.White;
                this.labWindSpeedUnit.ForeColor = Color.LightGray;

                this.labWindDirectionName.ForeColor = Color.LightGray;
                this.labWindDirectionValue.ForeColor = Color.White;
                this.labWindDirectionUnit.ForeColor = Color.LightGray;

                this.labAirPressureName.ForeColor = Color.LightGray;
                this.labAirPressureValue.ForeColor = Color.White;
                this.labAirPressureUnit.ForeColor = Color.LightGray;

                this.labSealevelName.ForeColor = Color.LightGray;
                this.labSealevelValue.ForeColor = Color.White;
                this.labSealevelUnit.ForeColor = Color.LightGray;

                this.labPreIntName.ForeColor = Color.LightGray;
                this.labPreIntValue.ForeColor = Color.White;
                this.labPreIntUnit.ForeColor = Color.LightGray;

                this.labAccumPreciName.ForeColor = Color.LightGray;
                this.labAccumPreciValue.ForeColor = Color.White;
                this.labAccumPreciUnit.ForeColor = Color.LightGray;

                this.labIlluminanceName.ForeColor = Color.LightGray;
                this.labIlluminanceValue.ForeColor = Color.White;
                this.labIlluminanceUnit.ForeColor = Color.LightGray;

                this.labPC03_05Name.ForeColor = Color.LightGray;
                this.labPC03_05Value.ForeColor = Color.White;
                this.labPC05_1Name.ForeColor = Color.LightGray;
                this.labPC05_1Value.ForeColor = Color.White;
                this.labPC1_25Name.ForeColor = Color.LightGray;
                this.labPC1_25Value.ForeColor = Color.White;
                this.labPC25_5Name.ForeColor = Color.LightGray;
                this.labPC25_5Value.ForeColor = Color.White;
                this.labPC5_75Name.ForeColor = Color.LightGray;
                this.labPC5_75Value.ForeColor = Color.White;
                this.labPC75_10Name.ForeColor = Color.LightGray;
                this.labPC75_10Value.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Reads the label text on the calling thread; writes go through SetModuleName so they
        /// reach the label on its owning thread.
        /// </summary>
        public string ModuleName
        {
            get { return this.labModuleName.Text; } 
            set { this.SetModuleName(value); }
        }
        /// <summary>
        /// Off the UI thread, Invoke runs this same method again on the label's thread and blocks
        /// the caller until it returns; on that second pass InvokeRequired is false and the text is
        /// assigned. Without the hop, setting Text from a worker thread would be a cross-thread
        /// control access.
        /// </summary>
        private void SetModuleName(string value)
        {
            if (this.labModuleName.InvokeRequired)
                this.labModuleName.Invoke(new Action<string>(this.SetModuleName), new object[] { value });
            else
                this.labModuleName.Text = value;
        }

        /// <summary>
        /// Status text follows the same read-directly, write-through-Invoke pattern as ModuleName.
        /// </summary>
        public string ConnectionStatusValue
        {
            get { return this.labStatus.Text; }
            set { this.SetConnectionStatusValue(value); }
        }
        private void SetConnectionStatusValue(string value)
        {
            if (this.labStatus.InvokeRequired)
                this.labStatus.Invoke(new Action<string>(this.SetConnectionStatusValue), new object[] { value });
            else
                this.labStatus.Text = value;
        }

        /// <summary>
        /// Write-only and assigned without Invoke, so it must be called on the UI thread;
        /// SetBoardStyle writes this same colour and replaces it on a theme switch.
        /// </summary>
        public Color ConnectionStatusForeColor
        {
            set { this.labStatus.ForeColor = value; }
        }

        /// <summary>
        /// Also replaced by SetBoardStyle, which gives the status label the theme's background.
        /// </summary>
        public Color ConnectionStatusBackColor
        {
            set { this.labStatus.BackColor = value; }
        }

        /// <summary>
        /// Reports Enabled rather than Visible; the setter keeps both equal, so they differ only if
        /// something else changes one of them. Hiding also disables the panel, so its child
        /// controls take no input while hidden.
        /// </summary>
        public bool Panel2Visible
        {
            get { return this.panel2.Enabled; }
            set { this.panel2.Enabled = value; this.panel2.Visible = value; }
        }

        /// <summary>
        /// Same Enabled/Visible pairing as Panel2Visible, applied to panel3.
        /// </summary>
        public bool Panel3Visible
        {
            get { return this.panel3.Enabled; }
            set { this.panel3.Enabled = value; this.panel3.Visible = value; }
        }

        /// <summary>
        /// Same marshalling as ModuleName: the getter reads directly and the setter goes through
        /// Invoke when needed.
        /// </summary>
        public string TempName
        {
            get { return this.labTempName.Text; }
            set { this.SetTempName(value); }
        }
        private void SetTempName(string value)
        {
            if (this.labTempName.InvokeRequired)
                this.labTempName.Invoke(new Action<string>(this.SetTempName), new object[] { value });
            else
                this.labTempName.Text = value;
        }

        public double TempValue
        {
            get { return Convert.ToDouble(this.labTempValue.Text); }
            set { this.SetTempValue(value); }
        }
        /// <summary>
        /// "f1" rounds to one decimal and uses the current culture's decimal separator; parsing
        /// uses the same culture, so the round trip holds as long as the culture doesn't change
        /// between set and get.
        /// </summary>
        private void SetTempValue(double value)
        {
            if (this.labTempValue.InvokeRequired)
                this.labTempValue.Invoke(new Action<double>(this.SetTempValue), new object[] { value });
            else
                this.labTempValue.Text = value.ToString("f1");
        }

        /// <summary>
        /// Assigned directly without Invoke, unlike the name and value setters, so it has to be
        /// called on the UI thread.
        /// </summary>
        public string TempUnit
        {
            get { return this.labTempUnit.Text; }
            set { this.labTempUnit.Text = value; }
        }

        /// <summary>
        /// Colours the value label itself. SetBoardStyle assigns the same ForeColor, so a theme
        /// switch after an alarm replaces the alarm colour with the theme's value colour (black or
        /// white).
        /// </summary>
        public Color TempAlarm
        {
            set { this.labTempValue.ForeColor = value; }
        }

        /// <summary>
        /// Same Enabled/Visible pairing as Panel2Visible, applied to panel_Temp.
        /// </summary>
        public bool TempVisible
        {
            get { return this.panel_Temp.Enabled; }
            set { this.panel_Temp.Enabled = value; this.panel_Temp.Visible = value; }
        }

        /// <summary>
        /// Text is shown exactly as given, with no number formatting. SetBoardStyle never touches
        /// labTempPM, so its colour comes only from TempPMColor.
        /// </summary>
        public string TempPMValue
        {
            get { return this.labTempPM.Text; }
            set { this.SetTempPM(value); }
        }
        private void SetTempPM(string value)
        {
            if (this.labTempPM.InvokeRequired)
                this.labTempPM.Invoke(new Action<string>(this.SetTempPM), new object[] { value });
            else
                this.labTempPM.Text = value;
        }

        /// <summary>
        /// Assigned directly, so it must be called on the UI thread.
        /// </summary>
        public Color TempPMColor
        {
            set { this.labTempPM.ForeColor = value; }
        }

        /// <summary>
        /// Marshalled through Invoke like TempName.
        /// </summary>
        public string HumidityName
        {
            get { return this.labHumName.Text; }
            set { this.SetHumidityName(value); }
        }
        private void SetHumidityName(string value)
        {
            if (this.labHumName.InvokeRequired)
                this.labHumName.Invoke(new Action<string>(this.SetHumidityName), new object[] { value });
            else
                this.labHumName.Text = value;
        }

        /// <summary>
        /// Rounds to one decimal like TempValue, and the getter returns the rounded text: setting
        /// 48.04 shows "48.0" and reads back 48.
        /// </summary>
        public double HumidityValue
        {
            get { return Convert.ToDouble(this.labHumValue.Text); }
            set { this.SetHumValue(value); }
        }
        private void SetHumValue(double value)
        {
            if (this.labHumValue.InvokeRequired)
                this.labHumValue.Invoke(new Action<double>(this.SetHumValue), new object[] { value });
            else
                this.labHumValue.Text = value.ToString("f1");
        }

        /// <summary>
        /// Assigned directly without Invoke, so it must be called on the UI thread.
        /// </summary>
        public string HumidityUnit
        {
            get { return this.labHumUnit.Text; }
            set { this.labHumUnit.Text = value; }
        }

        /// <summary>
        /// Same Enabled/Visible pairing as Panel2Visible, applied to panel_Hum.
        /// </summary>
        public bool HumidityVisible
        {
            get { return this.panel_Hum.Enabled; }
            set { this.panel_Hum.Enabled = value; this.panel_Hum.Visible = value; }
        }

        /// <summary>
        /// Shares labHumValue's ForeColor with SetBoardStyle, so a later theme switch replaces this
        /// colour.
        /// </summary>
        public Color HumidityAlarm
        {
            set { this.labHumValue.ForeColor = value; }
        }

        /// <summary>
        /// Shown as given and never recoloured by SetBoardStyle; HumidityPMColor is its only colour
        /// setter.
        /// </summary>
        public string HumidityPMValue
        {
            get { return this.labHumPM.Text; }
            set { this.SetHumidityPM(value); }
        }
        private void SetHumidityPM(string value)
        {
            if (this.labHumPM.InvokeRequired)
                this.labHumPM.Invoke(new Action<string>(this.SetHumidityPM), new object[] { value });
            else
                this.labHumPM.Text = value;
        }

        /// <summary>
        /// Assigned directly, so it must be called on the UI thread.
        /// </summary>
        public Color HumidityPMColor
        {
            set { this.labHumPM.ForeColor = value; }
        }

        /// <summary>
        /// Marshalled through Invoke like TempName.
        /// </summary>
        public string DewPointName
        {
            get { return this.labDewPointName.Text; }
            set { this.SetDewPointName(value); }
        }
        private void SetDewPointName(string value)
        {
            if (this.labDewPointName.InvokeRequired)
                this.labDewPointName.Invoke(new Action<string>(this.SetDewPointName), new object[] { value });
            else
                this.labDewPointName.Text = value;
        }

        /// <summary>
        /// One-decimal formatting keeps the sign for values below zero: setting -3.26 shows "-3.3"
        /// and reads back -3.3.
        /// </summary>
        public double DewPointValue
        {
            get { return Convert.ToDouble(this.labDewPointValue.Text); }
            set { this.SetDewPointValue(value); }
        }
        private void SetDewPointValue(double value)
        {
            if (this.labDewPointValue.InvokeRequired)
                this.labDewPointValue.Invoke(new Action<double>(this.SetDewPointValue), new object[] { value });
            else
                this.labDewPointValue.Text = value.ToString("f1");
        }

        /// <summary>
        /// Assigned directly without Invoke, so it must be called on the UI thread.
        /// </summary>
        public string DewPointUnit
        {
            get { return this.labDewPointUnit.Text; }
            set { this.labDewPointUnit.Text = value; }
        }

        /// <summary>
        /// Same Enabled/Visible pairing as Panel2Visible, applied to panel_DewPoint.
        /// </summary>
        public bool DewPointVisible
        {
            get { return this.panel_DewPoint.Enabled; }
            set { this.panel_DewPoint.Enabled = value; this.panel_DewPoint.Visible = value; }
        }

        /// <summary>
        /// Shares labDewPointValue's ForeColor with SetBoardStyle, so a later theme switch replaces
        /// it.
        /// </summary>
        public Color DewPointAlarm
        {
            set { this.labDewPointValue.ForeColor = value; }
        }

        /// <summary>
        /// Marshalled through Invoke like TempName.
        /// </summary>
        public string COName
        {
            get { return this.labCOName.Text; }
            set { this.SetCOName(value); }
        }
        private void SetCOName(string value)
        {
            if (this.labCOName.InvokeRequired)
                this.labCOName.Invoke(new Action<string>(this.SetCOName), new object[] { value });
            else
                this.labCOName.Text = value;
        }

        /// <summary>
        /// Unlike temperature, humidity, dew point and O2, the value is shown with plain ToString,
        /// not one fixed decimal: 5 shows "5" and 12.5 shows "12.5". The getter parses that text
        /// back under the current culture.
        /// </summary>
        public double COValue
        {
            get { return Convert.ToDouble(this.labCOValue.Text); }
            set { this.SetCOValue(value); }
        }
        private void SetCOValue(double value)
        {
            if (this.labCOValue.InvokeRequired)
                this.labCOValue.Invoke(new Action<double>(this.SetCOValue), new object[] { value });
            else
                this.labCOValue.Text = value.ToString();
        }

        /// <summary>
        /// Assigned directly without Invoke, so it must be called on the UI thread.
        /// </summary>
        public string COUnit
        {
            get { return this.labCOUnit.Text; }
            set { this.labCOUnit.Text = value; }
        }

        /// <summary>
        /// Same Enabled/Visible pairing as Panel2Visible, applied to panel_CO.
        /// </summary>
        public bool COVisible
        {
            get { return this.panel_CO.Enabled; }
            set { this.panel_CO.Enabled = value; this.panel_CO.Visible = value; }
        }

        /// <summary>
        /// Shares labCOValue's ForeColor with SetBoardStyle, so a later theme switch replaces it.
        /// </summary>
        public Color COAlarm
        {
            set { this.labCOValue.ForeColor = value; }
        }

        /// <summary>
        /// Marshalled through Invoke like TempName.
        /// </summary>
        public string CO2Name
        {
            get { return this.labCO2Name.Text; }
            set { this.SetCO2Name(value); }
        }
        private void SetCO2Name(string value)
        {
            if (this.labCO2Name.InvokeRequired)
                this.labCO2Name.Invoke(new Action<string>(this.SetCO2Name), new object[] { value });
            else
                this.labCO2Name.Text = value;
        }

        /// <summary>
        /// Plain ToString like COValue, so 415 shows "415" with no trailing ".0", and any
        /// fractional digits are kept rather than rounded to one place.
        /// </summary>
        public double CO2Value
        {
            get { return Convert.ToDouble(this.labCO2Value.Text); }
            set { this.SetCO2Value(value); }
        }
        private void SetCO2Value(double value)
        {
            if (this.labCO2Value.InvokeRequired)
                this.labCO2Value.Invoke(new Action<double>(this.SetCO2Value), new object[] { value });
            else
                this.labCO2Value.Text = value.ToString();
        }

        /// <summary>
        /// Assigned directly without Invoke, so it must be called on the UI thread.
        /// </summary>
        public string CO2Unit
        {
            get { return this.labCO2Unit.Text; }
            set { this.labCO2Unit.Text = value; }
        }

        /// <summary>
        /// Same Enabled/Visible pairing as Panel2Visible, applied to panel_CO2.
        /// </summary>
        public bool CO2Visible
        {
            get { return this.panel_CO2.Enabled; }
            set { this.panel_CO2.Enabled = value; this.panel_CO2.Visible = value; }
        }

        /// <summary>
        /// Shares labCO2Value's ForeColor with SetBoardStyle, so a later theme switch replaces it.
        /// </summary>
        public Color CO2Alarm
        {
            set { this.labCO2Value.ForeColor = value; }
        }

        /// <summary>
        /// Marshalled through Invoke like TempName.
        /// </summary>
        public string O2Name
        {
            get { return this.labO2Name.Text; }
            set { this.SetO2Name(value); }
        }
        private void SetO2Name(string value)
        {
            if (this.labO2Name.InvokeRequired)
                this.labO2Name.Invoke(new Action<string>(this.SetO2Name), new object[] { value });
            else
                this.labO2Name.Text = value;
        }

        /// <summary>
        /// Uses one-decimal formatting again: setting 20.94 shows "20.9" and the getter reads back
        /// 20.9.
        /// </summary>
        public double O2Value
        {
            get { return Convert.ToDouble(this.labO2Value.Text); }
            set { this.SetO2Value(value); }
        }
        private void SetO2Value(double value)
        {
            if (this.labO2Value.InvokeRequired)
                this.labO2Value.Invoke(new Action<double>(this.SetO2Value), new object[] { value });
            else
                this.labO2Value.Text = value.ToString("f1");
        }

        /// <summary>
        /// Assigned directly without Invoke, so it must be called on the UI thread.
        /// </summary>
        public string O2Unit
        {
            get { return this.labO2Unit.Text; }
            set { this.labO2Unit.Text = value; }
        }

        /// <summary>
        /// Same Enabled/Visible pairing as Panel2Visible, applied to panel_O2.
        /// </summary>
        public bool O2Visible
        {
            get { return this.panel_O2.Enabled; }
            set { this.panel_O2.Enabled = value; this.panel_O2.Visible = value; }
        }

        /// <summary>
        /// Shares labO2Value's ForeColor with SetBoardStyle, so a later theme switch replaces it.
        /// </summary>
        public Color O2Alarm
        {
            set { this.labO2Value.ForeColor = value; }
        }

        /// <summary>
        /// The getter reads labPM25Name's text on the calling thread; writes are handed to
        /// SetPM25Name.
        /// </summary>
        public string PM25Name
        {
            get { return this.labPM25Name.Text; }
            set { this.SetPM25Name(value); }
        }
    }
}
