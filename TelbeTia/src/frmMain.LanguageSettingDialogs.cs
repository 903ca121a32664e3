/*
 * Relabels several dialog forms with text fetched from Language.GetValue. Each lookup uses a
 * section name and an entry key. Each method takes a dialog the caller has already built and
 * overwrites the Text of its window and of selected buttons, labels and check boxes in place. It
 * then returns the same instance, so a call can be used inline where the dialog is created and
 * shown. The methods share no state and do not depend on one another, so they can run in any
 * order. The text shown depends only on what Language.GetValue returns for each section and key
 * pair.
 */
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using MySql.Data.MySqlClient;
namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Fills in the alarm-threshold dialog, taking every string from the AlarmSetting section.
        /// Paired high and low or primary and secondary labels often share one key. For example,
        /// lbHighAlarm and lbHighAlarm2 both show AlarmSetting-5. A change to one of these keys in
        /// the language data therefore changes every label bound to it.
        /// </summary>
        private frmAlarmSetting Chang_AlarmSettingLanguage(string sLngPath, frmAlarmSetting frmAS)
        {
            frmAS.Text = Language.GetValue("AlarmSetting", "AlarmSetting-0");
            frmAS.chbHighAlarmTriggerSound.Text = Language.GetValue("AlarmSetting", "AlarmSetting-1");
            frmAS.chbHighHighAlarmTriggerSound.Text = Language.GetValue("AlarmSetting", "AlarmSetting-2");
            frmAS.lbAlarmTime.Text = Language.GetValue("AlarmSetting", "AlarmSetting-3");
            frmAS.lbAlarmUnit.Text = Language.GetValue("AlarmSetting", "AlarmSetting-4");
            frmAS.lbHighAlarm.Text = Language.GetValue("AlarmSetting", "AlarmSetting-5");
            frmAS.lbHighAlarm2.Text = Language.GetValue("AlarmSetting", "AlarmSetting-5");
            frmAS.lbHighhighAlarm.Text = Language.GetValue("AlarmSetting", "AlarmSetting-6");
            frmAS.lbHighhighAlarm2.Text = Language.GetValue("AlarmSetting", "AlarmSetting-6");
            frmAS.lbLowAlarm.Text = Language.GetValue("AlarmSetting", "AlarmSetting-7");
            frmAS.lbLowLowAlarm.Text = Language.GetValue("AlarmSetting", "AlarmSetting-8");

            // The CO2 and temperature labels come first. The temperature limits reuse two keys
            // crosswise: lbTempAlarm and lbTempLL show AlarmSetting-11, while lbTempWarn and
            // lbTempL show AlarmSetting-12. Humidity does the same, with lbHumH and lbHumL both
            // showing AlarmSetting-13.
            frmAS.lbCO2HH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-9");
            frmAS.lbCO2H.Text = Language.GetValue("AlarmSetting", "AlarmSetting-10");
            frmAS.lbTempAlarm.Text = Language.GetValue("AlarmSetting", "AlarmSetting-11");
            frmAS.lbTempWarn.Text = Language.GetValue("AlarmSetting", "AlarmSetting-12");
            frmAS.lbTempL.Text = Language.GetValue("AlarmSetting", "AlarmSetting-12");
            frmAS.lbTempLL.Text = Language.GetValue("AlarmSetting", "AlarmSetting-11");
            frmAS.lbHumH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-13");
            frmAS.lbHumHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-14");
            frmAS.lbHumL.Text = Language.GetValue("AlarmSetting", "AlarmSetting-13");
            frmAS.lbHumLL.Text = Language.GetValue("AlarmSetting", "AlarmSetting-14");
            // The OK and Cancel captions use the shared keys 66606-0 and 66606-1. Every dialog in
            // this group that has these buttons reads them, each time under that dialog's own
            // section name.
            frmAS.btOK.Text = Language.GetValue("AlarmSetting", "66606-0");
            frmAS.btCancel.Text = Language.GetValue("AlarmSetting", "66606-1");

            // These are the thresholds for gases, particulates and weather readings, at one key
            // per label from AlarmSetting-20 to AlarmSetting-43. O2 is the only quantity here that
            // also has low limits. lbO2L and lbO2LL reuse AlarmSetting-28 and AlarmSetting-29, the
            // keys of the O2 high labels.
            frmAS.lbCOHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-20");
            frmAS.lbCOH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-21");
            frmAS.lbPMH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-22");
            frmAS.lbPMHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-23");
            frmAS.lbH2SH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-24");
            frmAS.lbH2SHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-25");
            frmAS.lbTVOCH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-26");
            frmAS.lbTVOCHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-27");
            frmAS.lbO2H.Text = Language.GetValue("AlarmSetting", "AlarmSetting-28");
            frmAS.lbO2HH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-29");
            frmAS.lbO2L.Text = Language.GetValue("AlarmSetting", "AlarmSetting-28");
            frmAS.lbO2LL.Text = Language.GetValue("AlarmSetting", "AlarmSetting-29");
            frmAS.lbNH3H.Text = Language.GetValue("AlarmSetting", "AlarmSetting-30");
            frmAS.lbNH3HH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-31");
            frmAS.lbWindSpeedH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-32");
            frmAS.lbWindSpeedHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-33");
            frmAS.lbAirPressureH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-34");
            frmAS.lbAirPressureHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-35");
            frmAS.lbPreIntH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-36");
            frmAS.lbPreIntHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-37");
            frmAS.lbSealevelH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-38");
            frmAS.lbSealevelHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-39");
            frmAS.lbIllumnH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-40");
            frmAS.lbIllumnHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-41");
            frmAS.lbHCHOH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-42");
            frmAS.lbHCHOHH.Text = Language.GetValue("AlarmSetting", "AlarmSetting-43");

            frmAS.lbCO2H.Text = Language.GetValue("AlarmSetting", "AlarmSetting-10");
            frmAS.lbTempAlarm.Text = Language.GetValue("AlarmSetting", "AlarmSetting-11");
            frmAS.lbTempWarn.Text = Language.GetValue("AlarmSetting", "AlarmSetting-12");

            // The same form object that came in is returned, so the caller's reference already
            // carries the new captions.
            return frmAS;
        }
        /// <summary>
        /// Relabels the login and password dialog from the User section. The window title key is
        /// also named User, the same as its section. btExit and btExit2 share User-4.
        /// </summary>
        private frmUser Chang_UserLanguage(string sLngPath, frmUser frmU)
        {
            frmU.Text = Language.GetValue("User", "User");
            frmU.btSetPassword.Text = Language.GetValue("User", "User-0");
            frmU.btLogin.Text = Language.GetValue("User", "User-1");
            frmU.btLogout.Text = Language.GetValue("User", "User-2");
            frmU.btForgetPass.Text = Language.GetValue("User", "User-3");
            frmU.btExit.Text = Language.GetValue("User", "User-4");
            frmU.btExit2.Text = Language.GetValue("User", "User-4");
            // btSetPassword was already set from User-0 above. This later assignment replaces it,
            // so the button ends up showing the User-5 text.
            frmU.btSetPassword.Text = Language.GetValue("User", "User-5");
            // These labels give the prompts for the current password, the new password and its
            // confirmation, plus the hint line.
            frmU.lbEnterPass.Text = Language.GetValue("User", "User-6");
            frmU.lbEnterNewPass.Text = Language.GetValue("User", "User-7");
            frmU.lbConfirmNewPass.Text = Language.GetValue("User", "User-8");
            frmU.lbPassHint.Text = Language.GetValue("User", "User-9");
            return frmU;
        }
        /// <summary>
        /// Relabels the column-visibility dialog from the ColumnsCheck section. The temperature
        /// unit label and its description use keys 1 and 2.
        /// </summary>
        private frmColumnsCheck Change_ColumnsCheck(string sLngPath, frmColumnsCheck frmCC)
        {
            frmCC.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-0");
            frmCC.lbTempUnit.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-1");
            frmCC.lbTempUnitDes.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-2");
            frmCC.btOK.Text = Language.GetValue("ColumnsCheck", "66606-0");
            frmCC.btCancel.Text = Language.GetValue("ColumnsCheck", "66606-1");
            // Each check box switches one measured quantity's column on or off. Their keys run in
            // order from ColumnsCheck-3 for CO2 to ColumnsCheck-20 for HCHO. A new quantity would
            // take the next free key.
            frmCC.chbVisibleCO2.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-3");
            frmCC.chbVisibleCO.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-4");
            frmCC.chbVisiblePM25.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-5");
            frmCC.chbVisiblePM1.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-6");
            frmCC.chbVisiblePM10.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-7");
            frmCC.chbVisiblePCs.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-8");
            frmCC.chbVisibleH2S.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-9");
            frmCC.chbVisibleTVOC.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-10");
            frmCC.chbVisibleO2.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-11");
            frmCC.chbVisibleNH3.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-12");
            frmCC.chbVisibleWindSpeed.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-13");
            frmCC.chbVisibleWindDire.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-14");
            frmCC.chbVisibleAirPressure.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-15");
            frmCC.chbVisiblePreInt.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-16");
            frmCC.chbVisibleAccumPreci.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-17");
            frmCC.chbVisibleIlluminance.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-18");
            frmCC.chbVisibleSealevel.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-19");
            frmCC.chbVisibleHCHO.Text = Language.GetValue("ColumnsCheck", "ColumnsCheck-20");
            return frmCC;
        }
        /// <summary>
        /// The window title is read from the Group section, but every button caption is read from
        /// the Group-1 section. The language data must therefore hold entries in both sections for
        /// this dialog to be fully labelled.
        /// </summary>
        private frmGroupEdit Chang_GrpLanguage(string sLngPath, frmGroupEdit frm)
        {
            frm.Text = Language.GetValue("Group", "Group-1");
            frm.btNew.Text = Language.GetValue("Group-1", "Group-2");
            frm.btDelete.Text = Language.GetValue("Group-1", "Group-3");
            frm.btOK.Text = Language.GetValue("Group-1", "66606-0");
            frm.btCancel.Text = Language.GetValue("Group-1", "66606-1");
            frm.btRename.Text = Language.GetValue("Group-1", "Group-4");
            return frm;
        }
        /// <summary>
        /// Only the OK and Cancel buttons are relabelled here. The window title and any other
        /// controls keep whatever text they already had.
        /// </summary>
        private frmPlotCheck Chang_PlotCheck(string sLngPath, frmPlotCheck fPC)
        {
            fPC.btOK.Text = Language.GetValue("PlotCheck", "66606-0");
            fPC.btCancel.Text = Language.GetValue("PlotCheck", "66606-1");
            return fPC;
        }
        /// <summary>
        /// Relabels the device-adding dialog from the AddDevices section. The window title and
        /// btAddNew share AddDevices-0, so both show the same caption. btEthernet and btCOM pick
        /// the connection type.
        /// </summary>
        private frmNewDevices Chang_AddDevices(string sLngPath, frmNewDevices fND)
        {
            fND.Text = Language.GetValue("AddDevices", "AddDevices-0");
            fND.btEthernet.Text = Language.GetValue("AddDevices", "AddDevices-1");
            fND.btCOM.Text = Language.GetValue("AddDevices", "AddDevices-2");
            fND.btAddNew.Text = Language.GetValue("AddDevices", "AddDevices-0");
            fND.btDeviceMaintenance.Text = Language.GetValue("AddDevices", "AddDevices-3");
            return fND;
        }
        /// <summary>
        /// The search dialog has no section of its own and reads from AddDevices. Its title uses
        /// AddDevices-1, the same key as the Ethernet button in the dialog above. Its Cancel
        /// caption comes from 66606-1 under AddDevices, not under a search-specific section.
        /// </summary>
        private frmSearchDevice Chang_SearchDevLng(string sLngPath, frmSearchDevice frm)
        {
            frm.Text = Language.GetValue("AddDevices", "AddDevices-1");
            frm.btAddDevice.Text = Language.GetValue("AddDevices", "AddDevices-4");
            frm.btCancel.Text = Language.GetValue("AddDevices", "66606-1");
            frm.btEditDevice.Text = Language.GetValue("AddDevices", "AddDevices-5");
            return frm;
        }
    }
}
