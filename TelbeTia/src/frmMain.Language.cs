/*
 * Applies a language to the main form. Change_Language first passes sFilePath to Language.Initial,
 * then sets the Text, ToolTipText or HeaderText of toolbar buttons, menu items, grid columns, plot
 * labels, check boxes and buttons from Language.GetValue, called each time with two StringTable
 * strings. The first string stays the same across a group of related controls, and the second
 * varies from control to control within that group. The Unit argument switches temperature and
 * dew-point captions between two key sets. The captions of the lab grid depend on its column count
 * and on the name of the device selected in lbSelectDevice. Besides setting captions, the method
 * also replaces matching entries in checkedListBox_plot, and it writes some texts on frl's
 * controls.
 */
using System;
using System.Data;
using System.Windows.Forms;

using TelbeTia;
using EncodedStrings;


namespace TelbeTia
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining Change_Language into its callers, so it runs and
        /// appears in stack traces as a separate method frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Change_Language(string sFilePath, string Unit)
        {
            // This call comes before every Language.GetValue call in the method and receives the
            // caller's sFilePath unchanged. If it is moved later, the captions set ahead of it
            // would be filled from whatever the Language class held before this call.
            Language.Initial(sFilePath);

            // UI Controls Text translation
            tsb_ListAll.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(61108));
            // The tooltip is built from the same section and key as the button's Text, so the two
            // always show the same string. The next several toolbar buttons follow the same
            // Text-and-ToolTipText pairing. From tsbMin onward only Text is set, so the tooltips
            // of those items keep whatever they already had.
            tsb_ListAll.ToolTipText = Language.GetValue(StringTable.Get(61146), StringTable.Get(61108));
            tsb_Tread.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(66606));
            tsb_Tread.ToolTipText = Language.GetValue(StringTable.Get(61146), StringTable.Get(66606));
            tsb_Group.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(60178));
            tsb_Group.ToolTipText = Language.GetValue(StringTable.Get(61146), StringTable.Get(60178));
            tsb_Alarm.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87030));
            tsb_Alarm.ToolTipText = Language.GetValue(StringTable.Get(61146), StringTable.Get(87030));
            tsb_Qusery.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(73854));
            tsb_Qusery.ToolTipText = Language.GetValue(StringTable.Get(61146), StringTable.Get(73854));
            tsbSetting.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87044));
            tsbSetting.ToolTipText = Language.GetValue(StringTable.Get(61146), StringTable.Get(87044));
            // StringTable.Get(61146) is the section string for the top toolbar and menu items here
            // and again in the ToolStripMenuItem block near the end. A language file needs an
            // entry under that section for each key used with it.
            tsbMin.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87064));
            tsmiMain.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87084));
            tsmiExit.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(61158));
            tsbErrorLog.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87104));
            tsb_AddDevice.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87124));
            labDevicesConnected_Text.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87140));
            tsb_Airboard3.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87172));
            tsbAbout.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(87192));

            // Grid headers translation
            dgvcAllNickname.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(50558));
            // Columns of the all-devices grid use section StringTable.Get(61108). Many keys here,
            // for example StringTable.Get(2120) for dgvcAllCO2, are reused with other sections for
            // the group grid, the warning grid and the plot labels. Because the section differs,
            // one language file can give each of those places its own caption for the same
            // quantity.
            dgvcAllDeviceName.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(50572));
            dgvcAllStatus.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(87206));
            dgvcAllCO2.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(2120));
            dgvcAllCO.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(51778));
            dgvcAllPM25.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(51870));
            dgvcAllTemperature.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(2290));
            dgvcAllH.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(61466));
            dgvcAllDewPoint.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(87236));
            dgvcAllDescription.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(60192));
            // StringTable.Get(60178) is a key here but the section string for the dgvDeviceInGroup
            // columns further down. The same table string can therefore play either role,
            // depending on its argument position.
            dgvcAllGroup.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(60178));
            dgvcAllIP.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(87268));
            dgvcAllH2S.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1832));
            dgvcAllTVOC.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1776));
            dgvcAllO2.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(2030));
            dgvcAllNH3.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1724));
            dgvcAllHCHO.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1668));
            dgvcAllWindSpeed.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(51970));
            dgvcAllWindDire.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(81110));
            dgvcAllPreciInt.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(52130));
            dgvcAllAirPressure.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(52022));
            dgvcAllIlluminance.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1944));
            dgvcAllSeaLevel.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(52082));
            dgvcAllAccumPreci.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1276));

            // The dgviKAN grid has its own section, StringTable.Get(66318). It shares some keys
            // with other grids, such as 50558 for the name column and 87206 for the connection
            // column, which dgvcAllStatus also uses for its status header.
            dgviKAN_Name.HeaderText = Language.GetValue(StringTable.Get(66318), StringTable.Get(50558));
            dgviKAN_Float.HeaderText = Language.GetValue(StringTable.Get(66318), StringTable.Get(87290));
            dgviKAN_Int.HeaderText = Language.GetValue(StringTable.Get(66318), StringTable.Get(87304));
            dgviKAN_Coil.HeaderText = Language.GetValue(StringTable.Get(66318), StringTable.Get(87314));
            dgviKAN_Text.HeaderText = Language.GetValue(StringTable.Get(66318), StringTable.Get(87326));
            dgviKAN_Connect.HeaderText = Language.GetValue(StringTable.Get(66318), StringTable.Get(87206));
            dgviKAN_Device.HeaderText = Language.GetValue(StringTable.Get(66318), StringTable.Get(87124));

            // The checked columns of all four trend grids get an empty header in every language,
            // because their header is assigned directly rather than through GetValue.
            ColTrendChecked.HeaderText = "";
            // The four trend grids (ColTrend, ColTrend2, ColTrend3, ColTrend4) all use section
            // StringTable.Get(66606) and the same three keys. A translation entry therefore
            // changes the matching column in all four grids together.
            ColTrendColor.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(87344));
            ColTrendNickN.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(50558));
            ColTrendValue.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(62036));
            ColTrendChecked2.HeaderText = "";
            ColTrendColor2.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(87344));
            ColTrendNickN2.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(50558));
            ColTrendValue2.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(62036));
            ColTrendChecked3.HeaderText = "";
            ColTrendColor3.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(87344));
            ColTrendNickN3.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(50558));
            ColTrendValue3.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(62036));
            ColTrendChecked4.HeaderText = "";
            ColTrendColor4.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(87344));
            ColTrendNickN4.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(50558));
            ColTrendValue4.HeaderText = Language.GetValue(StringTable.Get(66606), StringTable.Get(62036));

            // lbSwitchTo and the plot-selection controls below also use the trend section
            // StringTable.Get(66606).
            lbSwitchTo.Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(87358));

            // labSelectPlot, btSelectPlot and lbPlotTimeLabel belong to the plot-selection area
            // and use keys found only there, except StringTable.Get(75032). That key is also the
            // time header of the warning grid, under a different section.
            labSelectPlot.Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(87378));
            btSelectPlot.Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(87392));
            lbPlotTimeLabel.Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(75032));

            // The loop rewrites checkedListBox_plot entries in place, matching each one against a
            // fixed set of table strings. An entry that matches none of them keeps its current
            // text. After an entry is replaced with translated text, a later call re-translates it
            // only if that text still equals one of the compared strings.
            for (int i = 0; i < checkedListBox_plot.Items.Count; i++)
            {
                // The as-cast gives null for any entry that is not a string. The null check then
                // skips such entries instead of comparing them, so non-string entries are never
                // altered.
                string item = checkedListBox_plot.Items[i] as string;
                if (item == null)
                    continue;

                // The else-if chain stops at the first match, so each entry is rewritten at most
                // once per pass. Most branches accept either of two table strings, and both map to
                // the same translated key. For example, an entry equal to StringTable.Get(2290) or
                // StringTable.Get(78088) becomes GetValue(section 66606, key 63718).
                if (item == StringTable.Get(2290) || item == StringTable.Get(78088))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63718));
                else if (item == StringTable.Get(61466) || item == StringTable.Get(78096))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63754));
                else if (item == StringTable.Get(51778) || item == StringTable.Get(78104))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63804));
                else if (item == StringTable.Get(2120) || item == StringTable.Get(78120))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63784));
                else if (item == StringTable.Get(64744))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63822));
                else if (item == StringTable.Get(1832))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63840));
                else if (item == StringTable.Get(1776))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63882));
                else if (item == StringTable.Get(2030) || item == StringTable.Get(78136))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63924));
                else if (item == StringTable.Get(1724))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63904));
                else if (item == StringTable.Get(1668) || item == StringTable.Get(78158))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63860));
                else if (item == StringTable.Get(1590) || item == StringTable.Get(78166))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63942));
                else if (item == StringTable.Get(64758) || item == StringTable.Get(78174))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(63974));
                else if (item == StringTable.Get(1504) || item == StringTable.Get(78182))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(64014));
                else if (item == StringTable.Get(64790) || item == StringTable.Get(78190))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(64050));
                else if (item == StringTable.Get(1944) || item == StringTable.Get(55940))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(64110));
                else if (item == StringTable.Get(1122) || item == StringTable.Get(56054))
                    checkedListBox_plot.Items[i] = Language.GetValue(StringTable.Get(66606), StringTable.Get(64146));
            }

            // Unit is compared with StringTable.Get(50604) using string equality. Any other value,
            // including null, takes the else branch and uses key 2290. The same test chooses
            // temperature and dew-point keys for the group grid and the warning grid below.
            if (Unit == StringTable.Get(50604))
                plot_T.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(87416));
            else
                plot_T.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(2290));
            // Only Labels[0] of each plot is set here, so each plot is expected to have at least
            // one label. Any further labels are left unchanged. Unlike plot_T, these plot labels
            // do not depend on Unit.
            plot_co.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(51778));
            plot_co2.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(2120));
            plot_H.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(61466));
            plot_H2S.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(1832));
            plot_HCHO.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(1668));
            plot_NH3.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(1724));
            plot_O2.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(2030));
            plot_pm25.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(51870));
            plot_PreInt.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(52130));
            plot_Sealevel.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(52082));
            plot_TVOC.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(1776));
            plot_WindDirection.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(81110));
            plot_WindSpeed.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(51970));
            plot_Illuminance.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(1944));
            plot_AirPressure.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(52022));
            plot_AccumPreci.Labels[0].Text = Language.GetValue(StringTable.Get(66606), StringTable.Get(1276));

            // The device-in-group grid uses StringTable.Get(60178) as its section. Its keys mostly
            // repeat those of the all-devices grid, so translators can caption the two grids
            // differently.
            dgvDeviceInGroupName.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(50572));
            dgvDeviceInGroupAlias.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(50558));
            dgvDeviceInGroupStatus.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(87206));
            dgvDeviceInGroupCO2.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(2120));
            dgvDeviceInGroupCO.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(51778));
            dgvDeviceInGroupPM25.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(51870));
            // When Unit matches StringTable.Get(50604), both the temperature and dew-point headers
            // switch keys: 87416 instead of 2290, and 87444 instead of 87236. A Unit that matches
            // changes both columns together, never just one.
            if (Unit == StringTable.Get(50604))
            {
                dgvDeviceInGroupT.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(87416));
                dgvDeviceInGroupDewPoint.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(87444));
            }
            else
            {
                dgvDeviceInGroupT.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(2290));
                dgvDeviceInGroupDewPoint.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(87236));
            }
            // From here the group grid continues with the same keys the all-devices grid used for
            // humidity, description, IP and the remaining quantities.
            dgvDeviceInGroupH.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(61466));
            dgvDeviceInGroupDes.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(60192));
            dgvDeviceInGroupIP.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(87268));
            dgvDeviceInGroupH2S.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(1832));
            dgvDeviceInGroupTVOC.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(1776));
            dgvDeviceInGroupO2.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(2030));
            dgvDeviceInGroupNH3.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(1724));
            dgvDeviceInGroupHCHO.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(1668));
            dgvDeviceInGroupWindSpeed.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(51970));
            dgvDeviceInGroupWindDire.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(81110));
            dgvDeviceInGroupPreciInt.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(52130));
            dgvDeviceInGroupAirPressure.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(52022));
            dgvDeviceInGroupIlluminance.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(1944));
            dgvDeviceInGroupSeaLevel.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(52082));
            dgvDeviceInGroupAccumPreci.HeaderText = Language.GetValue(StringTable.Get(60178), StringTable.Get(1276));

            // Most warning-grid columns reuse section StringTable.Get(61108), the section of the
            // all-devices grid. For example, dgvWarningCO2 and dgvcAllCO2 both call GetValue with
            // (61108, 2120) and so receive the same caption.
            dgvWarningTime.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(75032));
            dgvWarningName.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(50572));
            dgvWarningNickName.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(50558));
            // The two alarm columns use section StringTable.Get(87030). Here the same string is
            // both section and key, and it is also the key that captioned tsb_Alarm under the
            // toolbar section.
            dgvWarningAlarm.HeaderText = Language.GetValue(StringTable.Get(87030), StringTable.Get(87030));
            dgvWarningAlarmValue.HeaderText = Language.GetValue(StringTable.Get(87030), StringTable.Get(87478));
            dgvWarningCO2.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(2120));
            dgvWarningCO.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(51778));
            dgvWarningPM.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(51870));
            // This is the same Unit test as for the group grid. It switches the warning grid's
            // temperature and dew-point headers between the 87416/87444 pair and the 2290/87236
            // pair.
            if (Unit == StringTable.Get(50604))
            {
                dgvWarningT.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(87416));
                dgvWarningDewPoint.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(87444));
            }
            else
            {
                dgvWarningT.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(2290));
                dgvWarningDewPoint.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(87236));
            }
            // The remaining warning-grid headers use only the 61108 section. Their order here does
            // not follow the order of the all-devices grid, but each assignment is independent, so
            // the order has no effect.
            dgvWarningH.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(61466));
            dgvWarningDescription.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(60192));
            dgvWarningGroup.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(60178));
            dgvWarningIP.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(87268));
            dgvWarningTVOC.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1776));
            dgvWarningH2S.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1832));
            dgvWarningO2.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(2030));
            dgvWarningAirPressure.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(52022));
            dgvWarningNH3.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1724));
            dgvWarningHCHO.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1668));
            dgvWarningSeaLevel.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(52082));
            dgvWarningIllumn.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(1944));
            dgvWarningPreInt.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(52130));
            dgvWarningWindSpeed.HeaderText = Language.GetValue(StringTable.Get(61108), StringTable.Get(51970));

            // The error-log grid uses StringTable.Get(87104) as both section and key for its log
            // column. The same string also captioned tsbErrorLog under the toolbar section.
            dgvcErrorLog.HeaderText = Language.GetValue(StringTable.Get(87104), StringTable.Get(87104));
            dgvcErrorTime.HeaderText = Language.GetValue(StringTable.Get(87104), StringTable.Get(87502));

            // The query area uses section StringTable.Get(73854). This covers the warning group
            // box, the start and end labels, the query, database-query and export buttons, and
            // every check box that follows.
            gbWarningExceed.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87524));
            labStart.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87554));
            labEndTime.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87576));
            btQuery.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87594));
            btQueryMySQL.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87610));
            btExportQuery.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87636));

            // Each warning check box gets its own key under the query section. A missing key
            // affects only that one box's text, not its checked state.
            chkCO2Warning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87652));
            chkTempWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87676));
            chkTempWarningL.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87702));
            chkHumWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87730));
            chkHumLWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87764));
            chkCOWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87800));
            // btExportTrend uses StringTable.Get(66606) as its key. The same string serves as the
            // section for the trend grids and plots above.
            btExportTrend.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(66606));
            btQueryClear.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87822));
            chkPM25Warning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87836));
            chkH2SWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87858));
            chkTVOCWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87882));
            chkO2Warning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87908));
            chkO2LWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87930));
            chkAirPressureWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87954));
            chkNH3Warning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(87994));
            chkHCHOWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(88018));
            chkPreIntWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(88044));
            chkWindSpeedWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(88074));
            chkSealevelWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(88110));
            chkIllumnWarning.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(88144));

            // The lab captions are rebuilt only when the grid has columns. Within every branch,
            // column 0's header is never assigned, so it keeps its existing text.
            if (lab.ColumnCount > 0)
            {
                // The layout is chosen first by lab.ColumnCount and then, for some counts, by
                // whether the selected device's Name contains a given table string. For example,
                // with 7 columns and a name containing StringTable.Get(16314), columns 2 and 3 get
                // keys 74774 and 74816. Otherwise they get 73900 and 73930.
                if (lab.ColumnCount == 7)
                {
                    // This lookup indexes listDevice with lbSelectDevice.SelectedIndex. Every
                    // branch that checks the device name therefore needs that index to be a valid
                    // position in listDevice at the moment Change_Language runs.
                    if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(16314)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74774));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74816));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                }
                else if (lab.ColumnCount == 8)
                {
                    // With 8 columns, all seven columns after column 0 are captioned without
                    // looking at the device name. Key 74100 sits at column 3 and 73930 at column
                    // 4.
                    lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                    lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                    lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                    lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                    lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                    lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                    lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                }
                else if (lab.ColumnCount == 4)
                {
                    // With 4 columns, only columns 1 to 3 are set. Keys 73868, 73958 and 73998
                    // also appear in most other layouts, at their first and last positions.
                    lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                    lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                    lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                }
                else if (lab.ColumnCount == 9)
                {
                    // With 9 columns, columns 1 to 7 receive the same keys as the 8-column layout.
                    // Column 8 is not assigned, so it keeps its previous header.
                    lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                    lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                    lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                    lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                    lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                    lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                    lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                }
                else if (lab.ColumnCount == 10)
                {
                    // With 10 columns, every column from 1 to 9 is set, including key 74070, which
                    // no other layout uses.
                    lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                    lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74774));
                    lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74816));
                    lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                    lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                    lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74070));
                    lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                    lab.Columns[8].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                    lab.Columns[9].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                }
                else if (lab.ColumnCount == 6)
                {
                    // With 6 columns, up to four name substrings are tried in order: 17196, 3534,
                    // 3870 and 13882. The first match decides column 2's key. If the name contains
                    // none of them, no lab header is changed for this count.
                    if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(17196)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74514));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(3534)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(3870)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(13882)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74486));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                }
                else if (lab.ColumnCount == 3)
                {
                    // With 3 columns, column 2 uses key 74514. That is the same key the 6-column
                    // layout uses when the name contains StringTable.Get(17196).
                    lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                    lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74514));
                }
                else if (lab.ColumnCount == 14)
                {
                    // With 14 columns, only columns 1 to 5 are assigned, and columns 6 to 13 keep
                    // their current headers. The name test on StringTable.Get(10484) selects
                    // between two branches that write the same keys.
                    if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(10484)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                }
                else if (lab.ColumnCount == 15)
                {
                    // With 15 columns, columns 1 to 6 are set, depending on a name test against
                    // StringTable.Get(11118). Columns 7 to 14 are not touched.
                    if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(11118)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                }
                else if (lab.ColumnCount == 16)
                {
                    // With 16 columns, columns 1 to 7 are set, and the name test against
                    // StringTable.Get(11782) selects between the two assignment blocks. Columns 8
                    // to 15 keep their existing headers.
                    if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(11782)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                }
                else if (lab.ColumnCount == 17)
                {
                    // With 17 columns, the assignments reach column 7, and the name test against
                    // StringTable.Get(13138) picks the block. Column 4 is assigned twice in each
                    // block, so the second assignment, key 74434, is the one that remains.
                    if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(13138)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74434));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74434));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                }
                else if (lab.ColumnCount == 18)
                {
                    // With 18 columns, a name containing StringTable.Get(7722) gets nine captions.
                    // Columns 6 to 9 use keys 74622, 74656, 74690 and 74732. Any other name gets
                    // only columns 1 to 7, ending in the usual 73958, 73998, 74030 sequence.
                    if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(7722)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74622));
                        lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74656));
                        lab.Columns[8].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74690));
                        lab.Columns[9].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74732));
                    }
                    else
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                }
                else if (lab.ColumnCount == 20)
                {
                    // With 20 columns, a name containing StringTable.Get(13900) sets columns 1 to
                    // 12. Any other name sets only columns 1 to 7, and columns 8 to 19 keep their
                    // headers.
                    if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(13900)) > -1)
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74774));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74816));
                        lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74866));
                        lab.Columns[8].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74912));
                        lab.Columns[9].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74514));
                        lab.Columns[10].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[11].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[12].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                    else
                    {
                        lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                        lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73900));
                        lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                        lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73930));
                        lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                        lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                        lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    }
                }
                else if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(14806)) > -1)
                {
                    // This branch is reached only when ColumnCount is none of the counts tested
                    // above, for example 5, 11, 12, 13, 19 or more than 20. The device name then
                    // decides the layout. A match on StringTable.Get(14806) writes columns 1 to
                    // 11, so lab needs at least 12 columns here.
                    lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                    lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74774));
                    lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74816));
                    lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74866));
                    lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74912));
                    lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74514));
                    lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74952));
                    lab.Columns[8].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74988));
                    lab.Columns[9].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                    lab.Columns[10].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                    lab.Columns[11].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                }
                else if (listDevice[lbSelectDevice.SelectedIndex].Name.IndexOf(StringTable.Get(15398)) > -1)
                {
                    // A name containing StringTable.Get(15398) writes columns 1 to 20, so lab
                    // needs at least 21 columns on this path. The first twelve captions come from
                    // the query section.
                    lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                    lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74100));
                    lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74774));
                    lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74816));
                    lab.Columns[5].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74866));
                    lab.Columns[6].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74912));
                    lab.Columns[7].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74514));
                    lab.Columns[8].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74952));
                    lab.Columns[9].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74988));
                    lab.Columns[10].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                    lab.Columns[11].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                    lab.Columns[12].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                    // Columns 13 to 20 receive table strings directly, without Language.GetValue.
                    // Their captions therefore stay the same whichever language file sFilePath
                    // points to.
                    lab.Columns[13].HeaderText = StringTable.Get(61540);
                    lab.Columns[14].HeaderText = StringTable.Get(61564);
                    lab.Columns[15].HeaderText = StringTable.Get(74128);
                    lab.Columns[16].HeaderText = StringTable.Get(74182);
                    lab.Columns[17].HeaderText = StringTable.Get(74232);
                    lab.Columns[18].HeaderText = StringTable.Get(74282);
                    lab.Columns[19].HeaderText = StringTable.Get(74332);
                    lab.Columns[20].HeaderText = StringTable.Get(74382);
                }
                else
                {
                    // This is the fallback for an untested column count whose device name matches
                    // neither substring. It sets columns 1 to 4 with the four keys that close most
                    // other layouts.
                    lab.Columns[1].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73868));
                    lab.Columns[2].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73958));
                    lab.Columns[3].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(73998));
                    lab.Columns[4].HeaderText = Language.GetValue(StringTable.Get(73854), StringTable.Get(74030));
                }
            }

            // These menu items return to the toolbar section StringTable.Get(61146).
            // ToolStripMenuItemnReadLogNow's key, 88174, is also the section for frl's controls
            // below.
            ToolStripMenuItemnReadLogNow.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(88174));
            ToolStripMenuItemSystem.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(88194));
            ToolStripMenuItemGroup.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(88224));
            ToolStripMenuItemDevice.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(61170));
            ToolStripMenuItemLanguage.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(62664));
            toolStripMenuItemMySQL.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(43412));
            ToolStripMenuItemTime.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(88252));
            ToolStripMenuItemUser.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(88270));
            ToolStripMenuItemAlarm.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(88282));

            // frl's own Text and three of its controls are set here, so frl must already hold an
            // instance when Change_Language runs. Its title uses the toolbar section, while its
            // controls use StringTable.Get(88174) as their section.
            frl.Text = Language.GetValue(StringTable.Get(61146), StringTable.Get(88174));
            frl.labDeviceCount.Text = Language.GetValue(StringTable.Get(88174), StringTable.Get(87124));
            frl.labDataCount.Text = Language.GetValue(StringTable.Get(88174), StringTable.Get(88310));
            frl.btStart.Text = Language.GetValue(StringTable.Get(88174), StringTable.Get(88330));

            // The device-edit grid uses section StringTable.Get(61170). The same string was the
            // key for ToolStripMenuItemDevice above. Its keys for name, nickname, IP, description
            // and group match those of the other grids.
            dgvcEditName.HeaderText = Language.GetValue(StringTable.Get(61170), StringTable.Get(50572));
            dgvcEditNickname.HeaderText = Language.GetValue(StringTable.Get(61170), StringTable.Get(50558));
            dgvcEditIP.HeaderText = Language.GetValue(StringTable.Get(61170), StringTable.Get(87268));
            dgvcEditDescription.HeaderText = Language.GetValue(StringTable.Get(61170), StringTable.Get(60192));
            dgvcEditGroup.HeaderText = Language.GetValue(StringTable.Get(61170), StringTable.Get(60178));
            dgvcEdittGWValue.HeaderText = Language.GetValue(StringTable.Get(61170), StringTable.Get(65844));

            // The device buttons share the 61170 section with the edit grid's headers. Each button
            // has its own key, so a missing entry affects only that button.
            btDeviceSearchNew.Text = Language.GetValue(StringTable.Get(61170), StringTable.Get(88344));
            btDeviceDelete.Text = Language.GetValue(StringTable.Get(61170), StringTable.Get(88366));
            btDeviceModify.Text = Language.GetValue(StringTable.Get(61170), StringTable.Get(88388));
            btSearchCOMDevice.Text = Language.GetValue(StringTable.Get(61170), StringTable.Get(88406));
            btnDeviceAddNewIP.Text = Language.GetValue(StringTable.Get(61170), StringTable.Get(88428));
            btDeviceSetting.Text = Language.GetValue(StringTable.Get(61170), StringTable.Get(88456));
            btDeviceSettingWeb.Text = Language.GetValue(StringTable.Get(61170), StringTable.Get(88480));
            // btDevicetime uses key StringTable.Get(88252), the same key as ToolStripMenuItemTime,
            // but under the device section instead of the toolbar section. The two can therefore
            // be translated independently.
            btDevicetime.Text = Language.GetValue(StringTable.Get(61170), StringTable.Get(88252));
        }
    }
}
