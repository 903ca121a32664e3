/*
 * Lets the user edit a project's display settings in a modal dialog. On Load it reads the
 * temperature unit and eighteen column-visibility flags from the Project through GetSystem, then
 * sets the combo box and check boxes to match. On OK it writes every value back through SetSystem
 * and calls Save. If the selected unit differs from the one read at Load, the stored set point and
 * high alarm point are converted between Celsius and Fahrenheit before the save. The project field
 * must be assigned before the form is shown, because Load reads from it at once.
 */
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class frmColumnsCheck : Form
    {
        /// <summary>
        /// Cleared at the start of the OK handler and set again at its end, so it stays false only
        /// if that handler stops partway. The constructor and the timer tick also set it to true.
        /// </summary>
        private bool bExit;
        /// <summary>
        /// Becomes true only after the OK handler has written all settings and called project.Save.
        /// A caller reading it after the dialog closes learns whether the save finished.
        /// </summary>
        public bool system_finish;
        public Project project;

        private string TempUnit;
        /// <summary>
        /// Holds the unit read from the project at Load, either "Fah" or "Celsius". The OK handler
        /// compares the selected unit against it to decide whether the stored temperatures need
        /// converting.
        /// </summary>
        private string TempUnit_load;

        /// <summary>
        /// Starts with bExit true and system_finish false, so a dialog closed with Cancel or the
        /// window's close box reports that no save happened.
        /// </summary>
        public frmColumnsCheck()
        {
            InitializeComponent();
            bExit = true;
            system_finish = false;
        }

        private void frmColumnsCheck_Load(object sender, System.EventArgs e)
        {
            string str;
            // An empty value and any text other than "Fah" both select Celsius at index 0. Only
            // the exact string "Fah" selects index 1, which is the °F item.
            str = project.GetSystem("Temp_Unit_State");
            if (str == "")
            {
                str = "Celsius";
            }
            if (str == "Fah")
            {
                cbTempUnit.SelectedIndex = 1;
                TempUnit = "Fah";
                TempUnit_load = "Fah";
            }
            else
            {
                cbTempUnit.SelectedIndex = 0;
                TempUnit = "Celsius";
                TempUnit_load = "Celsius";
            }

            // Each box is checked only when the stored text is exactly "yes". Empty, "no" or any
            // other text leaves it unchecked, so replacing empty with "no" does not change the
            // outcome.
            str = project.GetSystem("Column_CO2_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleCO2.Checked = true;
            else chbVisibleCO2.Checked = false;

            str = project.GetSystem("Column_CO_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleCO.Checked = true;
            else chbVisibleCO.Checked = false;

            str = project.GetSystem("Column_O2_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleO2.Checked = true;
            else chbVisibleO2.Checked = false;

            str = project.GetSystem("Column_PM25_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisiblePM25.Checked = true;
            else chbVisiblePM25.Checked = false;

            str = project.GetSystem("Column_H2S_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleH2S.Checked = true;
            else chbVisibleH2S.Checked = false;

            str = project.GetSystem("Column_TVOC_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleTVOC.Checked = true;
            else chbVisibleTVOC.Checked = false;

            str = project.GetSystem("Column_PM1_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisiblePM1.Checked = true;
            else chbVisiblePM1.Checked = false;

            str = project.GetSystem("Column_PM10_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisiblePM10.Checked = true;
            else chbVisiblePM10.Checked = false;

            str = project.GetSystem("Column_PCs_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisiblePCs.Checked = true;
            else chbVisiblePCs.Checked = false;

            str = project.GetSystem("Column_NH3_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleNH3.Checked = true;
            else chbVisibleNH3.Checked = false;

            str = project.GetSystem("Column_HCHO_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleHCHO.Checked = true;
            else chbVisibleHCHO.Checked = false;

            str = project.GetSystem("Column_WindSpeed_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleWindSpeed.Checked = true;
            else chbVisibleWindSpeed.Checked = false;

            str = project.GetSystem("Column_WindDirect_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleWindDire.Checked = true;
            else chbVisibleWindDire.Checked = false;

            str = project.GetSystem("Column_AirPressure_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleAirPressure.Checked = true;
            else chbVisibleAirPressure.Checked = false;

            str = project.GetSystem("Column_PrecInt_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisiblePreInt.Checked = true;
            else chbVisiblePreInt.Checked = false;

            str = project.GetSystem("Column_Illuminance_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleIlluminance.Checked = true;
            else chbVisibleIlluminance.Checked = false;

            str = project.GetSystem("Column_AccumPreci_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleAccumPreci.Checked = true;
            else chbVisibleAccumPreci.Checked = false;

            str = project.GetSystem("Column_SealevelPressure_Visible");
            if (str == "") str = "no";
            if (str == "yes") chbVisibleSealevel.Checked = true;
            else chbVisibleSealevel.Checked = false;

        }

        /// <summary>
        /// Puts both flags back to their constructor values and stops the timer, so each enabling
        /// of the timer produces a single tick.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            bExit = true;
            timer1.Enabled = false;
            system_finish = false;
        }

        private void btOK_Click(object sender, System.EventArgs e)
        {
            // The designer disables and hides the combo box, so its selection stays what Load set
            // unless code in this class changes it. Conversion runs only when that selection
            // differs from TempUnit_load.
            bExit = false;
            string str;
            if (cbTempUnit.SelectedIndex == 0)
            {

                project.SetSystem("Temp_Unit_State", "Celsius");

                // This is skipped when the unit is unchanged, so pressing OK without a unit change
                // leaves the stored figures as they are.
                if (TempUnit_load == "Fah")
                {
                    str = project.GetSystem("Temp_Set_Point");
                    // The defaults used when a value is empty are the Fahrenheit figures 68.0 and
                    // 86.0, so they convert to 20.0 and 30.0.
                    if (str == "") str = "68.0";
                    str = (((System.Convert.ToDouble(str) + 40.0d) / 1.8) - 40.0d).ToString("0.0#");
                    project.SetSystem("Temp_Set_Point", str);

                    str = project.GetSystem("Temp_High_Alarm_Point");
                    if (str == "")  str = "86.0";
                    str = (((System.Convert.ToDouble(str) + 40.0d) / 1.8) - 40.0d).ToString("0.0#");
                    project.SetSystem("Temp_High_Alarm_Point", str);
                }
            }
            if (cbTempUnit.SelectedIndex == 1)
            {
                project.SetSystem("Temp_Unit_State", "Fah");

                if (TempUnit_load == "Celsius")
                {
                    str = project.GetSystem("Temp_Set_Point");
                    if (str == "") str = "20.0";
                    // Converts Celsius to Fahrenheit the same way: (C + 40) * 1.8 - 40. For
                    // example, the empty-value defaults 20.0 and 30.0 give 60 * 1.8 - 40 = 68.0
                    // and 86.0.
                    str = (((System.Convert.ToDouble(str) + 40.0d) * 1.8) - 40.0d).ToString("0.0#");
                    project.SetSystem("Temp_Set_Point", str);

                    str = project.GetSystem("Temp_High_Alarm_Point");
                    if (str == "") str = "30.0";
                    // For example, a stored 25 becomes 65 * 1.8 - 40 = 77 and is written as
                    // "77.0".
                    str = (((System.Convert.ToDouble(str) + 40.0d) * 1.8) - 40.0d).ToString("0.0#");
                    project.SetSystem("Temp_High_Alarm_Point", str);
                }
            }


            // Every flag is written on each OK as "yes" or "no" and never left empty, so a later
            // Load reads back exactly the checked state.
            if (chbVisibleCO2.Checked) project.SetSystem("Column_CO2_Visible", "yes");
            else project.SetSystem("Column_CO2_Visible", "no");

            if (chbVisibleCO.Checked) project.SetSystem("Column_CO_Visible", "yes");
            else project.SetSystem("Column_CO_Visible", "no");

            if (chbVisibleO2.Checked) project.SetSystem("Column_O2_Visible", "yes");
            else project.SetSystem("Column_O2_Visible", "no");

            if (chbVisibleTVOC.Checked) project.SetSystem("Column_TVOC_Visible", "yes");
            else project.SetSystem("Column_TVOC_Visible", "no");

            if (chbVisibleH2S.Checked) project.SetSystem("Column_H2S_Visible", "yes");
            else project.SetSystem("Column_H2S_Visible", "no");

            if (chbVisiblePM25.Checked) project.SetSystem("Column_PM25_Visible", "yes");
            else project.SetSystem("Column_PM25_Visible", "no");

            if (chbVisiblePM1.Checked) project.SetSystem("Column_PM1_Visible", "yes");
            else project.SetSystem("Column_PM1_Visible", "no");

            if (chbVisiblePM10.Checked) project.SetSystem("Column_PM10_Visible", "yes");
            else project.SetSystem("Column_PM10_Visible", "no");

            if (chbVisiblePCs.Checked) project.SetSystem("Column_PCs_Visible", "yes");
            else project.SetSystem("Column_PCs_Visible", "no");

            if (chbVisibleNH3.Checked) project.SetSystem("Column_NH3_Visible", "yes");
            else project.SetSystem("Column_NH3_Visible", "no");

            if (chbVisibleHCHO.Checked) project.SetSystem("Column_HCHO_Visible", "yes");
            else project.SetSystem("Column_HCHO_Visible", "no");

            if (chbVisibleWindSpeed.Checked) project.SetSystem("Column_WindSpeed_Visible", "yes");
            else project.SetSystem("Column_WindSpeed_Visible", "no");

            if (chbVisibleWindDire.Checked) project.SetSystem("Column_WindDirect_Visible", "yes");
            else project.SetSystem("Column_WindDirect_Visible", "no");

            if (chbVisibleAirPressure.Checked) project.SetSystem("Column_AirPressure_Visible", "yes");
            else project.SetSystem("Column_AirPressure_Visible", "no");

            if (chbVisiblePreInt.Checked) project.SetSystem("Column_PrecInt_Visible", "yes");
            else project.SetSystem("Column_PrecInt_Visible", "no");

            if (chbVisibleIlluminance.Checked) project.SetSystem("Column_Illuminance_Visible", "yes");
            else project.SetSystem("Column_Illuminance_Visible", "no");

            if (chbVisibleAccumPreci.Checked) project.SetSystem("Column_AccumPreci_Visible", "yes");
            else project.SetSystem("Column_AccumPreci_Visible", "no");

            if (chbVisibleSealevel.Checked) project.SetSystem("Column_SealevelPressure_Visible", "yes");
            else project.SetSystem("Column_SealevelPressure_Visible", "no");

            // Save runs once, after all SetSystem calls, so the unit, the converted temperatures
            // and the flags are persisted together. The form closes on its own because btOK
            // carries DialogResult.OK.
            project.Save();
            system_finish = true;
            bExit = true;
        }
    }

}
