/*
 * Applies the project's stored system settings to the running main form: database logging
 * switches, the timer that clears alarm counts, the high and high-high alarm limits for each
 * measurement, alarm sounds, plot and polling timing, the temperature unit, and which measurement
 * columns and plot choices are offered. UpdateSystemSetting reads each value through
 * project.GetSystem, substitutes a fixed default when the stored text is empty, then either parses
 * it or compares it with the one table entry that stands for "enabled". The results go into fields
 * shared across the frmMain partial class, where other parts of the form read them. Steps run
 * strictly in sequence with no exception handling, so a stored value that fails to parse stops the
 * method at that point: settings before it are applied and those after it keep their previous
 * values.
 */
using System;
using System.Collections.Generic;
using System.IO; //StreamReader, StreamWriter
using System.Windows.Forms;
using System.Net.Sockets;
using MySql.Data.MySqlClient; //MySQL cmd, conn and etc.
using System.Speech.Synthesis; //SpeechSynthesizer

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Reads and applies the system settings in a fixed order; every setting uses the same
        /// pattern of read, default-if-empty, then parse or compare. NoInlining keeps this method
        /// as its own frame rather than letting the JIT fold it into a caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateSystemSetting()
        {
            // Called with two zeros before any setting is read, so this call takes effect even if
            // a later parse throws.
            SetConnectedDevices(0, 0);
            //if log to MDB, MySQL, both or none
            string tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66350));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596);
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
                bAutoUpMDB = true;
            else
                bAutoUpMDB = false;
            // Cleared first so that, without a license, MySQL logging stays off whatever is stored
            // for it.
            bAutoUpMySQL = false;
            if (isLicenseEnable)
            {
                // Here the empty default is entry 55568 while the comparison is against entry
                // 52596, so an unset value enables MySQL logging only if those two entries return
                // equal text.
                tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66380));
                if (tmp == "")
                    tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
                if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
                    bAutoUpMySQL = true;
                else
                    bAutoUpMySQL = false;
            }
            // Empty falls back to entry 52406, which also serves as the default for Limit_H2SH
            // further down, there parsed as a double.
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66414));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52406);
            // UInt32.Parse accepts only a whole, non-negative number within the uint range, so
            // text such as "-1" or "1.5" throws here and nothing after this line is applied.
            iStartLogTime = UInt32.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52196));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52232);
            // The value is a count of seconds; it is multiplied by 1000 below to give the timer
            // interval in milliseconds.
            iAlarmTriggerTime = UInt32.Parse(tmp);
            // Zero turns the periodic clearing off: both timers are stopped and disabled and every
            // per-measurement HighHigh count is reset once, so counting starts fresh with no timer
            // clearing it.
            if (iAlarmTriggerTime == 0)
            {
                Timer_ToClearAlarmCount.Stop();
                Timer_ToClearAlarmCount.Enabled = false;
                timer_ClearAlarmCount.Stop();
                timer_ClearAlarmCount.Enabled = false;
                // Kept in step with the timers so other code can test this flag instead of the
                // timers themselves.
                isClearTimerRunnung = false;
                // Each of the sixteen counters, one per measurement kind, is reset to zero here;
                // none of them is reset in the nonzero branch.
                bHighHighAlarmCount_T = 0;
                bHighHighAlarmCount_H = 0;
                bHighHighAlarmCount_CO = 0;
                bHighHighAlarmCount_CO2 = 0;
                bHighHighAlarmCount_NH3 = 0;
                bHighHighAlarmCount_TVOC = 0;
                bHighHighAlarmCount_O2 = 0;
                bHighHighAlarmCount_PM = 0;
                bHighHighAlarmCount_HCHO = 0;
                bHighHighAlarmCount_AP = 0;
                bHighHighAlarmCount_WS = 0;
                bHighHighAlarmCount_WD = 0;
                bHighHighAlarmCount_Ill = 0;
                bHighHighAlarmCount_PreInt = 0;
                bHighHighAlarmCount_SeaLevel = 0;
                bHighHighAlarmCount_H2S = 0;
            }
            else
            {
                // A running timer is stopped before its interval changes, so the new period counts
                // from the restart rather than continuing the old cycle.
                if (Timer_ToClearAlarmCount != null && Timer_ToClearAlarmCount.Enabled)
                {
                    Timer_ToClearAlarmCount.Stop();
                    Timer_ToClearAlarmCount.Enabled = false;
                }
                // uint times int is computed as long in C#, so there is no overflow: 30 becomes
                // 30000 ms, and even 4294967295 becomes 4294967295000 before conversion to the
                // double Interval.
                Timer_ToClearAlarmCount.Interval = iAlarmTriggerTime * 1000;
                // AutoReset true makes the timer fire repeatedly every period instead of only once
                // after the first interval.
                Timer_ToClearAlarmCount.AutoReset = true;
                Timer_ToClearAlarmCount.Enabled = true;
                Timer_ToClearAlarmCount.Start();
                // Set only after Start, so the flag reports a running timer only once it really
                // runs.
                isClearTimerRunnung = true;
            }
            //Alarm limits
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50784));
            // Each alarm limit follows the same steps: read the stored text, use a fixed default
            // entry when it is empty, then parse it as a double.
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50802);
            // double.Parse uses the current culture, so the decimal separator in stored text must
            // match it: "1.5" and "1,5" read differently depending on the system locale, and
            // non-numeric text throws.
            Limit_TH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50810));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52238);
            // The HH limit is read separately from the H limit; nothing here checks that one lies
            // above the other, so stored values are taken as they are.
            Limit_THH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52246));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51236);
            // The default comes from entry 51236, the same entry Limit_WindSpeedH falls back to.
            Limit_TL = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52264));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52284);
            Limit_TLL = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52290));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52312);
            // Default entry 52312 is shared with Limit_AccuePreHH, so both start from the same
            // value when unset.
            Limit_HumH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52320));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52344);
            Limit_HumHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52352));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50802);
            // Entry 50802 is also the default for Limit_TH, Limit_COH and Limit_PM25H, so all four
            // limits begin equal when nothing is stored.
            Limit_HumL = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52374));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51176);
            Limit_HumLL = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50838));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50860);
            // CO2 high and high-high limits, read in the same read, default and parse steps as the
            // limits above.
            Limit_CO2H = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50870));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50894);
            Limit_CO2HH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50906));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50802);
            Limit_COH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50932));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52398);
            // Entry 52398 is also the fallback for Limit_NH3H.
            Limit_COHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50962));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50802);
            Limit_PM25H = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50982));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50830);
            // PM25HH falls back to entry 50830, an entry used by no other setting in this method.
            Limit_PM25HH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51012));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52406);
            // Shares default entry 52406 with iStartLogTime; that entry's text is parsed as a uint
            // there and as a double here, so it must be a non-negative whole number for both reads
            // to succeed.
            Limit_H2SH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51040));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66442);
            // The high-high H2S limit has its own default entry, 66442.
            Limit_H2SHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51070));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51034);
            // TVOC and HCHO limits share their defaults: entry 51034 for both H limits and 51120
            // for both HH limits.
            Limit_TVOCH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51094));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51120);
            Limit_TVOCHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51126));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66450);
            // O2 has an H and an HH limit like the others, plus the two further values Limit_O2min
            // and Limit_O2minm read just below.
            Limit_O2H = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51154));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51146);
            Limit_O2HH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52420));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52440);
            // Limit_O2min and Limit_O2minm each have their own default entries, 52440 and 52470.
            Limit_O2min = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52448));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52470);
            Limit_O2minm = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51184));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52398);
            // Same default entry as Limit_COHH.
            Limit_NH3H = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51212));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52478);
            Limit_NH3HH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51244));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51034);
            // Uses the same default entries as the TVOC limits above.
            Limit_HCHOH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51268));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51120);
            Limit_HCHOHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51294));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51236);
            // Default entry 51236 is shared with Limit_TL.
            Limit_WindSpeedH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51328));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52486);
            Limit_WindSpeedHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51372));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51410);
            // Default entry 51410 is also parsed as an Int32 for TimeOut below, so its text has to
            // be a whole number for both reads to succeed.
            Limit_AirPressureH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51422));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52494);
            Limit_AirPressureHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51462));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51004);
            // PreInt and AccuePre limits follow the same read, default and parse steps.
            Limit_PreIntH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51490));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52506);
            Limit_PreIntHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66458));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(61748);
            // Entry 61748 is the fallback only for Limit_AccuePreH.
            Limit_AccuePreH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66488));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52312);
            // Shares default entry 52312 with Limit_HumH.
            Limit_AccuePreHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51530));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51562);
            // Sea-level limits fall back to entries 51562 and 51608.
            Limit_SealevelH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51574));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51608);
            Limit_SealevelHH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51620));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51648);
            // Illuminance limits are the last alarm limits read; after them come sound, timing and
            // display settings.
            Limit_IllumnH = double.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51662));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51692);
            Limit_IllumnHH = double.Parse(tmp);
            //Play sound when trigger the alarm
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52526));
            // As with MDB logging, an empty value defaults to the same entry it is then compared
            // with, so an unset setting turns the high-alarm sound on.
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596);
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
                EnableHighAlarmTriggerSound = true;
            else
                EnableHighAlarmTriggerSound = false;
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52608));
            // The high-high sound flag is read separately from the high flag, with the same
            // default-on result when the setting is unset.
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596);
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
                EnableHighHighAlarmTriggerSound = true;
            else
                EnableHighHighAlarmTriggerSound = false;
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52714));
            // Only a file name is stored; the full location is built from the application path, a
            // fixed separator entry and that name.
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52772);
            // Setting SoundLocation only records the path; the file is opened when the player
            // loads or plays it, so a missing file shows up then and not here.
            HighAlarmPlayer.SoundLocation = App.app.Path + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52698) + tmp;
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52802));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52868);
            // Built the same way, using the same separator entry 52698 between the application
            // path and the stored file name.
            HighHighAlarmPlayer.SoundLocation = App.app.Path + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52698) + tmp;
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66520));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66540);
            // PlotTimeBase, PollDelay and TimeOut are parsed with Int32.Parse, which accepts
            // negative whole numbers but throws on decimals or text outside the int range.
            PlotTimeBase = Int32.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(61800));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(61730);
            // Empty falls back to entry 61730.
            PollDelay = Int32.Parse(tmp);
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66548));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51410);
            // Uses default entry 51410, the same entry parsed as a double for Limit_AirPressureH.
            TimeOut = Int32.Parse(tmp);
            string[] systemVariables = new string[checkedListBox_plot.CheckedItems.Count];
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50584));
            // An empty setting selects entry 58726 as the unit; a stored value matching entry
            // 58726 or entry 50604 selects that entry, and any other text leaves TempUnit as it
            // was before this call.
            if (tmp == "")
                TempUnit = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58726);
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58726))
                TempUnit = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58726);
            else if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50604))
                TempUnit = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50604);
            // Runs after TempUnit is settled so the language text for the unit matches the chosen
            // unit.
            Change_Language_TempUnit(sLngPath, TempUnit);
            // Textboards are relabelled only when the project has devices and textboards exist.
            if ((project.GetDeviceNum() > 0) && (lstMyTextboards.Count > 0))
            {
                int i = 0;
                List<string> lstMac = project.GetDeviceMAC();
                if (lstMac.Count > 0)
                {
                    // The loop runs once per MAC returned by the project but indexes listDevice
                    // with the same i, so listDevice must have at least as many entries as lstMac;
                    // with three MACs, devices 0, 1 and 2 are used.
                    for (i = 0; i < lstMac.Count; i++)
                    {
                        ChangeTextboardsLanguage(i, TempUnit, listDevice[i].Name);
                    }
                }
            }
            // From here on, each measurement setting defaults to entry 55568 when empty and counts
            // as enabled only when it equals entry 52596.
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58756));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // When enabled, a block shows its grid column, appends a localized name to
            // checkedListBox_plot and stores entry 64176 in plot_check; when disabled it hides the
            // column and stores entry 64184.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                // Columns[name] returns null when no column has that name; the line then changes
                // nothing.
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66566)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63804)) ?? ""); // null where the language files have no such name (the hidden-string stand-in's digits)
                // Row 1 of plot_check holds one of two fixed entries per measurement index; this
                // block fills index 3, and the blocks below fill indexes 2 and 4 through 16 in a
                // different order.
                plot_check[1, 3] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                // Only the grid column and plot_check change on this side; nothing is removed from
                // checkedListBox_plot.
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66566)]?.Visible = false;
                plot_check[1, 3] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58732));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // List items are appended in block order, not index order: with every setting enabled
            // the items come from indexes 3, 2, 4, 5, 7, 9, 8, 6, 10, 11, 12, 13, 14, 15, so item
            // position does not equal the plot_check index.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66620)]?.Visible = true;
                // Nothing here clears checkedListBox_plot, so each enabled block appends after
                // whatever items the list already holds.
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63784)) ?? "");
                plot_check[1, 2] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66620)]?.Visible = false;
                plot_check[1, 2] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58800));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                // Index 4 is filled by this block, after indexes 3 and 2.
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66662)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63822)) ?? "");
                plot_check[1, 4] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66662)]?.Visible = false;
                plot_check[1, 4] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58876));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // This block and the next one only show or hide a grid column; they add no plot item
            // and set no plot_check entry.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66706)]?.Visible = true;
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66706)]?.Visible = false;
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58900));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Same column-only handling as the block above, for column entry 66748.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66748)]?.Visible = true;
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66748)]?.Visible = false;
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58926));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // One setting controls six grid columns at once, all shown or all hidden together,
            // with no plot item or plot_check entry.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66792)]?.Visible = true;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66836)]?.Visible = true;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66880)]?.Visible = true;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66922)]?.Visible = true;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66966)]?.Visible = true;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67008)]?.Visible = true;
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66792)]?.Visible = false;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66836)]?.Visible = false;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66880)]?.Visible = false;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66922)]?.Visible = false;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66966)]?.Visible = false;
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67008)]?.Visible = false;
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58826));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Index 5 is filled here, between the column-only blocks and index 7.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67052)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63840)) ?? "");
                plot_check[1, 5] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67052)]?.Visible = false;
                plot_check[1, 5] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58850));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Index 7 comes before 9, 8 and 6 in this sequence, which is why item order in the
            // plot list departs from index order.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67094)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63882)) ?? "");
                plot_check[1, 7] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67094)]?.Visible = false;
                plot_check[1, 7] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58778));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Fills index 9.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67138)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63924)) ?? "");
                plot_check[1, 9] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67138)]?.Visible = false;
                plot_check[1, 9] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58950));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Fills index 8.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67178)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63904)) ?? "");
                plot_check[1, 8] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67178)]?.Visible = false;
                plot_check[1, 8] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(58974));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Fills index 6, last of the out-of-order group.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67220)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63860)) ?? "");
                plot_check[1, 6] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67220)]?.Visible = false;
                plot_check[1, 6] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(59000));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // From index 10 to 15, blocks append their items in ascending index order.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67264)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63942)) ?? "");
                plot_check[1, 10] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67264)]?.Visible = false;
                plot_check[1, 10] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(59036));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Fills index 11.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67318)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(63974)) ?? "");
                plot_check[1, 11] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67318)]?.Visible = false;
                plot_check[1, 11] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(59080));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Fills index 12.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67370)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64014)) ?? "");
                plot_check[1, 12] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67370)]?.Visible = false;
                plot_check[1, 12] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(59120));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Fills index 13.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67428)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64050)) ?? "");
                plot_check[1, 13] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67428)]?.Visible = false;
                plot_check[1, 13] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(59190));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Reads setting entry 59190, so the settings here are not read in the order of their
            // entry numbers; this block fills index 14.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67480)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64076)) ?? "");
                plot_check[1, 14] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67480)]?.Visible = false;
                plot_check[1, 14] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(59150));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // Fills index 15, the last block that appends to checkedListBox_plot.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67536)]?.Visible = true;
                checkedListBox_plot.Items.Add(Language.GetValue(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(66606), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64110)) ?? "");
                plot_check[1, 15] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67536)]?.Visible = false;
                plot_check[1, 15] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
            tmp = project.GetSystem(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(59228));
            if (tmp == "")
                tmp = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(55568);
            // This last block sets plot_check[1, 16] but appends no list item, so with it enabled
            // plot_check marks one more enabled index than checkedListBox_plot gains items.
            if (tmp == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52596))
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67594)]?.Visible = true;
                plot_check[1, 16] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64176);
            }
            else
            {
                dgvDeviceInGroup.Columns[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(67594)]?.Visible = false;
                plot_check[1, 16] = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(64184);
            }
        }
    }
}
