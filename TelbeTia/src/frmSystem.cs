/*
 * Edits project settings in a modal dialog. On load, each key is read through project.GetSystem,
 * an empty result is replaced by a default, and the value is shown in a control. On OK, the three
 * numeric boxes are validated, every value is written back through SetSystem, and the project is
 * saved in one call. A change of temperature unit also converts the two stored temperature alarm
 * limits. OK and Cancel close the form through their DialogResult, while bExit, FormClosing and
 * timer1 together keep the dialog open for half a second after a rejected OK. system_finish tells
 * the caller whether a save happened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
	/// <summary>
	/// Settings dialog for column visibility, temperature unit, autosave and polling. The caller
	/// must set project, and isLicenseEnable if needed, before the form loads.
	/// </summary>
	public class frmSystem : Form
	{
		/// <summary>
		/// Must be set before the form loads, because frmSystem_Load reads every setting through it
		/// and btOK_Click writes them back and calls Save on it.
		/// </summary>
		public Project project;
		/// <summary>
		/// While false, FormClosing cancels every close. Only btOK_Click clears it, and only a
		/// passing OK or timer1_Tick sets it back to true.
		/// </summary>
		private bool bExit;
		/// <summary>
		/// Becomes true only right after project.Save in btOK_Click. Cancel and timer1_Tick reset
		/// it, so once the dialog closes it is true only if the last action was a successful OK.
		/// </summary>
		public bool system_finish;
		/// <summary>
		/// Read both in frmSystem_Load and in btOK_Click. It decides whether chkMySQL can be used
		/// and whether the AutoDatabase_MySQL key is written at all.
		/// </summary>
		public bool isLicenseEnable;
        private System.ComponentModel.IContainer components;
        private ComboBox cmbTime;
        public Button btOK;
        public Button btCancel;
        /// <summary>
        /// Created with the components container, so Dispose releases it. Its 500 ms interval is
        /// set in frmSystem_Load, not in the designer code.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        public CheckBox chkMDB;
        public CheckBox chkMySQL;
        private TextBox tbPlotTime;
        public Label lbPlotTime;
        public Label lbPlotUnit;
        public Label lbPollUint;
        private TextBox txtPollDelay;
        public Label lbPollDelay;
        public Label lbTimeOutUint;
        private TextBox txtTimeout;
        public Label lbTimeout;
        public Label lbSaveTo;
        public GroupBox gbms;
        public GroupBox gbAuto;
        public CheckBox chbVisibleWindDire;
        public CheckBox chbVisibleH2S;
        public CheckBox chbVisiblePM25;
        public CheckBox chbVisibleAirPressure;
        public CheckBox chbVisibleWindSpeed;
        public CheckBox chbVisibleTVOC;
        public CheckBox chbVisibleO2;
        public CheckBox chbVisiblePreInt;
        public CheckBox chbVisibleAccumPreci;
        public CheckBox chbVisiblePM1;
        public CheckBox chbVisibleCO;
        public CheckBox chbVisibleNH3;
        public CheckBox chbVisibleIlluminance;
        public CheckBox chbVisiblePM10;
        public CheckBox chbVisiblePCs;
        public CheckBox chbVisibleSealevel;
        public CheckBox chbVisibleCO2;
        public CheckBox chbVisibleHCHO;
        public Label lbTempUnit;
        private ComboBox cbTempUnit;
        public Label lbTempUnitDes;
        private string TempUnit;
        /// <summary>
        /// Set only in frmSystem_Load, to the unit the stored alarm limits are in when the form
        /// opens.
        /// </summary>
        private string TempUnit_load;
        public GroupBox gbColumnsVisble;
        public Label lbDatabase;

        /// <summary>
        /// The field defaults are set before InitializeComponent builds the controls and hooks up
        /// the Load and FormClosing handlers. project and isLicenseEnable can therefore still be
        /// assigned after construction, as long as that happens before the form is shown.
        /// </summary>
        public frmSystem()
		{
			// Closing is allowed by default; only a rejected OK blocks it.
			bExit = true;
			system_finish = false;
			isLicenseEnable = false;
			components = null;
			InitializeComponent();
		}
		/// <summary>
		/// Reads every stored setting into the controls; an empty value from GetSystem means the
		/// key was never saved, so each read falls back to a default.
		/// </summary>
		private void frmSystem_Load(object sender, EventArgs e)
		{
			// This interval sets how long closing stays blocked after a rejected OK.
			timer1.Interval = 500;
			// Every setting below follows the same pattern: read the string, replace an empty
			// result with a default, then map it onto its control.
			String temp = project.GetSystem("AutoDatabase_MDB");
			// With no stored value, Access autosave defaults to on.
			if (temp == "") temp = "1";
			if (temp == "1") chkMDB.Checked = true;
			else chkMDB.Checked = false;
			// MySQL autosave can only be turned on when isLicenseEnable is set; otherwise the box
			// is forced off and disabled.
			if (isLicenseEnable)
	        {
                // Turned on here because the designer creates chkMySQL disabled.
                chkMySQL.Enabled = true;
  	        	temp = project.GetSystem("AutoDatabase_MySQL");
				if (temp == "") temp = "0";
				if (temp == "1") chkMySQL.Checked = true;
				else chkMySQL.Checked = false;
	        }
	        else
	        {
	        	chkMySQL.Enabled = false;  	
				chkMySQL.Checked = false;
	        }

 			// A stored value that is not an integer makes Convert.ToInt16 throw during load,
 			// before any of the later settings are read.
 			temp = project.GetSystem("GraphFrmAutoUpdate");
			if (temp == "") temp = "11";
			// The stored value is the list index, not a time; index 11 is "30 s" in cmbTime's
			// items (24 of them, so an index of 30 throws), and reordering the list changes the
			// meaning of saved projects.
			cmbTime.SelectedIndex = Convert.ToInt16(temp);
			// The three text settings are copied into their boxes without checks. A bad stored
			// value only shows up as an error message when OK is pressed.
			temp = project.GetSystem("PlotTimeRange");
			if (temp == "") temp = "30";
			tbPlotTime.Text = temp;
            temp = project.GetSystem("PollDelay");
            // The defaults are 1000 ms for the poll delay and 3000 ms for the timeout, matching
            // the ms labels beside those boxes. The plot range default of 30 sits beside an "S"
            // label.
            if (temp == "") temp = "1000";
            txtPollDelay.Text = temp;
            temp = project.GetSystem("TimeOut");
            if (temp == "") temp = "3000";
            txtTimeout.Text = temp;
            // Any stored value other than "Fahrenheit", including a missing one, loads as Celsius
            // (index 0).
            temp = project.GetSystem("TemperatureUnit");
            if (temp == "") temp = "Celsius";
            // The comparison is exact and case-sensitive, so a stored "fahrenheit" loads as
            // Celsius.
            if (temp == "Fahrenheit")
            {
                cbTempUnit.SelectedIndex = 1;
                TempUnit = "Fahrenheit";
                // TempUnit_load keeps the unit the limits are stored in now, so OK can tell
                // whether the unit changed and the alarm limits need converting.
                TempUnit_load = "Fahrenheit";
            }
            else
            {
                cbTempUnit.SelectedIndex = 0;
                TempUnit = "Celsius";
                TempUnit_load = "Celsius";
            }
            // The visibility flags are stored as "1" or "0"; a missing key leaves the column
            // hidden.
            temp = project.GetSystem("CO2_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleCO2.Checked = true;
            else chbVisibleCO2.Checked = false;

            temp = project.GetSystem("CO_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleCO.Checked = true;
            else chbVisibleCO.Checked = false;

            temp = project.GetSystem("O2_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleO2.Checked = true;
            else chbVisibleO2.Checked = false;

            temp = project.GetSystem("PM25_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisiblePM25.Checked = true;
            else chbVisiblePM25.Checked = false;

            temp = project.GetSystem("H2S_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleH2S.Checked = true;
            else chbVisibleH2S.Checked = false;

            temp = project.GetSystem("TVOC_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleTVOC.Checked = true;
            else chbVisibleTVOC.Checked = false;

            temp = project.GetSystem("PM1_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisiblePM1.Checked = true;
            else chbVisiblePM1.Checked = false;

            temp = project.GetSystem("PM10_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisiblePM10.Checked = true;
            else chbVisiblePM10.Checked = false;

            temp = project.GetSystem("PCs_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisiblePCs.Checked = true;
            else chbVisiblePCs.Checked = false;

            temp = project.GetSystem("NH3_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleNH3.Checked = true;
            else chbVisibleNH3.Checked = false;

            temp = project.GetSystem("HCHO_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleHCHO.Checked = true;
            else chbVisibleHCHO.Checked = false;

            temp = project.GetSystem("WindSpeed_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleWindSpeed.Checked = true;
            else chbVisibleWindSpeed.Checked = false;

            temp = project.GetSystem("WindDire_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleWindDire.Checked = true;
            else chbVisibleWindDire.Checked = false;

            temp = project.GetSystem("AirPressure_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleAirPressure.Checked = true;
            else chbVisibleAirPressure.Checked = false;

            temp = project.GetSystem("PreInt_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisiblePreInt.Checked = true;
            else chbVisiblePreInt.Checked = false;

            temp = project.GetSystem("Illuminance_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleIlluminance.Checked = true;
            else chbVisibleIlluminance.Checked = false;

            temp = project.GetSystem("AccumPreci_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleAccumPreci.Checked = true;
            else chbVisibleAccumPreci.Checked = false;

            // This is the last of eighteen visibility keys, and btOK_Click writes the same
            // eighteen. A new column needs a key with identical spelling in both places.
            temp = project.GetSystem("Sealevel_Visible");
            if (temp == "") temp = "0";
            if (temp == "1") chbVisibleSealevel.Checked = true;
            else chbVisibleSealevel.Checked = false;
        }

		/// <summary>
		/// Checks the three numeric fields in order and stops at the first bad one, saving nothing.
		/// Only when all three are positive integers are the settings written and the project
		/// saved.
		/// </summary>
		private void btOK_Click(object sender, EventArgs e)
		{
			bool b;
			// Cleared before validation so the close that btOK's DialogResult.OK triggers is
			// cancelled in FormClosing unless every check below passes and sets it back to true.
			bExit = false;
			int i;
			// i is reused for all three parses. TryParse accepts a sign and surrounding white
			// space but rejects decimals and anything outside Int32, so "1.5" and "3000000000"
			// both fail.
			b = Int32.TryParse(tbPlotTime.Text, out i);
            
			// Text that does not parse, or a value of zero or less, is rejected; for example "0",
			// "-5" and "abc" all fail.
			if ((b == false) || (i <= 0))
			{
				// Only a message box is shown. The dialog stays open because bExit is still false
				// when btOK's DialogResult starts the close.
				string str = Language.GetValue("Error", "Time range must greater than zero");
				MessageBox.Show(str);
			}
			else
			{
				// Poll delay is checked second even though its box is at the top of the group.
				// With several bad fields, the plot time error is therefore the one reported.
				b = Int32.TryParse(txtPollDelay.Text, out i);
				if ((b == false) || (i <= 0))
				{
					string str = Language.GetValue("Error", "Poll delay must greater than zero");
					MessageBox.Show(str);
				}
				else
				{
					b = Int32.TryParse(txtTimeout.Text, out i);
					if ((b == false) || (i <= 0))
					{
						string str = Language.GetValue("Error", "Time out must greater than zero");
						MessageBox.Show(str);
					}
					else
					{
                        // The unit is saved every time, but the alarm limits are converted only
                        // when the unit differs from the one loaded, so pressing OK twice never
                        // converts them twice.
                        if (cbTempUnit.SelectedIndex == 0)
                        {
                            // This branch handles index 0 and the next if handles index 1.
                            // cbTempUnit is a drop-down list with two items that load always
                            // selects, so exactly one of the two branches runs.
                            project.SetSystem("TemperatureUnit", "Celsius");
                            if (TempUnit_load == "Fahrenheit")
                            {
                                // The default of 104 °F converts to 40.0 °C, the same default the
                                // Celsius-to-Fahrenheit branch starts from, so a missing limit
                                // ends up consistent in either unit.
                                string str1 = project.GetSystem("th.Temp.HigherAlarmLimit");
                                if (str1 == "") str1 = "104";
                                // Fahrenheit to Celsius by shifting to -40, where both scales
                                // agree: (104 + 40) / 1.8 - 40 = 40.0. The result is stored with
                                // one decimal place.
                                str1 = ((Convert.ToDouble(str1) + 40) / 1.8 - 40).ToString("0.0");
                                // Rounding to one decimal can shift a limit on a round trip. 100
                                // °F becomes 37.777..., stored as 37.8, and 37.8 °C converted back
                                // gives 100.04, stored as 100.0.
                                project.SetSystem("th.Temp.HigherAlarmLimit", str1);
                                str1 = project.GetSystem("th.Temp.LowerAlarmLimit");
                                if (str1 == "") str1 = "32";
                                // Same conversion for the lower limit: (32 + 40) / 1.8 - 40 = 0.0.
                                str1 = ((Convert.ToDouble(str1) + 40) / 1.8 - 40).ToString("0.0");
                                project.SetSystem("th.Temp.LowerAlarmLimit", str1);
                            }
                        }
                        // This is a separate if rather than an else. Both are tested, but one
                        // index can match only one of them.
                        if (cbTempUnit.SelectedIndex == 1)
                        {
                            project.SetSystem("TemperatureUnit", "Fahrenheit");
                            if (TempUnit_load == "Celsius")
                            {
                                string str1 = project.GetSystem("th.Temp.HigherAlarmLimit");
                                // The defaults are the Celsius values used in the formula
                                // examples, so a limit that was never set still ends up as a
                                // sensible value after conversion.
                                if (str1 == "") str1 = "40";
                                // Celsius to Fahrenheit: (40 + 40) * 1.8 - 40 = 104.0, stored with
                                // one decimal place.
                                str1 = ((Convert.ToDouble(str1) + 40) * 1.8 - 40).ToString("0.0");
                                // The converted higher limit is written under the same key it was
                                // read from, so the stored value is replaced rather than kept
                                // alongside.
                                project.SetSystem("th.Temp.HigherAlarmLimit", str1);
                                str1 = project.GetSystem("th.Temp.LowerAlarmLimit");
                                if (str1 == "") str1 = "0";
                                // (0 + 40) * 1.8 - 40 = 32.0.
                                str1 = ((Convert.ToDouble(str1) + 40) * 1.8 - 40).ToString("0.0");
                                project.SetSystem("th.Temp.LowerAlarmLimit", str1);
                            }
                        }

                        // Each column flag is written back as "1" or "0", which is the format the
                        // load code reads.
                        if (chbVisibleCO2.Checked) project.SetSystem("CO2_Visible", "1");
                        else project.SetSystem("CO2_Visible", "0");
                        if (chbVisibleCO.Checked) project.SetSystem("CO_Visible", "1");
                        else project.SetSystem("CO_Visible", "0");
                        if (chbVisibleO2.Checked) project.SetSystem("O2_Visible", "1");
                        else project.SetSystem("O2_Visible", "0");
                        if (chbVisibleTVOC.Checked) project.SetSystem("TVOC_Visible", "1");
                        else project.SetSystem("TVOC_Visible", "0");
                        if (chbVisibleH2S.Checked) project.SetSystem("H2S_Visible", "1");
                        else project.SetSystem("H2S_Visible", "0");
                        if (chbVisiblePM25.Checked) project.SetSystem("PM25_Visible", "1");
                        else project.SetSystem("PM25_Visible", "0");
                        if (chbVisiblePM1.Checked) project.SetSystem("PM1_Visible", "1");
                        else project.SetSystem("PM1_Visible", "0");
                        if (chbVisiblePM10.Checked) project.SetSystem("PM10_Visible", "1");
                        else project.SetSystem("PM10_Visible", "0");
                        if (chbVisiblePCs.Checked) project.SetSystem("PCs_Visible", "1");
                        else project.SetSystem("PCs_Visible", "0");
                        if (chbVisibleNH3.Checked) project.SetSystem("NH3_Visible", "1");
                        else project.SetSystem("NH3_Visible", "0");
                        if (chbVisibleHCHO.Checked) project.SetSystem("HCHO_Visible", "1");
                        else project.SetSystem("HCHO_Visible", "0");
                        if (chbVisibleWindSpeed.Checked) project.SetSystem("WindSpeed_Visible", "1");
                        else project.SetSystem("WindSpeed_Visible", "0");
                        if (chbVisibleWindDire.Checked) project.SetSystem("WindDire_Visible", "1");
                        else project.SetSystem("WindDire_Visible", "0");
                        if (chbVisibleAirPressure.Checked) project.SetSystem("AirPressure_Visible", "1");
                        else project.SetSystem("AirPressure_Visible", "0");
                        if (chbVisiblePreInt.Checked) project.SetSystem("PreInt_Visible", "1");
                        else project.SetSystem("PreInt_Visible", "0");
                        if (chbVisibleIlluminance.Checked) project.SetSystem("Illuminance_Visible", "1");
                        else project.SetSystem("Illuminance_Visible", "0");
                        if (chbVisibleAccumPreci.Checked) project.SetSystem("AccumPreci_Visible", "1");
                        else project.SetSystem("AccumPreci_Visible", "0");
                        if (chbVisibleSealevel.Checked) project.SetSystem("Sealevel_Visible", "1");
                        else project.SetSystem("Sealevel_Visible", "0");


                        // The Access flag is written whether or not isLicenseEnable is set.
                        if (chkMDB.Checked) project.SetSystem("AutoDatabase_MDB", "1");
						else project.SetSystem("AutoDatabase_MDB", "0");
						// Without a license the stored MySQL flag is left untouched rather than
						// overwritten with the forced-off box.
						if (isLicenseEnable)
						{
							if (chkMySQL.Checked) project.SetSystem("AutoDatabase_MySQL", "1");
							else project.SetSystem("AutoDatabase_MySQL", "0");
						}
                        // Saved as the selected index, the same form the load code reads.
                        project.SetSystem("GraphFrmAutoUpdate", cmbTime.SelectedIndex);
						// The three text values are saved as entered, and they are known to be
						// positive integers at this point.
						project.SetSystem("PlotTimeRange", tbPlotTime.Text);
						// The text is passed on as typed. For example, " 500" with a leading space
						// passes TryParse and reaches SetSystem with the space still in it.
						project.SetSystem("PollDelay", txtPollDelay.Text);
						project.SetSystem("TimeOut", txtTimeout.Text);
						
						// Everything above is saved in one step; the flags then let the form close
						// and tell the caller that the settings were applied.
						project.Save();

						// The caller can read system_finish to learn that settings were saved; it
						// is false after Cancel or a rejected OK.
						system_finish = true;
						// Set last. FormClosing runs after this handler returns, so at that point
						// it sees true and lets the OK close go through.
						bExit = true;
					}
				}
			}
		}

		/// <summary>
		/// Keeps the dialog open while bExit is false, which is only between a rejected OK and the
		/// next timer tick.
		/// </summary>
		private void frmSystem_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Runs on every close path: OK, Cancel, the close box, and code that calls Close.
			if (bExit == false)
			{
				e.Cancel = true;
				// Cancelling leaves the dialog open after a failed OK; the timer restores bExit
				// after its 500 ms interval so Cancel or the close box works again.
				timer1.Enabled = true;
			}
		}

        /// <summary>
        /// Wired to cmbTime but empty. A new interval takes effect only when OK saves the selected
        /// index.
        /// </summary>
        private void cmbTime_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once after a rejected OK: re-allows closing and stops itself, and system_finish
        /// stays false because nothing was saved.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
             // Reached only after FormClosing enables the timer following a rejected OK.
             bExit = true;
			 timer1.Enabled = false;
             system_finish = false;
         }

        /// <summary>
        /// Cancel's DialogResult closes the form; bExit is true here unless a rejected OK is still
        /// waiting for its timer tick.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to project here, so any edits made in the controls are dropped
            // when the form closes.
            system_finish = false;
        }

        private void lbH2SHH_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired but empty. Switching the unit changes only the combo box; the unit is saved and
        /// the limits are converted in btOK_Click.
        /// </summary>
        private void cbTempUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns timer1, so disposing it also disposes the timer. The child controls are
        /// released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.cmbTime = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.chkMDB = new System.Windows.Forms.CheckBox();
            this.chkMySQL = new System.Windows.Forms.CheckBox();
            this.lbPlotTime = new System.Windows.Forms.Label();
            this.tbPlotTime = new System.Windows.Forms.TextBox();
            this.lbPlotUnit = new System.Windows.Forms.Label();
            this.lbPollUint = new System.Windows.Forms.Label();
            this.txtPollDelay = new System.Windows.Forms.TextBox();
            this.lbPollDelay = new System.Windows.Forms.Label();
            this.lbTimeOutUint = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.lbTimeout = new System.Windows.Forms.Label();
            this.gbms = new System.Windows.Forms.GroupBox();
            this.gbAuto = new System.Windows.Forms.GroupBox();
            this.lbDatabase = new System.Windows.Forms.Label();
            this.lbSaveTo = new System.Windows.Forms.Label();
            this.chbVisibleWindDire = new System.Windows.Forms.CheckBox();
            this.chbVisibleH2S = new System.Windows.Forms.CheckBox();
            this.chbVisiblePM25 = new System.Windows.Forms.CheckBox();
            this.chbVisibleAirPressure = new System.Windows.Forms.CheckBox();
            this.chbVisibleWindSpeed = new System.Windows.Forms.CheckBox();
            this.chbVisibleTVOC = new System.Windows.Forms.CheckBox();
            this.chbVisibleO2 = new System.Windows.Forms.CheckBox();
            this.chbVisiblePreInt = new System.Windows.Forms.CheckBox();
            this.chbVisibleAccumPreci = new System.Windows.Forms.CheckBox();
            this.chbVisiblePM1 = new System.Windows.Forms.CheckBox();
            this.chbVisibleCO = new System.Windows.Forms.CheckBox();
            this.chbVisibleNH3 = new System.Windows.Forms.CheckBox();
            this.chbVisibleIlluminance = new System.Windows.Forms.CheckBox();
            this.chbVisiblePM10 = new System.Windows.Forms.CheckBox();
            this.chbVisiblePCs = new System.Windows.Forms.CheckBox();
            this.chbVisibleSealevel = new System.Windows.Forms.CheckBox();
            this.chbVisibleCO2 = new System.Windows.Forms.CheckBox();
            this.chbVisibleHCHO = new System.Windows.Forms.CheckBox();
            this.lbTempUnit = new System.Windows.Forms.Label();
            this.cbTempUnit = new System.Windows.Forms.ComboBox();
            this.lbTempUnitDes = new System.Windows.Forms.Label();
            this.gbColumnsVisble = new System.Windows.Forms.GroupBox();
            this.gbms.SuspendLayout();
            this.gbAuto.SuspendLayout();
            this.gbColumnsVisble.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(630, 326);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(130, 40);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(766, 326);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(130, 40);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // cmbTime
            // 
            this.cmbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime.FormattingEnabled = true;
            this.cmbTime.Items.AddRange(new object[] {
            "1 s",
            "2 s",
            "3 s",
            "4 s",
            "5 s",
            "6 s",
            "7 s",
            "8 s",
            "9 s",
            "10 s",
            "20 s",
            "30 s",
            "1 min",
            "1.5 min",
            "2 min",
            "2.5 min",
            "3 min",
            "3.5 min",
            "4 min",
            "4.5 min",
            "5 min",
            "10 min",
            "20 min",
            "30 min"});
            this.cmbTime.Location = new System.Drawing.Point(278, 38);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Size = new System.Drawing.Size(107, 24);
            this.cmbTime.TabIndex = 1;
            this.cmbTime.SelectedIndexChanged += new System.EventHandler(this.cmbTime_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // chkMDB
            // 
            this.chkMDB.AutoSize = true;
            this.chkMDB.Location = new System.Drawing.Point(9, 104);
            this.chkMDB.Name = "chkMDB";
            this.chkMDB.Size = new System.Drawing.Size(107, 20);
            this.chkMDB.TabIndex = 1;
            this.chkMDB.Text = "MS Access";
            this.chkMDB.UseVisualStyleBackColor = true;
            // 
            // chkMySQL
            // 
            this.chkMySQL.AutoSize = true;
            this.chkMySQL.Enabled = false;
            this.chkMySQL.Location = new System.Drawing.Point(198, 104);
            this.chkMySQL.Name = "chkMySQL";
            this.chkMySQL.Size = new System.Drawing.Size(76, 20);
            this.chkMySQL.TabIndex = 2;
            this.chkMySQL.Text = "MySQL";
            this.chkMySQL.UseVisualStyleBackColor = true;
            // 
            // lbPlotTime
            // 
            this.lbPlotTime.Location = new System.Drawing.Point(43, 93);
            this.lbPlotTime.Name = "lbPlotTime";
            this.lbPlotTime.Size = new System.Drawing.Size(174, 35);
            this.lbPlotTime.TabIndex = 25;
            this.lbPlotTime.Text = "Plot time range";
            this.lbPlotTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbPlotTime
            // 
            this.tbPlotTime.Location = new System.Drawing.Point(223, 99);
            this.tbPlotTime.Name = "tbPlotTime";
            this.tbPlotTime.Size = new System.Drawing.Size(54, 27);
            this.tbPlotTime.TabIndex = 2;
            // 
            // lbPlotUnit
            // 
            this.lbPlotUnit.Location = new System.Drawing.Point(283, 93);
            this.lbPlotUnit.Name = "lbPlotUnit";
            this.lbPlotUnit.Size = new System.Drawing.Size(70, 35);
            this.lbPlotUnit.TabIndex = 27;
            this.lbPlotUnit.Text = "S";
            this.lbPlotUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPollUint
            // 
            this.lbPollUint.Location = new System.Drawing.Point(283, 23);
            this.lbPollUint.Name = "lbPollUint";
            this.lbPollUint.Size = new System.Drawing.Size(70, 35);
            this.lbPollUint.TabIndex = 46;
            this.lbPollUint.Text = "ms";
            this.lbPollUint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPollDelay
            // 
            this.txtPollDelay.Location = new System.Drawing.Point(223, 29);
            this.txtPollDelay.Name = "txtPollDelay";
            this.txtPollDelay.Size = new System.Drawing.Size(54, 27);
            this.txtPollDelay.TabIndex = 0;
            // 
            // lbPollDelay
            // 
            this.lbPollDelay.Location = new System.Drawing.Point(43, 23);
            this.lbPollDelay.Name = "lbPollDelay";
            this.lbPollDelay.Size = new System.Drawing.Size(174, 35);
            this.lbPollDelay.TabIndex = 44;
            this.lbPollDelay.Text = "Poll delay";
            this.lbPollDelay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTimeOutUint
            // 
            this.lbTimeOutUint.Location = new System.Drawing.Point(283, 58);
            this.lbTimeOutUint.Name = "lbTimeOutUint";
            this.lbTimeOutUint.Size = new System.Drawing.Size(70, 35);
            this.lbTimeOutUint.TabIndex = 49;
            this.lbTimeOutUint.Text = "ms";
            this.lbTimeOutUint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(223, 64);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(54, 27);
            this.txtTimeout.TabIndex = 1;
            // 
            // lbTimeout
            // 
            this.lbTimeout.Location = new System.Drawing.Point(43, 58);
            this.lbTimeout.Name = "lbTimeout";
            this.lbTimeout.Size = new System.Drawing.Size(174, 35);
            this.lbTimeout.TabIndex = 47;
            this.lbTimeout.Text = "Timeout";
            this.lbTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbms
            // 
            this.gbms.Controls.Add(this.lbPlotUnit);
            this.gbms.Controls.Add(this.lbPlotTime);
            this.gbms.Controls.Add(this.tbPlotTime);
            this.gbms.Controls.Add(this.lbPollDelay);
            this.gbms.Controls.Add(this.txtPollDelay);
            this.gbms.Controls.Add(this.lbPollUint);
            this.gbms.Controls.Add(this.lbTimeOutUint);
            this.gbms.Controls.Add(this.lbTimeout);
            this.gbms.Controls.Add(this.txtTimeout);
            this.gbms.Location = new System.Drawing.Point(502, 171);
            this.gbms.Name = "gbms";
            this.gbms.Size = new System.Drawing.Size(394, 145);
            this.gbms.TabIndex = 75;
            this.gbms.TabStop = false;
            // 
            // gbAuto
            // 
            this.gbAuto.Controls.Add(this.lbDatabase);
            this.gbAuto.Controls.Add(this.lbSaveTo);
            this.gbAuto.Controls.Add(this.cmbTime);
            this.gbAuto.Controls.Add(this.chkMySQL);
            this.gbAuto.Controls.Add(this.chkMDB);
            this.gbAuto.Location = new System.Drawing.Point(502, 12);
            this.gbAuto.Name = "gbAuto";
            this.gbAuto.Size = new System.Drawing.Size(394, 153);
            this.gbAuto.TabIndex = 77;
            this.gbAuto.TabStop = false;
            // 
            // lbDatabase
            // 
            this.lbDatabase.AutoSize = true;
            this.lbDatabase.Location = new System.Drawing.Point(6, 38);
            this.lbDatabase.Name = "lbDatabase";
            this.lbDatabase.Size = new System.Drawing.Size(168, 16);
            this.lbDatabase.TabIndex = 5;
            this.lbDatabase.Text = "AutoSave Time Interval";
            // 
            // lbSaveTo
            // 
            this.lbSaveTo.AutoSize = true;
            this.lbSaveTo.Location = new System.Drawing.Point(6, 71);
            this.lbSaveTo.Name = "lbSaveTo";
            this.lbSaveTo.Size = new System.Drawing.Size(56, 16);
            this.lbSaveTo.TabIndex = 4;
            this.lbSaveTo.Text = "Save to:";
            // 
            // chbVisibleWindDire
            // 
            this.chbVisibleWindDire.AutoSize = true;
            this.chbVisibleWindDire.Location = new System.Drawing.Point(35, 253);
            this.chbVisibleWindDire.Name = "chbVisibleWindDire";
            this.chbVisibleWindDire.Size = new System.Drawing.Size(88, 20);
            this.chbVisibleWindDire.TabIndex = 12;
            this.chbVisibleWindDire.Text = "WindDire";
            this.chbVisibleWindDire.UseVisualStyleBackColor = true;
            // 
            // chbVisibleH2S
            // 
            this.chbVisibleH2S.AutoSize = true;
            this.chbVisibleH2S.Location = new System.Drawing.Point(223, 103);
            this.chbVisibleH2S.Name = "chbVisibleH2S";
            this.chbVisibleH2S.Size = new System.Drawing.Size(54, 20);
            this.chbVisibleH2S.TabIndex = 3;
            this.chbVisibleH2S.Text = "H2S";
            this.chbVisibleH2S.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePM25
            // 
            this.chbVisiblePM25.AutoSize = true;
            this.chbVisiblePM25.Location = new System.Drawing.Point(223, 133);
            this.chbVisiblePM25.Name = "chbVisiblePM25";
            this.chbVisiblePM25.Size = new System.Drawing.Size(64, 20);
            this.chbVisiblePM25.TabIndex = 5;
            this.chbVisiblePM25.Text = "PM2.5";
            this.chbVisiblePM25.UseVisualStyleBackColor = true;
            // 
            // chbVisibleAirPressure
            // 
            this.chbVisibleAirPressure.AutoSize = true;
            this.chbVisibleAirPressure.Location = new System.Drawing.Point(35, 283);
            this.chbVisibleAirPressure.Name = "chbVisibleAirPressure";
            this.chbVisibleAirPressure.Size = new System.Drawing.Size(99, 20);
            this.chbVisibleAirPressure.TabIndex = 14;
            this.chbVisibleAirPressure.Text = "Pressure1";
            this.chbVisibleAirPressure.UseVisualStyleBackColor = true;
            // 
            // chbVisibleWindSpeed
            // 
            this.chbVisibleWindSpeed.AutoSize = true;
            this.chbVisibleWindSpeed.Location = new System.Drawing.Point(223, 223);
            this.chbVisibleWindSpeed.Name = "chbVisibleWindSpeed";
            this.chbVisibleWindSpeed.Size = new System.Drawing.Size(99, 20);
            this.chbVisibleWindSpeed.TabIndex = 11;
            this.chbVisibleWindSpeed.Text = "WindSpeed";
            this.chbVisibleWindSpeed.UseVisualStyleBackColor = true;
            // 
            // chbVisibleTVOC
            // 
            this.chbVisibleTVOC.AutoSize = true;
            this.chbVisibleTVOC.Location = new System.Drawing.Point(35, 133);
            this.chbVisibleTVOC.Name = "chbVisibleTVOC";
            this.chbVisibleTVOC.Size = new System.Drawing.Size(68, 20);
            this.chbVisibleTVOC.TabIndex = 4;
            this.chbVisibleTVOC.Text = "TVOC";
            this.chbVisibleTVOC.UseVisualStyleBackColor = true;
            // 
            // chbVisibleO2
            // 
            this.chbVisibleO2.AutoSize = true;
            this.chbVisibleO2.Location = new System.Drawing.Point(35, 103);
            this.chbVisibleO2.Name = "chbVisibleO2";
            this.chbVisibleO2.Size = new System.Drawing.Size(46, 20);
            this.chbVisibleO2.TabIndex = 2;
            this.chbVisibleO2.Text = "O2";
            this.chbVisibleO2.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePreInt
            // 
            this.chbVisiblePreInt.AutoSize = true;
            this.chbVisiblePreInt.Location = new System.Drawing.Point(223, 283);
            this.chbVisiblePreInt.Name = "chbVisiblePreInt";
            this.chbVisiblePreInt.Size = new System.Drawing.Size(75, 20);
            this.chbVisiblePreInt.TabIndex = 16;
            this.chbVisiblePreInt.Text = "IntPre";
            this.chbVisiblePreInt.UseVisualStyleBackColor = true;
            // 
            // chbVisibleAccumPreci
            // 
            this.chbVisibleAccumPreci.AutoSize = true;
            this.chbVisibleAccumPreci.Location = new System.Drawing.Point(223, 313);
            this.chbVisibleAccumPreci.Name = "chbVisibleAccumPreci";
            this.chbVisibleAccumPreci.Size = new System.Drawing.Size(103, 20);
            this.chbVisibleAccumPreci.TabIndex = 15;
            this.chbVisibleAccumPreci.Text = "Precip.Acc";
            this.chbVisibleAccumPreci.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePM1
            // 
            this.chbVisiblePM1.AutoSize = true;
            this.chbVisiblePM1.Location = new System.Drawing.Point(35, 163);
            this.chbVisiblePM1.Name = "chbVisiblePM1";
            this.chbVisiblePM1.Size = new System.Drawing.Size(56, 20);
            this.chbVisiblePM1.TabIndex = 6;
            this.chbVisiblePM1.Text = "PM1";
            this.chbVisiblePM1.UseVisualStyleBackColor = true;
            // 
            // chbVisibleCO
            // 
            this.chbVisibleCO.AutoSize = true;
            this.chbVisibleCO.Location = new System.Drawing.Point(223, 73);
            this.chbVisibleCO.Name = "chbVisibleCO";
            this.chbVisibleCO.Size = new System.Drawing.Size(48, 20);
            this.chbVisibleCO.TabIndex = 1;
            this.chbVisibleCO.Text = "CO";
            this.chbVisibleCO.UseVisualStyleBackColor = true;
            // 
            // chbVisibleNH3
            // 
            this.chbVisibleNH3.AutoSize = true;
            this.chbVisibleNH3.Location = new System.Drawing.Point(223, 193);
            this.chbVisibleNH3.Name = "chbVisibleNH3";
            this.chbVisibleNH3.Size = new System.Drawing.Size(57, 20);
            this.chbVisibleNH3.TabIndex = 9;
            this.chbVisibleNH3.Text = "NH3";
            this.chbVisibleNH3.UseVisualStyleBackColor = true;
            // 
            // chbVisibleIlluminance
            // 
            this.chbVisibleIlluminance.AutoSize = true;
            this.chbVisibleIlluminance.Location = new System.Drawing.Point(223, 253);
            this.chbVisibleIlluminance.Name = "chbVisibleIlluminance";
            this.chbVisibleIlluminance.Size = new System.Drawing.Size(101, 20);
            this.chbVisibleIlluminance.TabIndex = 13;
            this.chbVisibleIlluminance.Text = "Illuminance";
            this.chbVisibleIlluminance.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePM10
            // 
            this.chbVisiblePM10.AutoSize = true;
            this.chbVisiblePM10.Location = new System.Drawing.Point(223, 163);
            this.chbVisiblePM10.Name = "chbVisiblePM10";
            this.chbVisiblePM10.Size = new System.Drawing.Size(64, 20);
            this.chbVisiblePM10.TabIndex = 7;
            this.chbVisiblePM10.Text = "PM10";
            this.chbVisiblePM10.UseVisualStyleBackColor = true;
            // 
            // chbVisiblePCs
            // 
            this.chbVisiblePCs.AutoSize = true;
            this.chbVisiblePCs.Location = new System.Drawing.Point(35, 193);
            this.chbVisiblePCs.Name = "chbVisiblePCs";
            this.chbVisiblePCs.Size = new System.Drawing.Size(51, 20);
            this.chbVisiblePCs.TabIndex = 8;
            this.chbVisiblePCs.Text = "PCs";
            this.chbVisiblePCs.UseVisualStyleBackColor = true;
            // 
            // chbVisibleSealevel
            // 
            this.chbVisibleSealevel.AutoSize = true;
            this.chbVisibleSealevel.Location = new System.Drawing.Point(35, 313);
            this.chbVisibleSealevel.Name = "chbVisibleSealevel";
            this.chbVisibleSealevel.Size = new System.Drawing.Size(84, 20);
            this.chbVisibleSealevel.TabIndex = 17;
            this.chbVisibleSealevel.Text = "SeaPre";
            this.chbVisibleSealevel.UseVisualStyleBackColor = true;
            // 
            // chbVisibleCO2
            // 
            this.chbVisibleCO2.AutoSize = true;
            this.chbVisibleCO2.Location = new System.Drawing.Point(35, 73);
            this.chbVisibleCO2.Name = "chbVisibleCO2";
            this.chbVisibleCO2.Size = new System.Drawing.Size(56, 20);
            this.chbVisibleCO2.TabIndex = 0;
            this.chbVisibleCO2.Text = "CO2";
            this.chbVisibleCO2.UseVisualStyleBackColor = true;
            // 
            // chbVisibleHCHO
            // 
            this.chbVisibleHCHO.AutoSize = true;
            this.chbVisibleHCHO.Location = new System.Drawing.Point(35, 223);
            this.chbVisibleHCHO.Name = "chbVisibleHCHO";
            this.chbVisibleHCHO.Size = new System.Drawing.Size(70, 20);
            this.chbVisibleHCHO.TabIndex = 10;
            this.chbVisibleHCHO.Text = "HCHO";
            this.chbVisibleHCHO.UseVisualStyleBackColor = true;
            // 
            // lbTempUnit
            // 
            this.lbTempUnit.AutoSize = true;
            this.lbTempUnit.Location = new System.Drawing.Point(32, 33);
            this.lbTempUnit.Name = "lbTempUnit";
            this.lbTempUnit.Size = new System.Drawing.Size(88, 16);
            this.lbTempUnit.TabIndex = 18;
            this.lbTempUnit.Text = "Temp. Unit:";
            // 
            // cbTempUnit
            // 
            this.cbTempUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTempUnit.FormattingEnabled = true;
            this.cbTempUnit.Items.AddRange(new object[] {
            "Celsius",
            "Fahrenheit"});
            this.cbTempUnit.Location = new System.Drawing.Point(220, 30);
            this.cbTempUnit.Name = "cbTempUnit";
            this.cbTempUnit.Size = new System.Drawing.Size(57, 24);
            this.cbTempUnit.TabIndex = 19;
            this.cbTempUnit.SelectedIndexChanged += new System.EventHandler(this.cbTempUnit_SelectedIndexChanged);
            // 
            // lbTempUnitDes
            // 
            this.lbTempUnitDes.AutoSize = true;
            this.lbTempUnitDes.Location = new System.Drawing.Point(285, 33);
            this.lbTempUnitDes.Name = "lbTempUnitDes";
            this.lbTempUnitDes.Size = new System.Drawing.Size(46, 16);
            this.lbTempUnitDes.TabIndex = 20;
            this.lbTempUnitDes.Text = "°C";
            // 
            // gbColumnsVisble
            // 
            this.gbColumnsVisble.Controls.Add(this.lbTempUnitDes);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleSealevel);
            this.gbColumnsVisble.Controls.Add(this.cbTempUnit);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleWindDire);
            this.gbColumnsVisble.Controls.Add(this.lbTempUnit);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleH2S);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleHCHO);
            this.gbColumnsVisble.Controls.Add(this.chbVisiblePM25);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleCO2);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleAirPressure);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleWindSpeed);
            this.gbColumnsVisble.Controls.Add(this.chbVisiblePCs);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleTVOC);
            this.gbColumnsVisble.Controls.Add(this.chbVisiblePM10);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleO2);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleIlluminance);
            this.gbColumnsVisble.Controls.Add(this.chbVisiblePreInt);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleNH3);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleAccumPreci);
            this.gbColumnsVisble.Controls.Add(this.chbVisibleCO);
            this.gbColumnsVisble.Controls.Add(this.chbVisiblePM1);
            this.gbColumnsVisble.Location = new System.Drawing.Point(12, 12);
            this.gbColumnsVisble.Name = "gbColumnsVisble";
            this.gbColumnsVisble.Size = new System.Drawing.Size(484, 354);
            this.gbColumnsVisble.TabIndex = 79;
            this.gbColumnsVisble.TabStop = false;
            this.gbColumnsVisble.Text = "Columns visibility";
            // 
            // frmSystem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(912, 380);
            this.Controls.Add(this.gbColumnsVisble);
            this.Controls.Add(this.gbAuto);
            this.Controls.Add(this.gbms);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "System";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSystem_FormClosing);
            this.Load += new System.EventHandler(this.frmSystem_Load);
            this.gbms.ResumeLayout(false);
            this.gbms.PerformLayout();
            this.gbAuto.ResumeLayout(false);
            this.gbAuto.PerformLayout();
            this.gbColumnsVisble.ResumeLayout(false);
            this.gbColumnsVisble.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		
	}
}
