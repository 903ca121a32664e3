/*
 * Edits the alarm settings kept in a Project: warning and alarm limits for fifteen measurements,
 * an alarm duration, two sound file names and two on/off flags. The Load handler reads each
 * setting by key, substitutes a default when the stored text is empty, and lists the .wav files
 * found in the AlarmSoundFile folder. The OK handler parses and cross-checks every number, writes
 * all values back under the same keys, and saves. The bExit flag, FormClosing and a one-shot timer
 * work together to keep the dialog open after a failed OK. Both preview buttons share one
 * SoundPlayer, which is disposed when the form closes.
 */
namespace TelbeTia
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for warning and alarm limits, alarm duration and alarm sounds. The caller must set
    /// project before showing it. On a successful OK the values are saved and system_finish is set.
    /// </summary>
    public class frmAlarmSetting : Form
    {
        /// <summary>
        /// Must be assigned before the form loads. Load and OK both read from it and write to it
        /// without a null check.
        /// </summary>
        public Project project;
        /// <summary>
        /// When false, FormClosing cancels the close. It starts true so Cancel and the close button
        /// work until OK is pressed.
        /// </summary>
        private bool bExit = true;
        /// <summary>
        /// Set true only after project.Save() succeeds in btOK_Click.
        /// </summary>
        public bool system_finish = false;
        /// <summary>
        /// Shared by both preview buttons, so starting one preview stops the other.
        /// </summary>
        private System.Media.SoundPlayer AlarmPlayer = new System.Media.SoundPlayer();

        /// <summary>
        /// Container passed to timer1's constructor in InitializeComponent, so disposing it in
        /// Dispose also disposes the timer. It stays null until InitializeComponent assigns it.
        /// That is why Dispose checks for null before calling Dispose on it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. No project data is read here, because that work waits for the
        /// Load event. This lets a caller create the form, assign project, and then show it.
        /// Reading project in the constructor would run before the caller had any chance to set the
        /// field.
        /// </summary>
        public frmAlarmSetting()
        {
            // Every control field below is null until this call returns. This call also attaches
            // the Load, FormClosing, FormClosed, Tick, Click, MouseHover and CheckedChanged
            // handlers. Nothing in this class that touches a control may run before it.
            this.InitializeComponent();
        }

        /// <summary>
        /// Text boxes whose names end in H are loaded from and saved to the ...升高警告 keys and sit in
        /// the column at x 153. Boxes ending in HH use the ...升高警報 keys and sit at x 379. The
        /// labels beside them only display measurement names; no code in this class outside
        /// InitializeComponent reads or writes any label.
        /// </summary>
        public System.Windows.Forms.Label lbHCHOH;
        public System.Windows.Forms.Label lbCO2H;
        private System.Windows.Forms.TextBox txtHCHOH;
        public System.Windows.Forms.Label lbH2SH;
        private System.Windows.Forms.TextBox txtIllumnH;
        private System.Windows.Forms.TextBox txtH2SH;
        public System.Windows.Forms.Label lbIllumnH;
        private System.Windows.Forms.TextBox txtPMH;
        private System.Windows.Forms.TextBox txtSealevelH;
        public System.Windows.Forms.Label lbTVOCH;
        public System.Windows.Forms.Label lbSealevelH;
        public System.Windows.Forms.Label lbPMH;
        public System.Windows.Forms.Label lbNH3H;
        private System.Windows.Forms.TextBox txtNH3H;
        private System.Windows.Forms.TextBox txtTVOCH;
        /// <summary>
        /// txtPreIntH and txtPreIntHH are the only limits whose defaults are below 1. btOK_Click
        /// still treats them like every other high pair: it parses them as doubles and requires the
        /// alarm value to be strictly greater than the warning value.
        /// </summary>
        private System.Windows.Forms.TextBox txtPreIntH;
        private System.Windows.Forms.TextBox txtCOH;
        public System.Windows.Forms.Label lbWindSpeedH;
        public System.Windows.Forms.Label lbTempWarn;
        public System.Windows.Forms.Label lbPreIntH;
        public System.Windows.Forms.Label lbO2H;
        private System.Windows.Forms.TextBox txtWindSpeedH;
        private System.Windows.Forms.TextBox txtAirPressureH;
        public System.Windows.Forms.Label lbCOH;
        public System.Windows.Forms.Label lbAirPressureH;
        private System.Windows.Forms.TextBox txtCO2H;
        private System.Windows.Forms.TextBox txtO2H;
        /// <summary>
        /// txtTH is used twice on OK. It is the lower side of its own high pair and also the
        /// ceiling for txtTL. Lowering it can therefore make the temperature low check fail even
        /// when the low pair itself is unchanged. Example: TH 12 against the default TL 15 is
        /// rejected.
        /// </summary>
        private System.Windows.Forms.TextBox txtTH;
        public System.Windows.Forms.Label lbCO2HH;
        public System.Windows.Forms.Label lbTempAlarm;
        public System.Windows.Forms.Label lbHCHOHH;
        public System.Windows.Forms.Label lbNH3HH;
        private System.Windows.Forms.TextBox txtHCHOHH;
        private System.Windows.Forms.TextBox txtCO2HH;
        public System.Windows.Forms.Label lbWindSpeedHH;
        private System.Windows.Forms.TextBox txtO2HH;
        private System.Windows.Forms.TextBox txtIllumnHH;
        public System.Windows.Forms.Label lbO2HH;
        private System.Windows.Forms.TextBox txtNH3HH;
        private System.Windows.Forms.TextBox txtTHH;
        public System.Windows.Forms.Label lbIllumnHH;
        private System.Windows.Forms.TextBox txtTVOCHH;
        private System.Windows.Forms.TextBox txtWindSpeedHH;
        public System.Windows.Forms.Label lbTVOCHH;
        private System.Windows.Forms.TextBox txtSealevelHH;
        public System.Windows.Forms.Label lbCOHH;
        public System.Windows.Forms.Label lbAirPressureHH;
        private System.Windows.Forms.TextBox txtH2SHH;
        public System.Windows.Forms.Label lbSealevelHH;
        private System.Windows.Forms.TextBox txtCOHH;
        private System.Windows.Forms.TextBox txtAirPressureHH;
        public System.Windows.Forms.Label lbH2SHH;
        public System.Windows.Forms.Label lbPreIntHH;
        public System.Windows.Forms.Label lbPMHH;
        private System.Windows.Forms.TextBox txtPreIntHH;
        private System.Windows.Forms.TextBox txtPMHH;
        /// <summary>
        /// btCancel closes the dialog only through the DialogResult Cancel set in
        /// InitializeComponent; its Click handler is empty. That close still passes through
        /// frmAlarmSetting_FormClosing, so it is held back while bExit is false, for example in the
        /// half second after a failed OK.
        /// </summary>
        public System.Windows.Forms.Button btCancel;
        /// <summary>
        /// btOK carries DialogResult OK. When the form is shown with ShowDialog, the OK result
        /// survives only if btOK_Click reached the save. Every other path leaves bExit false, and
        /// FormClosing then cancels the close. system_finish reports the same outcome to callers
        /// that read it.
        /// </summary>
        public System.Windows.Forms.Button btOK;
        /// <summary>
        /// lbHighAlarm and lbHighhighAlarm head the two high columns; lbLowAlarm and lbLowLowAlarm
        /// head the two low columns on the right. lbHighAlarm2 and lbHighhighAlarm2 are created
        /// hidden and disabled, and no code in this class makes them visible.
        /// </summary>
        public System.Windows.Forms.Label lbHighAlarm;
        public System.Windows.Forms.Label lbHighhighAlarm;
        public System.Windows.Forms.Label lbHighAlarm2;
        public System.Windows.Forms.Label lbHighhighAlarm2;
        /// <summary>
        /// Acts as a one-shot timer. The designer leaves it disabled with a 500 ms interval.
        /// FormClosing enables it, and the Tick handler disables it again on the first tick, so it
        /// does not run while the dialog is idle.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Label lbAlarmTime;
        /// <summary>
        /// Holds the alarm duration as plain text. Only btOK_Click interprets it, parsing it as an
        /// int, and it may rewrite the text to 20 or 3600. lbAlarmUnit beside the box shows the
        /// unit, and lbAlarmUnit2 below it shows the 20 to 3600 range.
        /// </summary>
        private System.Windows.Forms.TextBox tbAlarmTime;
        public System.Windows.Forms.Label lbAlarmUnit;
        /// <summary>
        /// Hover target for the help tip built in pBtipAlarmTrigger_MouseHover. It has no Click
        /// handler, so clicking it does nothing.
        /// </summary>
        private System.Windows.Forms.PictureBox pBtipReadRecord;
        /// <summary>
        /// Both sound combos use DropDownList style, so the user can pick only names that were
        /// found in the folder at Load time. The bare file name is saved. The full path is rebuilt
        /// from App.app.Path and AlarmSoundFile whenever a preview plays.
        /// </summary>
        private System.Windows.Forms.ComboBox cbHighAlarmSound;
        private System.Windows.Forms.ComboBox cbHighHighAlarmSound;
        public System.Windows.Forms.Label lbAlarmUnit2;
        /// <summary>
        /// pbHighAlarmSound plays the file chosen in cbHighAlarmSound through pictureBox1_Click.
        /// pbHighHighAlarmSound plays the file chosen in cbHighHighAlarmSound through
        /// pictureBox2_Click. The two CheckedChanged handlers enable and disable them.
        /// </summary>
        private System.Windows.Forms.PictureBox pbHighAlarmSound;
        private System.Windows.Forms.PictureBox pbHighHighAlarmSound;
        /// <summary>
        /// The state of these check boxes is saved as 是 or 不是 under the 警示燈閃爍 keys. Each box's
        /// CheckedChanged handler enables or disables only its own sound combo and preview button,
        /// never the other group's.
        /// </summary>
        public System.Windows.Forms.CheckBox chbHighAlarmTriggerSound;
        public System.Windows.Forms.CheckBox chbHighHighAlarmTriggerSound;
        /// <summary>
        /// Humidity high pair, which must satisfy the strict rule HumHH &gt; HumH on OK. txtHumH
        /// also serves as the ceiling that txtHumL must not exceed. Raising txtHumL above it fails
        /// even when the high pair itself is unchanged.
        /// </summary>
        private System.Windows.Forms.TextBox txtHumHH;
        public System.Windows.Forms.Label lbHumHH;
        public System.Windows.Forms.Label lbHumH;
        private System.Windows.Forms.TextBox txtHumH;
        public System.Windows.Forms.Label lbLowAlarm;
        public System.Windows.Forms.Label lbLowLowAlarm;
        public System.Windows.Forms.Label lbO2L;
        /// <summary>
        /// O2 is the only measurement with a high pair and a low pair in the form as well as
        /// temperature and humidity. On OK, txtO2L must lie between txtO2LL and txtO2H inclusive.
        /// The defaults 19, 19.5 and 23 satisfy this.
        /// </summary>
        private System.Windows.Forms.TextBox txtO2L;
        public System.Windows.Forms.Label lbO2LL;
        private System.Windows.Forms.TextBox txtO2LL;
        public System.Windows.Forms.Label lbHumL;
        /// <summary>
        /// Humidity low pair. On OK, txtHumL must be at least txtHumLL and at most txtHumH. The
        /// defaults satisfy this as 10 ≤ 15 ≤ 80.
        /// </summary>
        private System.Windows.Forms.TextBox txtHumL;
        public System.Windows.Forms.Label lbHumLL;
        private System.Windows.Forms.TextBox txtHumLL;
        /// <summary>
        /// Temperature low pair. txtTLL sits in the rightmost column and txtTL in the column beside
        /// it. OK requires TLL ≤ TL ≤ TH, so the defaults 10, 15 and 30 pass, and so do equal
        /// values such as 15, 15 and 15.
        /// </summary>
        private System.Windows.Forms.TextBox txtTLL;
        public System.Windows.Forms.Label lbTempLL;
        private System.Windows.Forms.TextBox txtTL;
        public System.Windows.Forms.Label lbTempL;

        /// <summary>
        /// Fills every field from the project. An empty stored value falls back to the default
        /// written next to it. The sound lists come from the .wav files in the AlarmSoundFile
        /// folder under App.app.Path.
        /// </summary>
        private void frmAlarmSetting_Load(object sender, EventArgs e)
        {
            // Sets the same interval as the designer. It is the delay before a cancelled close
            // re-arms the dialog for closing.
            timer1.Interval = 500;

            // One scratch string is reused for every key. Each block reads a key, swaps in a
            // default only when the result is empty, and then copies the text to its control.
            // Stored text that is not a number is therefore shown unchanged and is rejected only
            // when OK is pressed.
            string temp;
            // GetSystem returns "" for an unset key. Every field below uses that to apply its
            // default.
            temp = project.GetSystem("警報持續時間");
            if (temp == "") temp = "1";

            // Shown without parsing. A stored value of 30 appears as 30. btOK_Click later accepts
            // only 0 or a whole number from 20 to 3600, and rewrites values from 1 to 19 or above
            // 3600 before asking the user to press OK again.
            this.tbAlarmTime.Text = temp;

            temp = project.GetSystem("溫度升高警告");
            // Default high pairs keep the alarm strictly above the warning, here 30 below 35. A
            // project with none of these keys set therefore passes the strict alarm-above-warning
            // check for this pair without any edits.
            if (temp == "") temp = "30";

            this.txtTH.Text = temp;

            temp = project.GetSystem("溫度升高警報");
            if (temp == "") temp = "35";

            this.txtTHH.Text = temp;

            // The "溫度降低警告" key fills txtTL and "溫度降低警報" fills txtTLL, as btOK_Click checks
            // and saves them (like the humidity and O2 low pairs).
            temp = project.GetSystem("溫度降低警告");
            // For the low pairs, the default warning is above the alarm, here 15 over 10. This
            // matches OK's rule that TL must not be below TLL. Both values are also below the
            // default high warning of 30.
            if (temp == "") temp = "15";

            this.txtTL.Text = temp;

            temp = project.GetSystem("溫度降低警報");
            if (temp == "") temp = "10";

            this.txtTLL.Text = temp;

            temp = project.GetSystem("濕度升高警告");
            // Defaults 80 and 85 keep the strict HumHH > HumH rule. The 80 also acts as the
            // ceiling for the humidity low warning loaded below, so any low warning up to 80
            // inclusive is accepted on OK.
            if (temp == "") temp = "80";

            this.txtHumH.Text = temp;

            temp = project.GetSystem("濕度升高警報");
            if (temp == "") temp = "85";

            this.txtHumHH.Text = temp;

            temp = project.GetSystem("濕度降低警告");
            // Defaults 15 and 10 order the humidity low pair the same way as the temperature low
            // pair. Both values sit below the humidity high warning default of 80, so the
            // cross-check in btOK_Click passes as loaded.
            if (temp == "") temp = "15";

            this.txtHumL.Text = temp;

            temp = project.GetSystem("濕度降低警報");
            if (temp == "") temp = "10";

            this.txtHumLL.Text = temp;

            temp = project.GetSystem("二氧化碳升高警告");
            // CO2 defaults are 2000 and 5000. CO2 is the first pair btOK_Click validates, even
            // though it is loaded and laid out after temperature and humidity. A CO2 error is
            // therefore the first message a user sees.
            if (temp == "") temp = "2000";

            this.txtCO2H.Text = temp;

            temp = project.GetSystem("二氧化碳升高警報");
            if (temp == "") temp = "5000";

            this.txtCO2HH.Text = temp;

            temp = project.GetSystem("一氧化碳升高警告");
            // CO defaults are 15 and 45. For this pair and every pair loaded after it except O2,
            // OK only requires the alarm to be greater than the warning. There is no lower bound
            // and no cross-check against another pair.
            if (temp == "") temp = "15";

            this.txtCOH.Text = temp;

            temp = project.GetSystem("一氧化碳升高警報");
            if (temp == "") temp = "45";

            this.txtCOHH.Text = temp;

            temp = project.GetSystem("懸浮微粒升高警告");
            // PM defaults are 15 and 35. They appear in the third row of both high columns, under
            // CO2 and CO.
            if (temp == "") temp = "15";

            this.txtPMH.Text = temp;

            temp = project.GetSystem("懸浮微粒升高警報");
            if (temp == "") temp = "35";

            this.txtPMHH.Text = temp;

            temp = project.GetSystem("硫化氫升高警告");
            // H2S defaults are 10 and 15, the closest integer gap among the defaults. Setting both
            // to the same value, such as 15 and 15, fails the strict rule on OK.
            if (temp == "") temp = "10";

            this.txtH2SH.Text = temp;

            temp = project.GetSystem("硫化氫升高警報");
            if (temp == "") temp = "15";

            this.txtH2SHH.Text = temp;

            temp = project.GetSystem("總揮發性有機物升高警告");
            // TVOC defaults are 300 and 600, the same numbers as the HCHO defaults below. Each
            // pair is still read, validated and saved under its own keys.
            if (temp == "") temp = "300";

            this.txtTVOCH.Text = temp;

            temp = project.GetSystem("總揮發性有機物升高警報");
            if (temp == "") temp = "600";

            this.txtTVOCHH.Text = temp;

            temp = project.GetSystem("氧氣升高警告");
            // O2 high defaults are 23 and 25. txtO2H also caps txtO2L on OK, so lowering it to 19
            // while the low warning stays at 19.5 makes the O2 low ceiling check fail.
            if (temp == "") temp = "23";

            this.txtO2H.Text = temp;

            temp = project.GetSystem("氧氣升高警報");
            if (temp == "") temp = "25";

            this.txtO2HH.Text = temp;

            temp = project.GetSystem("氧氣降低警告");
            // Defaults 19.5 and 19 put the low warning half a unit above the low alarm. OK accepts
            // equal values for low pairs, so 19 and 19 would pass, while 18.5 and 19 would not.
            if (temp == "") temp = "19.5";

            this.txtO2L.Text = temp;

            temp = project.GetSystem("氧氣降低警報");
            if (temp == "") temp = "19";

            this.txtO2LL.Text = temp;

            temp = project.GetSystem("氨氣升高警告");
            // NH3 defaults are 15 and 35, the same pair of numbers used for PM.
            if (temp == "") temp = "15";

            this.txtNH3H.Text = temp;

            temp = project.GetSystem("氨氣升高警報");
            if (temp == "") temp = "35";

            this.txtNH3HH.Text = temp;

            temp = project.GetSystem("甲醛升高警告");
            // HCHO defaults are 300 and 600. This pair is checked on OK after NH3 and before wind
            // speed.
            if (temp == "") temp = "300";

            this.txtHCHOH.Text = temp;

            temp = project.GetSystem("甲醛升高警報");
            if (temp == "") temp = "600";

            this.txtHCHOHH.Text = temp;

            temp = project.GetSystem("風速升高警告");
            // Wind speed defaults are 24 and 32.6. The fractional alarm value is compared as a
            // double on OK, so 32.6 > 24 passes.
            if (temp == "") temp = "24";

            this.txtWindSpeedH.Text = temp;

            temp = project.GetSystem("風速升高警報");
            if (temp == "") temp = "32.6";

            this.txtWindSpeedHH.Text = temp;

            temp = project.GetSystem("氣壓升高警告");
            // Air pressure defaults are 785 and 795, ten units apart. OK rejects any edit that
            // makes the two equal or puts the alarm below the warning.
            if (temp == "") temp = "785";

            this.txtAirPressureH.Text = temp;

            temp = project.GetSystem("氣壓升高警報");
            if (temp == "") temp = "795";

            this.txtAirPressureHH.Text = temp;

            temp = project.GetSystem("壓差升高警告");
            // 0.010 and 0.015 are parsed as 0.01 and 0.015. OK demands only alarm > warning here,
            // so a pair such as 0.010 and 0.0101 would also pass.
            if (temp == "") temp = "0.010";

            this.txtPreIntH.Text = temp;

            temp = project.GetSystem("壓差升高警報");
            if (temp == "") temp = "0.015";

            this.txtPreIntHH.Text = temp;

            temp = project.GetSystem("海拔升高警告");
            // Sea level defaults are 2000 and 3500. The boxes accept any text that parses as a
            // double, so 2000.5 against 3500 also passes on OK.
            if (temp == "") temp = "2000";

            this.txtSealevelH.Text = temp;

            temp = project.GetSystem("海拔升高警報");
            if (temp == "") temp = "3500";

            this.txtSealevelHH.Text = temp;

            temp = project.GetSystem("照度升高警告");
            // Illuminance is the last pair loaded and also the last one checked on OK. Its errors
            // appear only after every other field is valid.
            if (temp == "") temp = "100";

            this.txtIllumnH.Text = temp;

            temp = project.GetSystem("照度升高警報");
            if (temp == "") temp = "150";

            this.txtIllumnHH.Text = temp;
            // Any stored value other than "是" leaves the box unchecked. An unset value counts as
            // checked.
            temp = project.GetSystem("高限警示燈閃爍");
            if (temp == "") temp = "是";

            if (temp == "是")
            {
                // Setting CheckState fires chbHighAlarmTriggerSound_CheckedChanged, which also
                // sets the preview button's state. The direct Enabled write keeps the combo box in
                // step when the state does not change.
                chbHighAlarmTriggerSound.CheckState = CheckState.Checked;
                cbHighAlarmSound.Enabled = true;
            }
            else
            {
                // The check box starts Unchecked from the designer, so this assignment does not
                // change its state and raises no CheckedChanged. That is why the combo box is
                // disabled directly on the line below.
                chbHighAlarmTriggerSound.CheckState = CheckState.Unchecked;
                cbHighAlarmSound.Enabled = false;
            }

            // Read independently of the high flag, so one key can be 是 while the other is 不是. Each
            // value drives only its own check box and sound combo.
            temp = project.GetSystem("高高限警示燈閃爍");
            if (temp == "") temp = "是";

            if (temp == "是")
            {
                chbHighHighAlarmTriggerSound.CheckState = CheckState.Checked;
                cbHighHighAlarmSound.Enabled = true;
            }
            else
            {
                // As with the high flag, this assignment matches the designer's starting state, so
                // no event runs and only the combo box is set here.
                chbHighHighAlarmTriggerSound.CheckState = CheckState.Unchecked;
                cbHighHighAlarmSound.Enabled = false;
            }

            // Matching is case-insensitive because both sides are lowercased, so ".WAV" files are
            // listed too.
            string extension = ".wav";

            // Directory.GetFiles throws if the folder does not exist. This call sits outside the
            // try block below.
            foreach (var f in System.IO.Directory.GetFiles(App.app.Path + "AlarmSoundFile\\"))
            {
                // GetExtension returns the text from the last dot on. A file named a.b.wav counts
                // as .wav, while alarm.wav.bak returns .bak and is skipped, as is any name with no
                // dot at all.
                string ext = System.IO.Path.GetExtension(f).ToLower();
                if (ext == extension.ToLower())
                {
                    // Keeps the bare file name, the same form stored under "高限警報音" and "高高限警報音".
                    // Under Mono the listed path keeps the folder as given, then a '/', so the
                    // name is taken with GetFileName rather than by the folder's length.
                    cbHighAlarmSound.Items.Add(System.IO.Path.GetFileName(f));
                    // Both combos receive the same names in the same order, so the two lists
                    // always match. Nothing here sorts them, so their order is whatever
                    // Directory.GetFiles returns.
                    cbHighHighAlarmSound.Items.Add(System.IO.Path.GetFileName(f));
                }
            }

            try
            {
                // SelectedItem matches by string equality, which is case-sensitive. A stored
                // ALARM_SOUND.WAV does not select a listed alarm_sound.wav, so it falls through to
                // the null check and the default name below.
                temp = project.GetSystem("高限警報音");
                if (temp == "")
                    temp = "alarm_sound.wav";

                // With DropDownList style, setting SelectedItem to a string that is not in Items
                // leaves SelectedItem null. The null check then falls back to the default file
                // name.
                cbHighAlarmSound.SelectedItem = temp;

                // If "alarm_sound.wav" is also missing from the folder, SelectedItem stays null,
                // which is read below and on OK as an empty name.
                if (cbHighAlarmSound.SelectedItem == null)
                    cbHighAlarmSound.SelectedItem = "alarm_sound.wav";

                // The high-high sound has its own default name. With both keys unset, the two
                // combos start on different files, provided both files exist in the folder.
                temp = project.GetSystem("高高限警報音");
                if (temp == "")
                    temp = "alarm_sound_2.wav";

                cbHighHighAlarmSound.SelectedItem = temp;

                if (cbHighHighAlarmSound.SelectedItem == null)
                    cbHighHighAlarmSound.SelectedItem = "alarm_sound_2.wav";
            }
            catch (Exception)
            {
                // Reached only when a step inside the try throws. Load then continues to set the
                // player's location, and the dialog still opens with whatever selections were made
                // before the exception.
                MessageBox.Show(Language.GetValue("範圍錯誤", "請開啟 \"警報\" 檔案\'AlarmSoundFile\'路徑下是否有.wav檔"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Preloads the player with the high-limit sound. The preview handlers set
            // SoundLocation again before every play.
            AlarmPlayer.SoundLocation = App.app.Path + "AlarmSoundFile\\" + Convert.ToString(cbHighAlarmSound.SelectedItem);
        }

        /// <summary>
        /// Runs once, 500 ms after a close was cancelled. It re-allows closing so Cancel or the
        /// window's close button works again, then stops itself.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Re-allows closing. After this, the next Cancel, close-box click, or OK that passes
            // validation goes through FormClosing without being cancelled.
            bExit = true;
            // Disabling the timer here makes it fire once. Without this line it would tick every
            // 500 ms for the life of the dialog and keep clearing system_finish.
            timer1.Enabled = false;
            // Cleared so a caller never sees a saved state from a click that did not save.
            system_finish = false;
        }

        /// <summary>
        /// Blocks a close while bExit is false, which only happens just after btOK_Click failed
        /// validation or clamped the duration. The timer then restores bExit.
        /// </summary>
        private void frmAlarmSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // bExit is false only from the start of btOK_Click until either a successful save or
            // the timer's tick. During that window every close request is refused, whether it
            // comes from OK, Cancel or the title bar.
            if (!bExit)
            {
                e.Cancel = true;
                // Setting Enabled to true on a timer that is already running leaves it running. A
                // second refused close inside the same window does not push the 500 ms back, so
                // the first tick still re-allows closing.
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Validates every field in a fixed order and shows only the first problem found. Nothing
        /// is written to the project unless every check passes. btOK has DialogResult OK, so a
        /// click also starts a close; bExit decides whether that close goes through.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // result is reused by every TryParse below. Each call overwrites it, and each if tests
            // only the value from the call just before it.
            bool result = false;

            // Cleared before validation so that any failure leaves it false. FormClosing then
            // cancels the close that DialogResult OK started, and the dialog stays open for the
            // user to correct the input.
            bExit = false;
            // n holds the parsed duration for the range checks only. The saved value is
            // tbAlarmTime.Text, which the clamping branch may have rewritten.
            int n;
            // The alarm duration must be a whole number. Text such as "20.5" or an empty box fails
            // TryParse and takes the first branch.
            result = int.TryParse(this.tbAlarmTime.Text, out n);

            // Empty, non-numeric, fractional and negative text all land in this branch, which
            // shows the same message. int.TryParse tolerates leading and trailing spaces, so " 30
            // " parses as 30 and would reach the range test below.
            if (!result || n < 0)
            {
                string msg = Language.GetValue("範圍錯誤", "警報持續時間不能為負數,請修改為大於0小於20的數.");
                MessageBox.Show(msg);
            }
            else if (n > 0 && n < 20 || n > 3600)
            {
                // Reached for n from 1 to 19 or above 3600, because && binds tighter than || in
                // the condition. Zero skips this branch and is accepted, as are 20 and 3600. A
                // value of 19 or 3601 lands here.
                string msg = Language.GetValue("範圍錯誤", "警報持續時間請輸入大於0小於20或1小時內的數,系統將自動修改為預設20秒.");
                MessageBox.Show(msg);

                // Inside this branch n is either 1..19 or over 3600, so exactly one of these two
                // assignments applies.
                if (n < 20)
                    this.tbAlarmTime.Text = "20";

                // After either rewrite, bExit is still false, so the close is cancelled and the
                // dialog stays open showing the corrected text. Pressing OK again then passes the
                // range test with 20 or 3600.
                if (n > 3600)
                    this.tbAlarmTime.Text = "3600";
            }
            else
            {
                // These only hold parsed values for comparison. The values saved later are the raw
                // text box strings, so text such as "0.010" is stored exactly as typed.
                double CO2H_D = 0;
                double CO2HH_D = 0;
                double THi = 0;
                double THHi = 0;
                double TLi = 0;
                double TLLi = 0;
                double HumHi = 0;
                double HumHHi = 0;
                double HumLi = 0;
                double HumLLi = 0;
                double COHi = 0;
                double COHHi = 0;
                double PMHi = 0;
                double PMHHi = 0;
                double H2SHi = 0;
                double H2SHHi = 0;
                double TVOCHi = 0;
                double TVOCHHi = 0;
                double O2Hi = 0;
                double O2HHi = 0;
                double O2Li = 0;
                double O2LLi = 0;
                double NH3Hi = 0;
                double NH3HHi = 0;
                double HCHOHi = 0;
                double HCHOHHi = 0;
                double WindSpeedHi = 0;
                double WindSpeedHHi = 0;
                double AirPressureHi = 0;
                double AirPressureHHi = 0;
                double PreIntHi = 0;
                double PreIntHHi = 0;
                double SealevelHi = 0;
                double SealevelHHi = 0;
                double IllumnHi = 0;
                double IllumnHHi = 0;


                // double.TryParse uses the current culture, so the decimal separator accepted
                // depends on the machine's regional settings.
                result = double.TryParse(this.txtCO2H.Text, out CO2H_D);
                // Each later check sits inside the previous check's else. The first failure
                // therefore shows one message and skips every remaining parse as well as the save.
                // Example: with both txtCO2H and txtTH empty, the user sees only the CO2 message.
                if (!result)
                {
                    string msg = Language.GetValue("範圍錯誤", "二氧化碳升高警告請輸入數字,並且需大於0");
                    MessageBox.Show(msg);
                }
                else
                {
                    // double.TryParse without a style argument also accepts exponents and group
                    // separators. In a culture that uses ',' to group digits, 5,000 parses as
                    // 5000, and the text 5,000 is what gets saved.
                    result = double.TryParse(this.txtCO2HH.Text, out CO2HH_D);

                    if (!result)
                    {
                        string msg = Language.GetValue("範圍錯誤", "二氧化碳升高警報請輸入數字,並且需大於0");
                        MessageBox.Show(msg);
                    }
                    else
                    {
                        // Each high-limit pair requires the alarm value to be strictly above the
                        // warning value. Equal values are rejected, so 2000 and 2000 fails while
                        // 2000 and 2001 passes.
                        if (CO2HH_D <= CO2H_D)
                        {
                            string msg = Language.GetValue("範圍錯誤", "二氧化碳警告值不能大於或等於二氧化碳警報值,請重新填寫.");
                            MessageBox.Show(msg);
                        }
                        else
                        {
                            // Temperature checks start only after the whole CO2 pair has passed.
                            // The order of these checks, not the screen layout, decides which
                            // single error the user sees first.
                            result = double.TryParse(this.txtTH.Text, out THi);
                            if (!result)
                            {
                                string msg = Language.GetValue("範圍錯誤", "溫度升高警告請輸入數字");
                                MessageBox.Show(msg);
                            }
                            else
                            {
                                result = double.TryParse(this.txtTHH.Text, out THHi);
                                if (!result)
                                {
                                    string msg = Language.GetValue("範圍錯誤", "溫度升高警報請輸入數字");
                                    MessageBox.Show(msg);
                                }
                                else
                                {
                                    // The defaults 30 and 35 pass. Typing 35 into both boxes fails
                                    // here, and so does 35.0 against 35, because both parse to the
                                    // same double.
                                    if (THHi <= THi)
                                    {
                                        string msg = Language.GetValue("範圍錯誤", "溫度升高警告值不能大於或等於溫度升高警報值,請重新填寫.");
                                        MessageBox.Show(msg);
                                    }
                                    else
                                    {
                                        // txtTL holds the "溫度降低警告" key and txtTLL holds "溫度降低警報",
                                        // as loaded in frmAlarmSetting_Load. The checks below
                                        // compare the text boxes, not the key names.
                                        result = double.TryParse(this.txtTL.Text, out TLi);
                                        if (!result)
                                        {
                                            string msg = Language.GetValue("範圍錯誤", "溫度降低警告請輸入數字");
                                            MessageBox.Show(msg);
                                        }
                                        else
                                        {
                                            // TLi was parsed once above and is reused by both
                                            // comparisons below, so txtTL is not parsed again.
                                            result = double.TryParse(this.txtTLL.Text, out TLLi);
                                            if (!result)
                                            {
                                                string msg = Language.GetValue("範圍錯誤", "溫度降低警報請輸入數字");
                                                MessageBox.Show(msg);
                                            }
                                            else
                                            {
                                                // Requires txtTL >= txtTLL. Equal values pass,
                                                // unlike the strict rule used for the high pairs.
                                                // The defaults, 15 and 10, pass.
                                                if (TLi < TLLi)
                                                {
                                                    // Reached when the low warning is below the low
                                                    // alarm, for example TL 8 with TLL 10.
                                                    string msg = Language.GetValue("範圍錯誤", "溫度降低警報值需小於溫度降低警告值.");
                                                    MessageBox.Show(msg);
                                                }
                                                else if (TLi > THi)
                                                {
                                                    // Ceiling rule for the low warning: it may not
                                                    // exceed the high warning THi parsed earlier. TL 30
                                                    // with TH 30 passes, while TL 31 fails. TLLi is not
                                                    // compared with the high side directly, but TLL ≤ TL
                                                    // ≤ TH keeps it below as well.
                                                    string msg = Language.GetValue("範圍錯誤", "溫度降低警報值不能大於溫度升高警告值.");
                                                    MessageBox.Show(msg);
                                                }
                                                else
                                                {
                                                    // Humidity parsing begins only after all four
                                                    // temperature values have passed. The parsed
                                                    // temperature values are not used again after this
                                                    // point.
                                                    result = double.TryParse(this.txtHumH.Text, out HumHi);
                                                    if (!result)
                                                    {
                                                        string msg = Language.GetValue("範圍錯誤", "濕度升高警告請輸入數字");
                                                        MessageBox.Show(msg);
                                                    }
                                                    else
                                                    {
                                                        result = double.TryParse(this.txtHumHH.Text, out HumHHi);
                                                        if (!result)
                                                        {
                                                            string msg = Language.GetValue("範圍錯誤", "濕度升高警報請輸入數字");
                                                            MessageBox.Show(msg);
                                                        }
                                                        else
                                                        {
                                                            // Humidity high pair uses the same strict rule as
                                                            // the other high pairs, so HumHH must be greater
                                                            // than HumH.
                                                            if (HumHHi <= HumHi)
                                                            {
                                                                // Reached when HumHH is not above HumH, for example
                                                                // 80 and 80, or 85 and 90.
                                                                string msg = Language.GetValue("範圍錯誤", "溫度升高警報值需大於溫度升高警告值.");
                                                                MessageBox.Show(msg);
                                                            }
                                                            else
                                                            {
                                                                // Humidity low values are parsed only after the
                                                                // humidity high pair has passed, so HumHi already
                                                                // holds a valid number for the ceiling check further
                                                                // down.
                                                                result = double.TryParse(this.txtHumL.Text, out HumLi);
                                                                if (!result)
                                                                {
                                                                    string msg = Language.GetValue("範圍錯誤", "濕度降低警告請輸入數字");
                                                                    MessageBox.Show(msg);
                                                                }
                                                                else
                                                                {
                                                                    result = double.TryParse(this.txtHumLL.Text, out HumLLi);
                                                                    if (!result)
                                                                    {
                                                                        string msg = Language.GetValue("範圍錯誤", "濕度降低警報請輸入數字");
                                                                        MessageBox.Show(msg);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Humidity low pair: HumL must be >= HumLL. With the
                                                                        // defaults 15 and 10 this passes.
                                                                        if (HumLi < HumLLi)
                                                                        {
                                                                            // Reached when the humidity low warning is below the
                                                                            // low alarm, for example HumL 5 with HumLL 10.
                                                                            string msg = Language.GetValue("範圍錯誤", "濕度降低警報值需小於濕度降低警告值.");
                                                                            MessageBox.Show(msg);
                                                                        }
                                                                        else if (HumLi > HumHi)
                                                                        {
                                                                            // The low warning must not exceed the high warning.
                                                                            // HumL 81 with HumH 80 lands here, while HumL 80
                                                                            // with HumH 80 passes.
                                                                            string msg = Language.GetValue("範圍錯誤", "濕度降低警報值不能大於濕度升高警告值.");
                                                                            MessageBox.Show(msg);
                                                                        }
                                                                        else
                                                                        {
                                                                            //Alarm - CO
                                                                            result = double.TryParse(this.txtCOH.Text, out COHi);
                                                                            // CO is the first of the pairs that have only a
                                                                            // warning and an alarm. Each such pair repeats the
                                                                            // same three steps: parse the warning, parse the
                                                                            // alarm, then require the alarm to be greater than
                                                                            // the warning.
                                                                            if (!result)
                                                                            {
                                                                                string msg = Language.GetValue("範圍錯誤", "一氧化碳升高警告請輸入數字,並且需大於0");
                                                                                MessageBox.Show(msg);
                                                                            }
                                                                            else
                                                                            {
                                                                                result = double.TryParse(this.txtCOHH.Text, out COHHi);

                                                                                if (!result)
                                                                                {
                                                                                    string msg = Language.GetValue("範圍錯誤", "一氧化碳升高警報請輸入數字,並且需大於0");
                                                                                    MessageBox.Show(msg);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // The CO pair, like every pair after it, only checks
                                                                                    // that the alarm value is above the warning value.
                                                                                    // Zero or negative numbers are not rejected here.
                                                                                    if (COHHi <= COHi)
                                                                                    {
                                                                                        // Reached for CO values such as 15 and 15, or 45 and
                                                                                        // 15. The defaults 15 and 45 pass.
                                                                                        string msg = Language.GetValue("範圍錯誤", "一氧化碳警告值不能大於或等於一氧化碳警報值,請重新填寫.");
                                                                                        MessageBox.Show(msg);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        //Alarm - PM
                                                                                        result = double.TryParse(this.txtPMH.Text, out PMHi);
                                                                                        // PM pair, defaults 15 and 35. It follows the same
                                                                                        // three steps as the CO pair.
                                                                                        if (!result)
                                                                                        {
                                                                                            string msg = Language.GetValue("範圍錯誤", "懸浮微粒升高警告請輸入數字,並且需大於0");
                                                                                            MessageBox.Show(msg);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            result = double.TryParse(this.txtPMHH.Text, out PMHHi);

                                                                                            if (!result)
                                                                                            {
                                                                                                string msg = Language.GetValue("範圍錯誤", "懸浮微粒升高警報請輸入數字,並且需大於0");
                                                                                                MessageBox.Show(msg);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (PMHHi <= PMHi)
                                                                                                {
                                                                                                    string msg = Language.GetValue("範圍錯誤", "懸浮微粒警告值不能大於或等於懸浮微粒警報值,請重新填寫.");
                                                                                                    MessageBox.Show(msg);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    //Alarm - H2S
                                                                                                    result = double.TryParse(this.txtH2SH.Text, out H2SHi);
                                                                                                    // H2S pair, defaults 10 and 15. It is parsed only
                                                                                                    // after the PM pair has passed.
                                                                                                    if (!result)
                                                                                                    {
                                                                                                        string msg = Language.GetValue("範圍錯誤", "硫化氫升高警告請輸入數字,並且需大於0");
                                                                                                        MessageBox.Show(msg);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        result = double.TryParse(this.txtH2SHH.Text, out H2SHHi);

                                                                                                        if (!result)
                                                                                                        {
                                                                                                            string msg = Language.GetValue("範圍錯誤", "硫化氫升高警報請輸入數字,並且需大於0");
                                                                                                            MessageBox.Show(msg);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (H2SHHi <= H2SHi)
                                                                                                            {
                                                                                                                string msg = Language.GetValue("範圍錯誤", "硫化氫警告值不能大於或等於硫化氫警報值,請重新填寫.");
                                                                                                                MessageBox.Show(msg);
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                //Alarm - TVOC
                                                                                                                result = double.TryParse(this.txtTVOCH.Text, out TVOCHi);
                                                                                                                // TVOC pair. Its defaults, 300 and 600, match the
                                                                                                                // HCHO pair, but each pair is validated on its own.
                                                                                                                if (!result)
                                                                                                                {
                                                                                                                    string msg = Language.GetValue("範圍錯誤", "總揮發性有機物升高警告請輸入數字,並且需大於0");
                                                                                                                    MessageBox.Show(msg);
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    result = double.TryParse(this.txtTVOCHH.Text, out TVOCHHi);

                                                                                                                    if (!result)
                                                                                                                    {
                                                                                                                        string msg = Language.GetValue("範圍錯誤", "總揮發性有機物升高警報請輸入數字,並且需大於0");
                                                                                                                        MessageBox.Show(msg);
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (TVOCHHi <= TVOCHi)
                                                                                                                        {
                                                                                                                            string msg = Language.GetValue("範圍錯誤", "總揮發性有機物警告值不能大於或等於總揮發性有機物警報值,請重新填寫.");
                                                                                                                            MessageBox.Show(msg);
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            //Alarm - O2
                                                                                                                            result = double.TryParse(this.txtO2H.Text, out O2Hi);
                                                                                                                            // The O2 high pair is checked before the O2 low
                                                                                                                            // pair, so O2Hi already holds a valid number when
                                                                                                                            // txtO2L is compared with it below.
                                                                                                                            if (!result)
                                                                                                                            {
                                                                                                                                string msg = Language.GetValue("範圍錯誤", "氧氣升高警告請輸入數字,並且需大於0");
                                                                                                                                MessageBox.Show(msg);
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                result = double.TryParse(this.txtO2HH.Text, out O2HHi);

                                                                                                                                if (!result)
                                                                                                                                {
                                                                                                                                    string msg = Language.GetValue("範圍錯誤", "氧氣升高警報請輸入數字,並且需大於0");
                                                                                                                                    MessageBox.Show(msg);
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // Defaults are 23 and 25. Equal values such as 25
                                                                                                                                    // and 25 stop here, as does any alarm below the
                                                                                                                                    // warning.
                                                                                                                                    if (O2HHi <= O2Hi)
                                                                                                                                    {
                                                                                                                                        string msg = Language.GetValue("範圍錯誤", "氧氣警告值不能大於或等於氧氣警報值,請重新填寫.");
                                                                                                                                        MessageBox.Show(msg);
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        //Alarm - O2L
                                                                                                                                        result = double.TryParse(this.txtO2L.Text, out O2Li);
                                                                                                                                        // The O2 low pair is parsed only after the O2 high
                                                                                                                                        // pair has passed. This ordering is what makes the
                                                                                                                                        // ceiling check against O2Hi possible.
                                                                                                                                        if (!result)
                                                                                                                                        {
                                                                                                                                            string msg = Language.GetValue("範圍錯誤", "氧氣升高警告請輸入數字,並且需大於0");
                                                                                                                                            MessageBox.Show(msg);
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            result = double.TryParse(this.txtO2LL.Text, out O2LLi);

                                                                                                                                            if (!result)
                                                                                                                                            {
                                                                                                                                                string msg = Language.GetValue("範圍錯誤", "氧氣升高警報請輸入數字,並且需大於0");
                                                                                                                                                MessageBox.Show(msg);
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                // O2 low pair: O2L must be >= O2LL. With the
                                                                                                                                                // defaults 19.5 and 19 this passes.
                                                                                                                                                if (O2Li < O2LLi)
                                                                                                                                                {
                                                                                                                                                    // Reached when the O2 low warning is below the low
                                                                                                                                                    // alarm, for example O2L 18 with O2LL 19.
                                                                                                                                                    string msg = Language.GetValue("範圍錯誤", "氧氣低限警報值不能小於氧氣低限警告值,請重新填寫.");
                                                                                                                                                    MessageBox.Show(msg);
                                                                                                                                                }
                                                                                                                                                else if (O2Li > O2Hi)
                                                                                                                                                {
                                                                                                                                                    // Reached when the O2 low warning exceeds the high
                                                                                                                                                    // warning, for example O2L 24 with O2H 23. Equal
                                                                                                                                                    // values such as 23 and 23 pass.
                                                                                                                                                    string msg = Language.GetValue("範圍錯誤", "氧氣低限警報值不能大於氧氣升高警告值,請重新填寫.");
                                                                                                                                                    MessageBox.Show(msg);
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    //Alarm - NH3
                                                                                                                                                    result = double.TryParse(this.txtNH3H.Text, out NH3Hi);
                                                                                                                                                    // NH3 pair, defaults 15 and 35. It uses the same
                                                                                                                                                    // three steps as the other pairs that have only a
                                                                                                                                                    // warning and an alarm.
                                                                                                                                                    if (!result)
                                                                                                                                                    {
                                                                                                                                                        string msg = Language.GetValue("範圍錯誤", "氨氣升高警告請輸入數字,並且需大於0");
                                                                                                                                                        MessageBox.Show(msg);
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        result = double.TryParse(this.txtNH3HH.Text, out NH3HHi);

                                                                                                                                                        if (!result)
                                                                                                                                                        {
                                                                                                                                                            string msg = Language.GetValue("範圍錯誤", "氨氣升高警報請輸入數字,並且需大於0");
                                                                                                                                                            MessageBox.Show(msg);
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            if (NH3HHi <= NH3Hi)
                                                                                                                                                            {
                                                                                                                                                                string msg = Language.GetValue("範圍錯誤", "氨氣警告值不能大於或等於氨氣警報值,請重新填寫.");
                                                                                                                                                                MessageBox.Show(msg);
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                //Alarm - HCHO
                                                                                                                                                                result = double.TryParse(this.txtHCHOH.Text, out HCHOHi);
                                                                                                                                                                // HCHO pair, defaults 300 and 600. It is parsed
                                                                                                                                                                // after the NH3 pair passes.
                                                                                                                                                                if (!result)
                                                                                                                                                                {
                                                                                                                                                                    string msg = Language.GetValue("範圍錯誤", "甲醛升高警告請輸入數字,並且需大於0");
                                                                                                                                                                    MessageBox.Show(msg);
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    result = double.TryParse(this.txtHCHOHH.Text, out HCHOHHi);

                                                                                                                                                                    if (!result)
                                                                                                                                                                    {
                                                                                                                                                                        string msg = Language.GetValue("範圍錯誤", "甲醛升高警報請輸入數字,並且需大於0");
                                                                                                                                                                        MessageBox.Show(msg);
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                    {
                                                                                                                                                                        if (HCHOHHi <= HCHOHi)
                                                                                                                                                                        {
                                                                                                                                                                            string msg = Language.GetValue("範圍錯誤", "甲醛警告值不能大於或等於甲醛警報值,請重新填寫.");
                                                                                                                                                                            MessageBox.Show(msg);
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                        {
                                                                                                                                                                            //Alarm - WindSpeed
                                                                                                                                                                            result = double.TryParse(this.txtWindSpeedH.Text, out WindSpeedHi);
                                                                                                                                                                            // Wind speed pair, defaults 24 and 32.6. Values are
                                                                                                                                                                            // compared as doubles, so a fractional alarm is
                                                                                                                                                                            // fine.
                                                                                                                                                                            if (!result)
                                                                                                                                                                            {
                                                                                                                                                                                string msg = Language.GetValue("範圍錯誤", "風速升高警告請輸入數字,並且需大於0");
                                                                                                                                                                                MessageBox.Show(msg);
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                result = double.TryParse(this.txtWindSpeedHH.Text, out WindSpeedHHi);

                                                                                                                                                                                if (!result)
                                                                                                                                                                                {
                                                                                                                                                                                    string msg = Language.GetValue("範圍錯誤", "風速升高警報請輸入數字,並且需大於0");
                                                                                                                                                                                    MessageBox.Show(msg);
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    if (WindSpeedHHi <= WindSpeedHi)
                                                                                                                                                                                    {
                                                                                                                                                                                        string msg = Language.GetValue("範圍錯誤", "風速警告值不能大於或等於風速警報值,請重新填寫.");
                                                                                                                                                                                        MessageBox.Show(msg);
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        //Alarm - AirPressure
                                                                                                                                                                                        result = double.TryParse(this.txtAirPressureH.Text, out AirPressureHi);
                                                                                                                                                                                        // Air pressure pair, defaults 785 and 795.
                                                                                                                                                                                        if (!result)
                                                                                                                                                                                        {
                                                                                                                                                                                            string msg = Language.GetValue("範圍錯誤", "氣壓升高警告請輸入數字,並且需大於0");
                                                                                                                                                                                            MessageBox.Show(msg);
                                                                                                                                                                                        }
                                                                                                                                                                                        else
                                                                                                                                                                                        {
                                                                                                                                                                                            result = double.TryParse(this.txtAirPressureHH.Text, out AirPressureHHi);

                                                                                                                                                                                            if (!result)
                                                                                                                                                                                            {
                                                                                                                                                                                                string msg = Language.GetValue("範圍錯誤", "氣壓升高警報請輸入數字,並且需大於0");
                                                                                                                                                                                                MessageBox.Show(msg);
                                                                                                                                                                                            }
                                                                                                                                                                                            else
                                                                                                                                                                                            {
                                                                                                                                                                                                if (AirPressureHHi <= AirPressureHi)
                                                                                                                                                                                                {
                                                                                                                                                                                                    string msg = Language.GetValue("範圍錯誤", "氣壓警告值不能大於或等於氣壓警報值,請重新填寫.");
                                                                                                                                                                                                    MessageBox.Show(msg);
                                                                                                                                                                                                }
                                                                                                                                                                                                else
                                                                                                                                                                                                {
                                                                                                                                                                                                    //Alarm - PreInt
                                                                                                                                                                                                    result = double.TryParse(this.txtPreIntH.Text, out PreIntHi);
                                                                                                                                                                                                    // Pressure difference pair. Small values such as
                                                                                                                                                                                                    // 0.010 and 0.015 compare as 0.01 < 0.015 and pass.
                                                                                                                                                                                                    if (!result)
                                                                                                                                                                                                    {
                                                                                                                                                                                                        string msg = Language.GetValue("範圍錯誤", "壓差升高警告請輸入數字,並且需大於0");
                                                                                                                                                                                                        MessageBox.Show(msg);
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else
                                                                                                                                                                                                    {
                                                                                                                                                                                                        result = double.TryParse(this.txtPreIntHH.Text, out PreIntHHi);

                                                                                                                                                                                                        if (!result)
                                                                                                                                                                                                        {
                                                                                                                                                                                                            string msg = Language.GetValue("範圍錯誤", "壓差升高警報請輸入數字,並且需大於0");
                                                                                                                                                                                                            MessageBox.Show(msg);
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else
                                                                                                                                                                                                        {
                                                                                                                                                                                                            if (PreIntHHi <= PreIntHi)
                                                                                                                                                                                                            {
                                                                                                                                                                                                                string msg = Language.GetValue("範圍錯誤", "壓差警告值不能大於或等於壓差警報值,請重新填寫.");
                                                                                                                                                                                                                MessageBox.Show(msg);
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else
                                                                                                                                                                                                            {
                                                                                                                                                                                                                //Alarm - Sealevel
                                                                                                                                                                                                                result = double.TryParse(this.txtSealevelH.Text, out SealevelHi);
                                                                                                                                                                                                                // Sea level pair, defaults 2000 and 3500.
                                                                                                                                                                                                                if (!result)
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    string msg = Language.GetValue("範圍錯誤", "海拔升高警告請輸入數字,並且需大於0");
                                                                                                                                                                                                                    MessageBox.Show(msg);
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else
                                                                                                                                                                                                                {
                                                                                                                                                                                                                    result = double.TryParse(this.txtSealevelHH.Text, out SealevelHHi);

                                                                                                                                                                                                                    if (!result)
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        string msg = Language.GetValue("範圍錯誤", "海拔升高警報請輸入數字,並且需大於0");
                                                                                                                                                                                                                        MessageBox.Show(msg);
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else
                                                                                                                                                                                                                    {
                                                                                                                                                                                                                        if (SealevelHHi <= SealevelHi)
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            string msg = Language.GetValue("範圍錯誤", "海拔警告值不能大於或等於海拔警報值,請重新填寫.");
                                                                                                                                                                                                                            MessageBox.Show(msg);
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else
                                                                                                                                                                                                                        {
                                                                                                                                                                                                                            //Alarm - Illumn
                                                                                                                                                                                                                            result = double.TryParse(this.txtIllumnH.Text, out IllumnHi);
                                                                                                                                                                                                                            // Illuminance is the last pair. Passing it is the
                                                                                                                                                                                                                            // only path into the save block below.
                                                                                                                                                                                                                            if (!result)
                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                string msg = Language.GetValue("範圍錯誤", "照度升高警告請輸入數字,並且需大於0");
                                                                                                                                                                                                                                MessageBox.Show(msg);
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else
                                                                                                                                                                                                                            {
                                                                                                                                                                                                                                result = double.TryParse(this.txtIllumnHH.Text, out IllumnHHi);

                                                                                                                                                                                                                                if (!result)
                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                    string msg = Language.GetValue("範圍錯誤", "照度升高警報請輸入數字,並且需大於0");
                                                                                                                                                                                                                                    MessageBox.Show(msg);
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else
                                                                                                                                                                                                                                {
                                                                                                                                                                                                                                    // Defaults are 100 and 150. Equal values stop here,
                                                                                                                                                                                                                                    // which leaves bExit false and writes nothing to the
                                                                                                                                                                                                                                    // project.
                                                                                                                                                                                                                                    if (IllumnHHi <= IllumnHi)
                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                        string msg = Language.GetValue("範圍錯誤", "照度警告值不能大於或等於照度警報值,請重新填寫.");
                                                                                                                                                                                                                                        MessageBox.Show(msg);
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else
                                                                                                                                                                                                                                    {
                                                                                                                                                                                                                                        // Writes every limit as the exact text from its box.
                                                                                                                                                                                                                                        // Keys must match the ones read in
                                                                                                                                                                                                                                        // frmAlarmSetting_Load, or saved values will not be
                                                                                                                                                                                                                                        // found and the defaults will reappear.
                                                                                                                                                                                                                                        project.SetSystem("溫度升高警告", this.txtTH.Text);
                                                                                                                                                                                                                                        project.SetSystem("溫度升高警報", this.txtTHH.Text);

                                                                                                                                                                                                                                        project.SetSystem("溫度降低警告", this.txtTL.Text);
                                                                                                                                                                                                                                        project.SetSystem("溫度降低警報", this.txtTLL.Text);

                                                                                                                                                                                                                                        project.SetSystem("二氧化碳升高警告", this.txtCO2H.Text);
                                                                                                                                                                                                                                        project.SetSystem("濕度升高警告", this.txtHumH.Text);
                                                                                                                                                                                                                                        project.SetSystem("濕度升高警報", this.txtHumHH.Text);

                                                                                                                                                                                                                                        project.SetSystem("濕度降低警告", this.txtHumL.Text);
                                                                                                                                                                                                                                        project.SetSystem("濕度降低警報", this.txtHumLL.Text);


                                                                                                                                                                                                                                        project.SetSystem("二氧化碳升高警報", this.txtCO2HH.Text);
                                                                                                                                                                                                                                        project.SetSystem("一氧化碳升高警告", this.txtCOH.Text);
                                                                                                                                                                                                                                        project.SetSystem("一氧化碳升高警報", this.txtCOHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("懸浮微粒升高警告", this.txtPMH.Text);
                                                                                                                                                                                                                                        project.SetSystem("懸浮微粒升高警報", this.txtPMHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("硫化氫升高警告", this.txtH2SH.Text);
                                                                                                                                                                                                                                        project.SetSystem("硫化氫升高警報", this.txtH2SHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("總揮發性有機物升高警告", this.txtTVOCH.Text);
                                                                                                                                                                                                                                        project.SetSystem("總揮發性有機物升高警報", this.txtTVOCHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("氧氣升高警告", this.txtO2H.Text);
                                                                                                                                                                                                                                        project.SetSystem("氧氣升高警報", this.txtO2HH.Text);

                                                                                                                                                                                                                                        project.SetSystem("氧氣降低警告", this.txtO2L.Text);
                                                                                                                                                                                                                                        project.SetSystem("氧氣降低警報", this.txtO2LL.Text);

                                                                                                                                                                                                                                        project.SetSystem("氨氣升高警告", this.txtNH3H.Text);
                                                                                                                                                                                                                                        project.SetSystem("氨氣升高警報", this.txtNH3HH.Text);
                                                                                                                                                                                                                                        project.SetSystem("甲醛升高警告", this.txtHCHOH.Text);
                                                                                                                                                                                                                                        project.SetSystem("甲醛升高警報", this.txtHCHOHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("風速升高警告", this.txtWindSpeedH.Text);
                                                                                                                                                                                                                                        project.SetSystem("風速升高警報", this.txtWindSpeedHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("氣壓升高警告", this.txtAirPressureH.Text);
                                                                                                                                                                                                                                        project.SetSystem("氣壓升高警報", this.txtAirPressureHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("壓差升高警告", this.txtPreIntH.Text);
                                                                                                                                                                                                                                        project.SetSystem("壓差升高警報", this.txtPreIntHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("海拔升高警告", this.txtSealevelH.Text);
                                                                                                                                                                                                                                        project.SetSystem("海拔升高警報", this.txtSealevelHH.Text);
                                                                                                                                                                                                                                        project.SetSystem("照度升高警告", this.txtIllumnH.Text);
                                                                                                                                                                                                                                        project.SetSystem("照度升高警報", this.txtIllumnHH.Text);
                                                                                                                                                                                                                                        // tbAlarmTime can be saved here as "0" or any value
                                                                                                                                                                                                                                        // from 20 to 3600, since only those reach this
                                                                                                                                                                                                                                        // point.
                                                                                                                                                                                                                                        project.SetSystem("警報持續時間", tbAlarmTime.Text);
                                                                                                                                                                                                                                        // Convert.ToString returns an empty string for a
                                                                                                                                                                                                                                        // null SelectedItem. With no listed file selected,
                                                                                                                                                                                                                                        // the key is saved as empty, and the next Load falls
                                                                                                                                                                                                                                        // back to alarm_sound.wav.
                                                                                                                                                                                                                                        project.SetSystem("高限警報音", Convert.ToString(cbHighAlarmSound.SelectedItem));
                                                                                                                                                                                                                                        // Same rule for the high-high sound. An empty saved
                                                                                                                                                                                                                                        // name makes the next Load try alarm_sound_2.wav.
                                                                                                                                                                                                                                        project.SetSystem("高高限警報音", Convert.ToString(cbHighHighAlarmSound.SelectedItem));

                                                                                                                                                                                                                                        // The flags are stored as "是" or "不是".
                                                                                                                                                                                                                                        // frmAlarmSetting_Load treats only "是" as checked.
                                                                                                                                                                                                                                        if (chbHighAlarmTriggerSound.CheckState == CheckState.Checked)
                                                                                                                                                                                                                                            project.SetSystem("高限警示燈閃爍", "是");
                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                            project.SetSystem("高限警示燈閃爍", "不是");

                                                                                                                                                                                                                                        // Both flag keys are written on every successful OK,
                                                                                                                                                                                                                                        // even when their check boxes were not changed.
                                                                                                                                                                                                                                        if (chbHighHighAlarmTriggerSound.CheckState == CheckState.Checked)
                                                                                                                                                                                                                                            project.SetSystem("高高限警示燈閃爍", "是");
                                                                                                                                                                                                                                        else
                                                                                                                                                                                                                                            project.SetSystem("高高限警示燈閃爍", "不是");


                                                                                                                                                                                                                                        // Persists all the SetSystem changes at once. After
                                                                                                                                                                                                                                        // this, bExit = true lets the pending DialogResult
                                                                                                                                                                                                                                        // OK close go through.
                                                                                                                                                                                                                                        project.Save();
                                                                                                                                                                                                                                        // Tells the caller that the settings were saved.
                                                                                                                                                                                                                                        // timer1_Tick clears it again if a close is
                                                                                                                                                                                                                                        // cancelled later.
                                                                                                                                                                                                                                        system_finish = true;
                                                                                                                                                                                                                                        // Set last. If any SetSystem or Save call above
                                                                                                                                                                                                                                        // throws, control leaves before these lines, so
                                                                                                                                                                                                                                        // system_finish and bExit keep their earlier values
                                                                                                                                                                                                                                        // and bExit stays false.
                                                                                                                                                                                                                                        bExit = true;
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
               
            }
        }

        /// <summary>
        /// Left empty because the Cancel result comes from btCancel's DialogResult. system_finish
        /// is not touched here, and it is false unless a save has run.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates a new ToolTip on each hover. The five localized lines are joined with newlines
        /// into one tip on pBtipReadRecord.
        /// </summary>
        private void pBtipAlarmTrigger_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created on every MouseHover, and each one registers the same text
            // on pBtipReadRecord through SetToolTip below.
            ToolTip tip = new ToolTip();
            tip.AutoPopDelay = 10000; // set delay time to hide the tip.
            tip.InitialDelay = 500;   // set how long to stay hovering on the button before showing the tip.
            tip.ReshowDelay = 500;    // tweak these parameters for best results.
            tip.ShowAlways = false;   // hide the tip when mouse is not hovering.

            // Each of the five lines is looked up with the same first argument used by the
            // validation messages, and Environment.NewLine joins them into one multi-line tip.
            tip.SetToolTip(pBtipReadRecord, Language.GetValue("範圍錯誤", "當警報值超出上限或下限時，警示燈會閃爍") + System.Environment.NewLine + Language.GetValue("範圍錯誤", "上限情形區分警告及警報二種的狀況") + System.Environment.NewLine + Language.GetValue("範圍錯誤", "瞬間值超出警告者") + System.Environment.NewLine + Language.GetValue("範圍錯誤", "長時間值超出警報者") + System.Environment.NewLine + Language.GetValue("範圍錯誤", "警報持續時間結束後停止警報音"));
        }

        /// <summary>
        /// Attached only to cbHighAlarmSound and does nothing. Changing the selection therefore
        /// leaves AlarmPlayer unchanged until a preview button is clicked. cbHighHighAlarmSound has
        /// no such handler.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stopping first cuts off any preview still playing. Then the current selection is loaded
        /// and played asynchronously by SoundPlayer.Play.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Stop runs before SoundLocation changes, so the shared player is never left playing
            // one file while pointing at another.
            AlarmPlayer.Stop();

            // Requires a selection. If no .wav file was listed, SelectedItem is null and calling
            // ToString on it throws a NullReferenceException.
            AlarmPlayer.SoundLocation = App.app.Path + "AlarmSoundFile\\" + cbHighAlarmSound.SelectedItem.ToString();
            // Play returns at once while the sound continues. Because of the Stop above, clicking
            // again restarts the sound from the beginning.
            AlarmPlayer.Play();
        }

        /// <summary>
        /// Same as the high-limit preview, but plays the file chosen for the high-high alarm
        /// through the same shared player.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Stops whatever is playing, including a high-limit preview started by the other
            // button.
            AlarmPlayer.Stop();
            // Has the same requirement as the high-limit preview: a null SelectedItem makes
            // ToString throw.
            AlarmPlayer.SoundLocation = App.app.Path + "AlarmSoundFile\\" + cbHighHighAlarmSound.SelectedItem.ToString();
            // Plays asynchronously. A later click on either preview button cuts it off through
            // Stop.
            AlarmPlayer.Play();
        }

        /// <summary>
        /// Stops any preview that is still playing and releases the player. Nothing uses
        /// AlarmPlayer after the form has closed.
        /// </summary>
        private void frmAlarmSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs only for a close that FormClosing did not cancel. A preview keeps
            // playing while a refused close leaves the dialog open.
            AlarmPlayer.Stop();
            // After Dispose, the player must not be used again. Once the form has closed, none of
            // its handlers that use it can run.
            AlarmPlayer.Dispose();
        }

        /// <summary>
        /// Keeps the sound combo box and its preview button enabled only while the high-limit flash
        /// option is checked.
        /// </summary>
        private void chbHighAlarmTriggerSound_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is true for both Checked and Indeterminate states. Only the save in
            // btOK_Click tells them apart, by comparing CheckState to Checked.
            if (chbHighAlarmTriggerSound.Checked)
            {
                cbHighAlarmSound.Enabled = true;
                pbHighAlarmSound.Enabled = true;
            }
            else
            {
                cbHighAlarmSound.Enabled = false;
                pbHighAlarmSound.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for the high-high alarm controls.
        /// </summary>
        private void chbHighHighAlarmTriggerSound_CheckedChanged(object sender, EventArgs e)
        {
            // Same two-control toggle for the high-high group. The two groups never change each
            // other's controls.
            if (chbHighHighAlarmTriggerSound.Checked)
            {
                cbHighHighAlarmSound.Enabled = true;
                pbHighHighAlarmSound.Enabled = true;
            }
            else
            {
                cbHighHighAlarmSound.Enabled = false;
                pbHighHighAlarmSound.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes designer components, including timer1. AlarmPlayer is disposed separately in
        /// frmAlarmSetting_FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer. Managed components such as timer1
            // are released only on the true path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose releases the form's controls and window handle. It must run whether
            // or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 925 by 570 dialog in four value columns: the high warning at x 153, the
        /// high alarm at x 379, the low warning near x 604, and the low alarm near x 830. The
        /// sound, duration and button controls sit in the lower right. It sets DropDownList style
        /// on both combos, DialogResult on OK and Cancel, and a 500 ms interval on the disabled
        /// timer. It also attaches every event handler in this class, including the empty
        /// comboBox1_SelectedIndexChanged on cbHighAlarmSound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbHCHOH = new System.Windows.Forms.Label();
            this.lbCO2H = new System.Windows.Forms.Label();
            this.txtHCHOH = new System.Windows.Forms.TextBox();
            this.lbH2SH = new System.Windows.Forms.Label();
            this.txtIllumnH = new System.Windows.Forms.TextBox();
            this.txtH2SH = new System.Windows.Forms.TextBox();
            this.lbIllumnH = new System.Windows.Forms.Label();
            this.txtPMH = new System.Windows.Forms.TextBox();
            this.txtSealevelH = new System.Windows.Forms.TextBox();
            this.lbTVOCH = new System.Windows.Forms.Label();
            this.lbSealevelH = new System.Windows.Forms.Label();
            this.lbPMH = new System.Windows.Forms.Label();
            this.lbNH3H = new System.Windows.Forms.Label();
            this.txtNH3H = new System.Windows.Forms.TextBox();
            this.txtTVOCH = new System.Windows.Forms.TextBox();
            this.txtPreIntH = new System.Windows.Forms.TextBox();
            this.txtCOH = new System.Windows.Forms.TextBox();
            this.lbWindSpeedH = new System.Windows.Forms.Label();
            this.lbTempWarn = new System.Windows.Forms.Label();
            this.lbPreIntH = new System.Windows.Forms.Label();
            this.lbO2H = new System.Windows.Forms.Label();
            this.txtWindSpeedH = new System.Windows.Forms.TextBox();
            this.txtAirPressureH = new System.Windows.Forms.TextBox();
            this.lbCOH = new System.Windows.Forms.Label();
            this.lbAirPressureH = new System.Windows.Forms.Label();
            this.txtCO2H = new System.Windows.Forms.TextBox();
            this.txtO2H = new System.Windows.Forms.TextBox();
            this.txtTH = new System.Windows.Forms.TextBox();
            this.lbCO2HH = new System.Windows.Forms.Label();
            this.lbTempAlarm = new System.Windows.Forms.Label();
            this.lbHCHOHH = new System.Windows.Forms.Label();
            this.lbNH3HH = new System.Windows.Forms.Label();
            this.txtHCHOHH = new System.Windows.Forms.TextBox();
            this.txtCO2HH = new System.Windows.Forms.TextBox();
            this.lbWindSpeedHH = new System.Windows.Forms.Label();
            this.txtO2HH = new System.Windows.Forms.TextBox();
            this.txtIllumnHH = new System.Windows.Forms.TextBox();
            this.lbO2HH = new System.Windows.Forms.Label();
            this.txtNH3HH = new System.Windows.Forms.TextBox();
            this.txtTHH = new System.Windows.Forms.TextBox();
            this.lbIllumnHH = new System.Windows.Forms.Label();
            this.txtTVOCHH = new System.Windows.Forms.TextBox();
            this.txtWindSpeedHH = new System.Windows.Forms.TextBox();
            this.lbTVOCHH = new System.Windows.Forms.Label();
            this.txtSealevelHH = new System.Windows.Forms.TextBox();
            this.lbCOHH = new System.Windows.Forms.Label();
            this.lbAirPressureHH = new System.Windows.Forms.Label();
            this.txtH2SHH = new System.Windows.Forms.TextBox();
            this.lbSealevelHH = new System.Windows.Forms.Label();
            this.txtCOHH = new System.Windows.Forms.TextBox();
            this.txtAirPressureHH = new System.Windows.Forms.TextBox();
            this.lbH2SHH = new System.Windows.Forms.Label();
            this.lbPreIntHH = new System.Windows.Forms.Label();
            this.lbPMHH = new System.Windows.Forms.Label();
            this.txtPreIntHH = new System.Windows.Forms.TextBox();
            this.txtPMHH = new System.Windows.Forms.TextBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.lbHighAlarm = new System.Windows.Forms.Label();
            this.lbHighhighAlarm = new System.Windows.Forms.Label();
            this.lbHighAlarm2 = new System.Windows.Forms.Label();
            this.lbHighhighAlarm2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbAlarmTime = new System.Windows.Forms.Label();
            this.tbAlarmTime = new System.Windows.Forms.TextBox();
            this.lbAlarmUnit = new System.Windows.Forms.Label();
            this.cbHighAlarmSound = new System.Windows.Forms.ComboBox();
            this.cbHighHighAlarmSound = new System.Windows.Forms.ComboBox();
            this.lbAlarmUnit2 = new System.Windows.Forms.Label();
            this.chbHighAlarmTriggerSound = new System.Windows.Forms.CheckBox();
            this.chbHighHighAlarmTriggerSound = new System.Windows.Forms.CheckBox();
            this.txtHumHH = new System.Windows.Forms.TextBox();
            this.lbHumHH = new System.Windows.Forms.Label();
            this.lbHumH = new System.Windows.Forms.Label();
            this.txtHumH = new System.Windows.Forms.TextBox();
            this.lbLowAlarm = new System.Windows.Forms.Label();
            this.lbLowLowAlarm = new System.Windows.Forms.Label();
            this.lbO2L = new System.Windows.Forms.Label();
            this.txtO2L = new System.Windows.Forms.TextBox();
            this.lbO2LL = new System.Windows.Forms.Label();
            this.txtO2LL = new System.Windows.Forms.TextBox();
            this.lbHumL = new System.Windows.Forms.Label();
            this.txtHumL = new System.Windows.Forms.TextBox();
            this.lbHumLL = new System.Windows.Forms.Label();
            this.txtHumLL = new System.Windows.Forms.TextBox();
            this.txtTLL = new System.Windows.Forms.TextBox();
            this.lbTempLL = new System.Windows.Forms.Label();
            this.txtTL = new System.Windows.Forms.TextBox();
            this.lbTempL = new System.Windows.Forms.Label();
            this.pbHighHighAlarmSound = new System.Windows.Forms.PictureBox();
            this.pbHighAlarmSound = new System.Windows.Forms.PictureBox();
            this.pBtipReadRecord = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighHighAlarmSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighAlarmSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtipReadRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // lbHCHOH
            // 
            this.lbHCHOH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHCHOH.Location = new System.Drawing.Point(13, 274);
            this.lbHCHOH.Name = "lbHCHOH";
            this.lbHCHOH.Size = new System.Drawing.Size(120, 40);
            this.lbHCHOH.TabIndex = 101;
            this.lbHCHOH.Text = "甲醛";
            this.lbHCHOH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCO2H
            // 
            this.lbCO2H.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCO2H.Location = new System.Drawing.Point(13, 99);
            this.lbCO2H.Name = "lbCO2H";
            this.lbCO2H.Size = new System.Drawing.Size(120, 40);
            this.lbCO2H.TabIndex = 75;
            this.lbCO2H.Text = "二氧化碳";
            this.lbCO2H.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHCHOH
            // 
            this.txtHCHOH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHCHOH.Location = new System.Drawing.Point(153, 282);
            this.txtHCHOH.Name = "txtHCHOH";
            this.txtHCHOH.Size = new System.Drawing.Size(80, 26);
            this.txtHCHOH.TabIndex = 85;
            // 
            // lbH2SH
            // 
            this.lbH2SH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbH2SH.Location = new System.Drawing.Point(13, 204);
            this.lbH2SH.Name = "lbH2SH";
            this.lbH2SH.Size = new System.Drawing.Size(120, 40);
            this.lbH2SH.TabIndex = 89;
            this.lbH2SH.Text = "硫化氫";
            this.lbH2SH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtIllumnH
            // 
            this.txtIllumnH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIllumnH.Location = new System.Drawing.Point(153, 492);
            this.txtIllumnH.Name = "txtIllumnH";
            this.txtIllumnH.Size = new System.Drawing.Size(80, 26);
            this.txtIllumnH.TabIndex = 92;
            // 
            // txtH2SH
            // 
            this.txtH2SH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtH2SH.Location = new System.Drawing.Point(153, 212);
            this.txtH2SH.Name = "txtH2SH";
            this.txtH2SH.Size = new System.Drawing.Size(80, 26);
            this.txtH2SH.TabIndex = 78;
            // 
            // lbIllumnH
            // 
            this.lbIllumnH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIllumnH.Location = new System.Drawing.Point(13, 484);
            this.lbIllumnH.Name = "lbIllumnH";
            this.lbIllumnH.Size = new System.Drawing.Size(120, 40);
            this.lbIllumnH.TabIndex = 100;
            this.lbIllumnH.Text = "照度";
            this.lbIllumnH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPMH
            // 
            this.txtPMH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPMH.Location = new System.Drawing.Point(153, 177);
            this.txtPMH.Name = "txtPMH";
            this.txtPMH.Size = new System.Drawing.Size(80, 26);
            this.txtPMH.TabIndex = 77;
            // 
            // txtSealevelH
            // 
            this.txtSealevelH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSealevelH.Location = new System.Drawing.Point(153, 457);
            this.txtSealevelH.Name = "txtSealevelH";
            this.txtSealevelH.Size = new System.Drawing.Size(80, 26);
            this.txtSealevelH.TabIndex = 90;
            // 
            // lbTVOCH
            // 
            this.lbTVOCH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTVOCH.Location = new System.Drawing.Point(13, 239);
            this.lbTVOCH.Name = "lbTVOCH";
            this.lbTVOCH.Size = new System.Drawing.Size(120, 40);
            this.lbTVOCH.TabIndex = 91;
            this.lbTVOCH.Text = "總揮發性有機物";
            this.lbTVOCH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSealevelH
            // 
            this.lbSealevelH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSealevelH.Location = new System.Drawing.Point(13, 449);
            this.lbSealevelH.Name = "lbSealevelH";
            this.lbSealevelH.Size = new System.Drawing.Size(120, 40);
            this.lbSealevelH.TabIndex = 99;
            this.lbSealevelH.Text = "海拔";
            this.lbSealevelH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPMH
            // 
            this.lbPMH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPMH.Location = new System.Drawing.Point(13, 169);
            this.lbPMH.Name = "lbPMH";
            this.lbPMH.Size = new System.Drawing.Size(120, 40);
            this.lbPMH.TabIndex = 84;
            this.lbPMH.Text = "懸浮微粒";
            this.lbPMH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNH3H
            // 
            this.lbNH3H.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNH3H.Location = new System.Drawing.Point(13, 344);
            this.lbNH3H.Name = "lbNH3H";
            this.lbNH3H.Size = new System.Drawing.Size(120, 40);
            this.lbNH3H.TabIndex = 95;
            this.lbNH3H.Text = "氨氣";
            this.lbNH3H.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNH3H
            // 
            this.txtNH3H.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNH3H.Location = new System.Drawing.Point(153, 352);
            this.txtNH3H.Name = "txtNH3H";
            this.txtNH3H.Size = new System.Drawing.Size(80, 26);
            this.txtNH3H.TabIndex = 83;
            // 
            // txtTVOCH
            // 
            this.txtTVOCH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTVOCH.Location = new System.Drawing.Point(153, 247);
            this.txtTVOCH.Name = "txtTVOCH";
            this.txtTVOCH.Size = new System.Drawing.Size(80, 26);
            this.txtTVOCH.TabIndex = 79;
            // 
            // txtPreIntH
            // 
            this.txtPreIntH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreIntH.Location = new System.Drawing.Point(153, 527);
            this.txtPreIntH.Name = "txtPreIntH";
            this.txtPreIntH.Size = new System.Drawing.Size(80, 26);
            this.txtPreIntH.TabIndex = 88;
            // 
            // txtCOH
            // 
            this.txtCOH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOH.Location = new System.Drawing.Point(153, 142);
            this.txtCOH.Name = "txtCOH";
            this.txtCOH.Size = new System.Drawing.Size(80, 26);
            this.txtCOH.TabIndex = 74;
            // 
            // lbWindSpeedH
            // 
            this.lbWindSpeedH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWindSpeedH.Location = new System.Drawing.Point(13, 379);
            this.lbWindSpeedH.Name = "lbWindSpeedH";
            this.lbWindSpeedH.Size = new System.Drawing.Size(120, 40);
            this.lbWindSpeedH.TabIndex = 96;
            this.lbWindSpeedH.Text = "風速";
            this.lbWindSpeedH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTempWarn
            // 
            this.lbTempWarn.AllowDrop = true;
            this.lbTempWarn.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTempWarn.Location = new System.Drawing.Point(12, 29);
            this.lbTempWarn.Name = "lbTempWarn";
            this.lbTempWarn.Size = new System.Drawing.Size(120, 40);
            this.lbTempWarn.TabIndex = 76;
            this.lbTempWarn.Text = "溫度";
            this.lbTempWarn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPreIntH
            // 
            this.lbPreIntH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPreIntH.Location = new System.Drawing.Point(13, 519);
            this.lbPreIntH.Name = "lbPreIntH";
            this.lbPreIntH.Size = new System.Drawing.Size(120, 40);
            this.lbPreIntH.TabIndex = 98;
            this.lbPreIntH.Text = "壓差";
            this.lbPreIntH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbO2H
            // 
            this.lbO2H.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbO2H.Location = new System.Drawing.Point(13, 309);
            this.lbO2H.Name = "lbO2H";
            this.lbO2H.Size = new System.Drawing.Size(120, 40);
            this.lbO2H.TabIndex = 93;
            this.lbO2H.Text = "氧氣";
            this.lbO2H.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWindSpeedH
            // 
            this.txtWindSpeedH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWindSpeedH.Location = new System.Drawing.Point(153, 387);
            this.txtWindSpeedH.Name = "txtWindSpeedH";
            this.txtWindSpeedH.Size = new System.Drawing.Size(80, 26);
            this.txtWindSpeedH.TabIndex = 86;
            // 
            // txtAirPressureH
            // 
            this.txtAirPressureH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAirPressureH.Location = new System.Drawing.Point(153, 422);
            this.txtAirPressureH.Name = "txtAirPressureH";
            this.txtAirPressureH.Size = new System.Drawing.Size(80, 26);
            this.txtAirPressureH.TabIndex = 87;
            // 
            // lbCOH
            // 
            this.lbCOH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCOH.Location = new System.Drawing.Point(13, 134);
            this.lbCOH.Name = "lbCOH";
            this.lbCOH.Size = new System.Drawing.Size(120, 40);
            this.lbCOH.TabIndex = 81;
            this.lbCOH.Text = "一氧化碳";
            this.lbCOH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAirPressureH
            // 
            this.lbAirPressureH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAirPressureH.Location = new System.Drawing.Point(13, 414);
            this.lbAirPressureH.Name = "lbAirPressureH";
            this.lbAirPressureH.Size = new System.Drawing.Size(120, 40);
            this.lbAirPressureH.TabIndex = 97;
            this.lbAirPressureH.Text = "氣壓";
            this.lbAirPressureH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCO2H
            // 
            this.txtCO2H.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCO2H.Location = new System.Drawing.Point(153, 107);
            this.txtCO2H.Name = "txtCO2H";
            this.txtCO2H.Size = new System.Drawing.Size(80, 26);
            this.txtCO2H.TabIndex = 72;
            // 
            // txtO2H
            // 
            this.txtO2H.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtO2H.Location = new System.Drawing.Point(153, 317);
            this.txtO2H.Name = "txtO2H";
            this.txtO2H.Size = new System.Drawing.Size(80, 26);
            this.txtO2H.TabIndex = 80;
            // 
            // txtTH
            // 
            this.txtTH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTH.Location = new System.Drawing.Point(152, 37);
            this.txtTH.Name = "txtTH";
            this.txtTH.Size = new System.Drawing.Size(80, 26);
            this.txtTH.TabIndex = 73;
            // 
            // lbCO2HH
            // 
            this.lbCO2HH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCO2HH.Location = new System.Drawing.Point(239, 99);
            this.lbCO2HH.Name = "lbCO2HH";
            this.lbCO2HH.Size = new System.Drawing.Size(120, 40);
            this.lbCO2HH.TabIndex = 107;
            this.lbCO2HH.Text = "二氧化碳";
            this.lbCO2HH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTempAlarm
            // 
            this.lbTempAlarm.AllowDrop = true;
            this.lbTempAlarm.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTempAlarm.Location = new System.Drawing.Point(238, 29);
            this.lbTempAlarm.Name = "lbTempAlarm";
            this.lbTempAlarm.Size = new System.Drawing.Size(120, 40);
            this.lbTempAlarm.TabIndex = 108;
            this.lbTempAlarm.Text = "溫度";
            this.lbTempAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHCHOHH
            // 
            this.lbHCHOHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHCHOHH.Location = new System.Drawing.Point(239, 274);
            this.lbHCHOHH.Name = "lbHCHOHH";
            this.lbHCHOHH.Size = new System.Drawing.Size(120, 40);
            this.lbHCHOHH.TabIndex = 131;
            this.lbHCHOHH.Text = "甲醛";
            this.lbHCHOHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNH3HH
            // 
            this.lbNH3HH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNH3HH.Location = new System.Drawing.Point(239, 344);
            this.lbNH3HH.Name = "lbNH3HH";
            this.lbNH3HH.Size = new System.Drawing.Size(120, 40);
            this.lbNH3HH.TabIndex = 125;
            this.lbNH3HH.Text = "氨氣";
            this.lbNH3HH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHCHOHH
            // 
            this.txtHCHOHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHCHOHH.Location = new System.Drawing.Point(379, 282);
            this.txtHCHOHH.Name = "txtHCHOHH";
            this.txtHCHOHH.Size = new System.Drawing.Size(80, 26);
            this.txtHCHOHH.TabIndex = 115;
            // 
            // txtCO2HH
            // 
            this.txtCO2HH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCO2HH.Location = new System.Drawing.Point(379, 107);
            this.txtCO2HH.Name = "txtCO2HH";
            this.txtCO2HH.Size = new System.Drawing.Size(80, 26);
            this.txtCO2HH.TabIndex = 102;
            // 
            // lbWindSpeedHH
            // 
            this.lbWindSpeedHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWindSpeedHH.Location = new System.Drawing.Point(239, 379);
            this.lbWindSpeedHH.Name = "lbWindSpeedHH";
            this.lbWindSpeedHH.Size = new System.Drawing.Size(120, 40);
            this.lbWindSpeedHH.TabIndex = 126;
            this.lbWindSpeedHH.Text = "風速";
            this.lbWindSpeedHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtO2HH
            // 
            this.txtO2HH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtO2HH.Location = new System.Drawing.Point(379, 317);
            this.txtO2HH.Name = "txtO2HH";
            this.txtO2HH.Size = new System.Drawing.Size(80, 26);
            this.txtO2HH.TabIndex = 110;
            // 
            // txtIllumnHH
            // 
            this.txtIllumnHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIllumnHH.Location = new System.Drawing.Point(379, 492);
            this.txtIllumnHH.Name = "txtIllumnHH";
            this.txtIllumnHH.Size = new System.Drawing.Size(80, 26);
            this.txtIllumnHH.TabIndex = 122;
            // 
            // lbO2HH
            // 
            this.lbO2HH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbO2HH.Location = new System.Drawing.Point(239, 309);
            this.lbO2HH.Name = "lbO2HH";
            this.lbO2HH.Size = new System.Drawing.Size(120, 40);
            this.lbO2HH.TabIndex = 123;
            this.lbO2HH.Text = "氧氣";
            this.lbO2HH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNH3HH
            // 
            this.txtNH3HH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNH3HH.Location = new System.Drawing.Point(379, 352);
            this.txtNH3HH.Name = "txtNH3HH";
            this.txtNH3HH.Size = new System.Drawing.Size(80, 26);
            this.txtNH3HH.TabIndex = 113;
            // 
            // txtTHH
            // 
            this.txtTHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTHH.Location = new System.Drawing.Point(378, 37);
            this.txtTHH.Name = "txtTHH";
            this.txtTHH.Size = new System.Drawing.Size(80, 26);
            this.txtTHH.TabIndex = 103;
            // 
            // lbIllumnHH
            // 
            this.lbIllumnHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbIllumnHH.Location = new System.Drawing.Point(239, 484);
            this.lbIllumnHH.Name = "lbIllumnHH";
            this.lbIllumnHH.Size = new System.Drawing.Size(120, 40);
            this.lbIllumnHH.TabIndex = 130;
            this.lbIllumnHH.Text = "照度";
            this.lbIllumnHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTVOCHH
            // 
            this.txtTVOCHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTVOCHH.Location = new System.Drawing.Point(379, 247);
            this.txtTVOCHH.Name = "txtTVOCHH";
            this.txtTVOCHH.Size = new System.Drawing.Size(80, 26);
            this.txtTVOCHH.TabIndex = 109;
            // 
            // txtWindSpeedHH
            // 
            this.txtWindSpeedHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWindSpeedHH.Location = new System.Drawing.Point(379, 387);
            this.txtWindSpeedHH.Name = "txtWindSpeedHH";
            this.txtWindSpeedHH.Size = new System.Drawing.Size(80, 26);
            this.txtWindSpeedHH.TabIndex = 116;
            // 
            // lbTVOCHH
            // 
            this.lbTVOCHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTVOCHH.Location = new System.Drawing.Point(239, 239);
            this.lbTVOCHH.Name = "lbTVOCHH";
            this.lbTVOCHH.Size = new System.Drawing.Size(120, 40);
            this.lbTVOCHH.TabIndex = 121;
            this.lbTVOCHH.Text = "總揮發性有機物";
            this.lbTVOCHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSealevelHH
            // 
            this.txtSealevelHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSealevelHH.Location = new System.Drawing.Point(379, 457);
            this.txtSealevelHH.Name = "txtSealevelHH";
            this.txtSealevelHH.Size = new System.Drawing.Size(80, 26);
            this.txtSealevelHH.TabIndex = 120;
            // 
            // lbCOHH
            // 
            this.lbCOHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCOHH.Location = new System.Drawing.Point(239, 134);
            this.lbCOHH.Name = "lbCOHH";
            this.lbCOHH.Size = new System.Drawing.Size(120, 40);
            this.lbCOHH.TabIndex = 111;
            this.lbCOHH.Text = "一氧化碳";
            this.lbCOHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAirPressureHH
            // 
            this.lbAirPressureHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAirPressureHH.Location = new System.Drawing.Point(239, 414);
            this.lbAirPressureHH.Name = "lbAirPressureHH";
            this.lbAirPressureHH.Size = new System.Drawing.Size(120, 40);
            this.lbAirPressureHH.TabIndex = 127;
            this.lbAirPressureHH.Text = "氣壓";
            this.lbAirPressureHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtH2SHH
            // 
            this.txtH2SHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtH2SHH.Location = new System.Drawing.Point(379, 212);
            this.txtH2SHH.Name = "txtH2SHH";
            this.txtH2SHH.Size = new System.Drawing.Size(80, 26);
            this.txtH2SHH.TabIndex = 106;
            // 
            // lbSealevelHH
            // 
            this.lbSealevelHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSealevelHH.Location = new System.Drawing.Point(239, 449);
            this.lbSealevelHH.Name = "lbSealevelHH";
            this.lbSealevelHH.Size = new System.Drawing.Size(120, 40);
            this.lbSealevelHH.TabIndex = 129;
            this.lbSealevelHH.Text = "海拔";
            this.lbSealevelHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCOHH
            // 
            this.txtCOHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOHH.Location = new System.Drawing.Point(379, 142);
            this.txtCOHH.Name = "txtCOHH";
            this.txtCOHH.Size = new System.Drawing.Size(80, 26);
            this.txtCOHH.TabIndex = 104;
            // 
            // txtAirPressureHH
            // 
            this.txtAirPressureHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAirPressureHH.Location = new System.Drawing.Point(379, 422);
            this.txtAirPressureHH.Name = "txtAirPressureHH";
            this.txtAirPressureHH.Size = new System.Drawing.Size(80, 26);
            this.txtAirPressureHH.TabIndex = 117;
            // 
            // lbH2SHH
            // 
            this.lbH2SHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbH2SHH.Location = new System.Drawing.Point(239, 204);
            this.lbH2SHH.Name = "lbH2SHH";
            this.lbH2SHH.Size = new System.Drawing.Size(120, 40);
            this.lbH2SHH.TabIndex = 118;
            this.lbH2SHH.Text = "硫化氫";
            this.lbH2SHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPreIntHH
            // 
            this.lbPreIntHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPreIntHH.Location = new System.Drawing.Point(239, 519);
            this.lbPreIntHH.Name = "lbPreIntHH";
            this.lbPreIntHH.Size = new System.Drawing.Size(120, 40);
            this.lbPreIntHH.TabIndex = 128;
            this.lbPreIntHH.Text = "壓差";
            this.lbPreIntHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPMHH
            // 
            this.lbPMHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPMHH.Location = new System.Drawing.Point(239, 169);
            this.lbPMHH.Name = "lbPMHH";
            this.lbPMHH.Size = new System.Drawing.Size(120, 40);
            this.lbPMHH.TabIndex = 114;
            this.lbPMHH.Text = "懸浮微粒";
            this.lbPMHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPreIntHH
            // 
            this.txtPreIntHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreIntHH.Location = new System.Drawing.Point(379, 527);
            this.txtPreIntHH.Name = "txtPreIntHH";
            this.txtPreIntHH.Size = new System.Drawing.Size(80, 26);
            this.txtPreIntHH.TabIndex = 119;
            // 
            // txtPMHH
            // 
            this.txtPMHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPMHH.Location = new System.Drawing.Point(379, 177);
            this.txtPMHH.Name = "txtPMHH";
            this.txtPMHH.Size = new System.Drawing.Size(80, 26);
            this.txtPMHH.TabIndex = 105;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Location = new System.Drawing.Point(780, 513);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(130, 40);
            this.btCancel.TabIndex = 133;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Location = new System.Drawing.Point(780, 468);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(130, 40);
            this.btOK.TabIndex = 132;
            this.btOK.Text = "確定";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lbHighAlarm
            // 
            this.lbHighAlarm.AllowDrop = true;
            this.lbHighAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbHighAlarm.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHighAlarm.Location = new System.Drawing.Point(12, 9);
            this.lbHighAlarm.Name = "lbHighAlarm";
            this.lbHighAlarm.Size = new System.Drawing.Size(220, 20);
            this.lbHighAlarm.TabIndex = 134;
            this.lbHighAlarm.Text = "警告";
            this.lbHighAlarm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHighhighAlarm
            // 
            this.lbHighhighAlarm.AllowDrop = true;
            this.lbHighhighAlarm.BackColor = System.Drawing.Color.Red;
            this.lbHighhighAlarm.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHighhighAlarm.Location = new System.Drawing.Point(238, 9);
            this.lbHighhighAlarm.Name = "lbHighhighAlarm";
            this.lbHighhighAlarm.Size = new System.Drawing.Size(220, 20);
            this.lbHighhighAlarm.TabIndex = 135;
            this.lbHighhighAlarm.Text = "警報";
            this.lbHighhighAlarm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHighAlarm2
            // 
            this.lbHighAlarm2.AllowDrop = true;
            this.lbHighAlarm2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbHighAlarm2.Enabled = false;
            this.lbHighAlarm2.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHighAlarm2.Location = new System.Drawing.Point(486, 495);
            this.lbHighAlarm2.Name = "lbHighAlarm2";
            this.lbHighAlarm2.Size = new System.Drawing.Size(220, 20);
            this.lbHighAlarm2.TabIndex = 136;
            this.lbHighAlarm2.Text = "警告";
            this.lbHighAlarm2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbHighAlarm2.Visible = false;
            // 
            // lbHighhighAlarm2
            // 
            this.lbHighhighAlarm2.AllowDrop = true;
            this.lbHighhighAlarm2.BackColor = System.Drawing.Color.Red;
            this.lbHighhighAlarm2.Enabled = false;
            this.lbHighhighAlarm2.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHighhighAlarm2.Location = new System.Drawing.Point(486, 531);
            this.lbHighhighAlarm2.Name = "lbHighhighAlarm2";
            this.lbHighhighAlarm2.Size = new System.Drawing.Size(220, 20);
            this.lbHighhighAlarm2.TabIndex = 137;
            this.lbHighhighAlarm2.Text = "警報";
            this.lbHighhighAlarm2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbHighhighAlarm2.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbAlarmTime
            // 
            this.lbAlarmTime.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlarmTime.Location = new System.Drawing.Point(474, 408);
            this.lbAlarmTime.Name = "lbAlarmTime";
            this.lbAlarmTime.Size = new System.Drawing.Size(174, 40);
            this.lbAlarmTime.TabIndex = 138;
            this.lbAlarmTime.Text = "警報持續時間";
            this.lbAlarmTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbAlarmTime
            // 
            this.tbAlarmTime.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAlarmTime.Location = new System.Drawing.Point(654, 416);
            this.tbAlarmTime.Name = "tbAlarmTime";
            this.tbAlarmTime.Size = new System.Drawing.Size(54, 26);
            this.tbAlarmTime.TabIndex = 139;
            // 
            // lbAlarmUnit
            // 
            this.lbAlarmUnit.AutoSize = true;
            this.lbAlarmUnit.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlarmUnit.Location = new System.Drawing.Point(714, 419);
            this.lbAlarmUnit.Name = "lbAlarmUnit";
            this.lbAlarmUnit.Size = new System.Drawing.Size(24, 18);
            this.lbAlarmUnit.TabIndex = 140;
            this.lbAlarmUnit.Text = "秒";
            this.lbAlarmUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbHighAlarmSound
            // 
            this.cbHighAlarmSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHighAlarmSound.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHighAlarmSound.FormattingEnabled = true;
            this.cbHighAlarmSound.Location = new System.Drawing.Point(478, 258);
            this.cbHighAlarmSound.Name = "cbHighAlarmSound";
            this.cbHighAlarmSound.Size = new System.Drawing.Size(197, 26);
            this.cbHighAlarmSound.TabIndex = 144;
            this.cbHighAlarmSound.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cbHighHighAlarmSound
            // 
            this.cbHighHighAlarmSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHighHighAlarmSound.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbHighHighAlarmSound.FormattingEnabled = true;
            this.cbHighHighAlarmSound.Location = new System.Drawing.Point(477, 338);
            this.cbHighHighAlarmSound.Name = "cbHighHighAlarmSound";
            this.cbHighHighAlarmSound.Size = new System.Drawing.Size(197, 26);
            this.cbHighHighAlarmSound.TabIndex = 145;
            // 
            // lbAlarmUnit2
            // 
            this.lbAlarmUnit2.AutoSize = true;
            this.lbAlarmUnit2.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlarmUnit2.Location = new System.Drawing.Point(654, 446);
            this.lbAlarmUnit2.Name = "lbAlarmUnit2";
            this.lbAlarmUnit2.Size = new System.Drawing.Size(71, 18);
            this.lbAlarmUnit2.TabIndex = 146;
            this.lbAlarmUnit2.Text = "(20-3600)";
            this.lbAlarmUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbHighAlarmTriggerSound
            // 
            this.chbHighAlarmTriggerSound.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbHighAlarmTriggerSound.Location = new System.Drawing.Point(477, 212);
            this.chbHighAlarmTriggerSound.Name = "chbHighAlarmTriggerSound";
            this.chbHighAlarmTriggerSound.Size = new System.Drawing.Size(285, 40);
            this.chbHighAlarmTriggerSound.TabIndex = 149;
            this.chbHighAlarmTriggerSound.Text = "警告燈閃爍並播放警告音";
            this.chbHighAlarmTriggerSound.UseVisualStyleBackColor = true;
            this.chbHighAlarmTriggerSound.CheckedChanged += new System.EventHandler(this.chbHighAlarmTriggerSound_CheckedChanged);
            // 
            // chbHighHighAlarmTriggerSound
            // 
            this.chbHighHighAlarmTriggerSound.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbHighHighAlarmTriggerSound.Location = new System.Drawing.Point(477, 292);
            this.chbHighHighAlarmTriggerSound.Name = "chbHighHighAlarmTriggerSound";
            this.chbHighHighAlarmTriggerSound.Size = new System.Drawing.Size(285, 40);
            this.chbHighHighAlarmTriggerSound.TabIndex = 150;
            this.chbHighHighAlarmTriggerSound.Text = "警報燈閃爍並播放警報音";
            this.chbHighHighAlarmTriggerSound.UseVisualStyleBackColor = true;
            this.chbHighHighAlarmTriggerSound.CheckedChanged += new System.EventHandler(this.chbHighHighAlarmTriggerSound_CheckedChanged);
            // 
            // txtHumHH
            // 
            this.txtHumHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHumHH.Location = new System.Drawing.Point(379, 72);
            this.txtHumHH.Name = "txtHumHH";
            this.txtHumHH.Size = new System.Drawing.Size(80, 26);
            this.txtHumHH.TabIndex = 155;
            // 
            // lbHumHH
            // 
            this.lbHumHH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHumHH.Location = new System.Drawing.Point(239, 64);
            this.lbHumHH.Name = "lbHumHH";
            this.lbHumHH.Size = new System.Drawing.Size(120, 40);
            this.lbHumHH.TabIndex = 157;
            this.lbHumHH.Text = "濕度";
            this.lbHumHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHumH
            // 
            this.lbHumH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHumH.Location = new System.Drawing.Point(13, 64);
            this.lbHumH.Name = "lbHumH";
            this.lbHumH.Size = new System.Drawing.Size(120, 40);
            this.lbHumH.TabIndex = 153;
            this.lbHumH.Text = "濕度";
            this.lbHumH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHumH
            // 
            this.txtHumH.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHumH.Location = new System.Drawing.Point(153, 72);
            this.txtHumH.Name = "txtHumH";
            this.txtHumH.Size = new System.Drawing.Size(80, 26);
            this.txtHumH.TabIndex = 151;
            // 
            // lbLowAlarm
            // 
            this.lbLowAlarm.AllowDrop = true;
            this.lbLowAlarm.BackColor = System.Drawing.Color.LightBlue;
            this.lbLowAlarm.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLowAlarm.Location = new System.Drawing.Point(464, 9);
            this.lbLowAlarm.Name = "lbLowAlarm";
            this.lbLowAlarm.Size = new System.Drawing.Size(220, 20);
            this.lbLowAlarm.TabIndex = 159;
            this.lbLowAlarm.Text = "警告";
            this.lbLowAlarm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbLowLowAlarm
            // 
            this.lbLowLowAlarm.AllowDrop = true;
            this.lbLowLowAlarm.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lbLowLowAlarm.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLowLowAlarm.Location = new System.Drawing.Point(693, 9);
            this.lbLowLowAlarm.Name = "lbLowLowAlarm";
            this.lbLowLowAlarm.Size = new System.Drawing.Size(220, 20);
            this.lbLowLowAlarm.TabIndex = 160;
            this.lbLowLowAlarm.Text = "警報";
            this.lbLowLowAlarm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbO2L
            // 
            this.lbO2L.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbO2L.Location = new System.Drawing.Point(464, 99);
            this.lbO2L.Name = "lbO2L";
            this.lbO2L.Size = new System.Drawing.Size(120, 40);
            this.lbO2L.TabIndex = 94;
            this.lbO2L.Text = "氧氣";
            this.lbO2L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtO2L
            // 
            this.txtO2L.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtO2L.Location = new System.Drawing.Point(604, 107);
            this.txtO2L.Name = "txtO2L";
            this.txtO2L.Size = new System.Drawing.Size(80, 26);
            this.txtO2L.TabIndex = 82;
            // 
            // lbO2LL
            // 
            this.lbO2LL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbO2LL.Location = new System.Drawing.Point(690, 99);
            this.lbO2LL.Name = "lbO2LL";
            this.lbO2LL.Size = new System.Drawing.Size(120, 40);
            this.lbO2LL.TabIndex = 124;
            this.lbO2LL.Text = "氧氣";
            this.lbO2LL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtO2LL
            // 
            this.txtO2LL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtO2LL.Location = new System.Drawing.Point(830, 107);
            this.txtO2LL.Name = "txtO2LL";
            this.txtO2LL.Size = new System.Drawing.Size(80, 26);
            this.txtO2LL.TabIndex = 112;
            // 
            // lbHumL
            // 
            this.lbHumL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHumL.Location = new System.Drawing.Point(464, 64);
            this.lbHumL.Name = "lbHumL";
            this.lbHumL.Size = new System.Drawing.Size(120, 40);
            this.lbHumL.TabIndex = 154;
            this.lbHumL.Text = "濕度";
            this.lbHumL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHumL
            // 
            this.txtHumL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHumL.Location = new System.Drawing.Point(604, 72);
            this.txtHumL.Name = "txtHumL";
            this.txtHumL.Size = new System.Drawing.Size(80, 26);
            this.txtHumL.TabIndex = 152;
            // 
            // lbHumLL
            // 
            this.lbHumLL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHumLL.Location = new System.Drawing.Point(690, 64);
            this.lbHumLL.Name = "lbHumLL";
            this.lbHumLL.Size = new System.Drawing.Size(120, 40);
            this.lbHumLL.TabIndex = 158;
            this.lbHumLL.Text = "濕度";
            this.lbHumLL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHumLL
            // 
            this.txtHumLL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHumLL.Location = new System.Drawing.Point(830, 72);
            this.txtHumLL.Name = "txtHumLL";
            this.txtHumLL.Size = new System.Drawing.Size(80, 26);
            this.txtHumLL.TabIndex = 156;
            // 
            // txtTLL
            // 
            this.txtTLL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTLL.Location = new System.Drawing.Point(831, 37);
            this.txtTLL.Name = "txtTLL";
            this.txtTLL.Size = new System.Drawing.Size(80, 26);
            this.txtTLL.TabIndex = 163;
            // 
            // lbTempLL
            // 
            this.lbTempLL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTempLL.Location = new System.Drawing.Point(691, 29);
            this.lbTempLL.Name = "lbTempLL";
            this.lbTempLL.Size = new System.Drawing.Size(120, 40);
            this.lbTempLL.TabIndex = 164;
            this.lbTempLL.Text = "溫度";
            this.lbTempLL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTL
            // 
            this.txtTL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTL.Location = new System.Drawing.Point(605, 37);
            this.txtTL.Name = "txtTL";
            this.txtTL.Size = new System.Drawing.Size(80, 26);
            this.txtTL.TabIndex = 161;
            // 
            // lbTempL
            // 
            this.lbTempL.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTempL.Location = new System.Drawing.Point(465, 29);
            this.lbTempL.Name = "lbTempL";
            this.lbTempL.Size = new System.Drawing.Size(120, 40);
            this.lbTempL.TabIndex = 162;
            this.lbTempL.Text = "溫度";
            this.lbTempL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbHighHighAlarmSound
            // 
            this.pbHighHighAlarmSound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbHighHighAlarmSound.Image = global::TelbeTia.Properties.Resources.Play;
            this.pbHighHighAlarmSound.Location = new System.Drawing.Point(688, 338);
            this.pbHighHighAlarmSound.Name = "pbHighHighAlarmSound";
            this.pbHighHighAlarmSound.Size = new System.Drawing.Size(33, 26);
            this.pbHighHighAlarmSound.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHighHighAlarmSound.TabIndex = 148;
            this.pbHighHighAlarmSound.TabStop = false;
            this.pbHighHighAlarmSound.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pbHighAlarmSound
            // 
            this.pbHighAlarmSound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbHighAlarmSound.Image = global::TelbeTia.Properties.Resources.Play;
            this.pbHighAlarmSound.Location = new System.Drawing.Point(688, 258);
            this.pbHighAlarmSound.Name = "pbHighAlarmSound";
            this.pbHighAlarmSound.Size = new System.Drawing.Size(33, 26);
            this.pbHighAlarmSound.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHighAlarmSound.TabIndex = 147;
            this.pbHighAlarmSound.TabStop = false;
            this.pbHighAlarmSound.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pBtipReadRecord
            // 
            this.pBtipReadRecord.Image = global::TelbeTia.Properties.Resources.Question_Orange;
            this.pBtipReadRecord.Location = new System.Drawing.Point(623, 380);
            this.pBtipReadRecord.Name = "pBtipReadRecord";
            this.pBtipReadRecord.Size = new System.Drawing.Size(25, 25);
            this.pBtipReadRecord.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBtipReadRecord.TabIndex = 141;
            this.pBtipReadRecord.TabStop = false;
            this.pBtipReadRecord.MouseHover += new System.EventHandler(this.pBtipAlarmTrigger_MouseHover);
            // 
            // frmAlarmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 570);
            this.Controls.Add(this.txtTLL);
            this.Controls.Add(this.lbTempLL);
            this.Controls.Add(this.txtTL);
            this.Controls.Add(this.lbTempL);
            this.Controls.Add(this.lbLowLowAlarm);
            this.Controls.Add(this.lbLowAlarm);
            this.Controls.Add(this.txtHumLL);
            this.Controls.Add(this.lbHumLL);
            this.Controls.Add(this.txtHumHH);
            this.Controls.Add(this.lbHumHH);
            this.Controls.Add(this.lbHumH);
            this.Controls.Add(this.txtHumL);
            this.Controls.Add(this.txtHumH);
            this.Controls.Add(this.lbHumL);
            this.Controls.Add(this.chbHighHighAlarmTriggerSound);
            this.Controls.Add(this.chbHighAlarmTriggerSound);
            this.Controls.Add(this.pbHighHighAlarmSound);
            this.Controls.Add(this.pbHighAlarmSound);
            this.Controls.Add(this.lbAlarmUnit2);
            this.Controls.Add(this.cbHighHighAlarmSound);
            this.Controls.Add(this.cbHighAlarmSound);
            this.Controls.Add(this.pBtipReadRecord);
            this.Controls.Add(this.lbAlarmUnit);
            this.Controls.Add(this.tbAlarmTime);
            this.Controls.Add(this.lbAlarmTime);
            this.Controls.Add(this.lbHighhighAlarm2);
            this.Controls.Add(this.lbHighAlarm2);
            this.Controls.Add(this.lbHighhighAlarm);
            this.Controls.Add(this.lbHighAlarm);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbCO2HH);
            this.Controls.Add(this.lbTempAlarm);
            this.Controls.Add(this.lbHCHOHH);
            this.Controls.Add(this.txtO2LL);
            this.Controls.Add(this.lbNH3HH);
            this.Controls.Add(this.lbO2LL);
            this.Controls.Add(this.txtHCHOHH);
            this.Controls.Add(this.txtCO2HH);
            this.Controls.Add(this.lbWindSpeedHH);
            this.Controls.Add(this.txtO2HH);
            this.Controls.Add(this.txtIllumnHH);
            this.Controls.Add(this.lbO2HH);
            this.Controls.Add(this.txtNH3HH);
            this.Controls.Add(this.txtTHH);
            this.Controls.Add(this.lbIllumnHH);
            this.Controls.Add(this.txtTVOCHH);
            this.Controls.Add(this.txtWindSpeedHH);
            this.Controls.Add(this.lbTVOCHH);
            this.Controls.Add(this.txtSealevelHH);
            this.Controls.Add(this.lbCOHH);
            this.Controls.Add(this.lbAirPressureHH);
            this.Controls.Add(this.txtH2SHH);
            this.Controls.Add(this.lbSealevelHH);
            this.Controls.Add(this.txtCOHH);
            this.Controls.Add(this.txtAirPressureHH);
            this.Controls.Add(this.lbH2SHH);
            this.Controls.Add(this.lbPreIntHH);
            this.Controls.Add(this.lbPMHH);
            this.Controls.Add(this.txtPreIntHH);
            this.Controls.Add(this.txtPMHH);
            this.Controls.Add(this.lbHCHOH);
            this.Controls.Add(this.lbCO2H);
            this.Controls.Add(this.txtHCHOH);
            this.Controls.Add(this.lbH2SH);
            this.Controls.Add(this.txtIllumnH);
            this.Controls.Add(this.txtH2SH);
            this.Controls.Add(this.lbIllumnH);
            this.Controls.Add(this.txtPMH);
            this.Controls.Add(this.txtSealevelH);
            this.Controls.Add(this.lbTVOCH);
            this.Controls.Add(this.lbSealevelH);
            this.Controls.Add(this.lbPMH);
            this.Controls.Add(this.lbNH3H);
            this.Controls.Add(this.txtNH3H);
            this.Controls.Add(this.txtTVOCH);
            this.Controls.Add(this.txtPreIntH);
            this.Controls.Add(this.txtCOH);
            this.Controls.Add(this.lbWindSpeedH);
            this.Controls.Add(this.lbTempWarn);
            this.Controls.Add(this.lbPreIntH);
            this.Controls.Add(this.lbO2H);
            this.Controls.Add(this.txtWindSpeedH);
            this.Controls.Add(this.txtO2L);
            this.Controls.Add(this.txtAirPressureH);
            this.Controls.Add(this.lbCOH);
            this.Controls.Add(this.lbAirPressureH);
            this.Controls.Add(this.txtCO2H);
            this.Controls.Add(this.txtO2H);
            this.Controls.Add(this.txtTH);
            this.Controls.Add(this.lbO2L);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlarmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmAlarmSetting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAlarmSetting_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAlarmSetting_FormClosed);
            this.Load += new System.EventHandler(this.frmAlarmSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbHighHighAlarmSound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighAlarmSound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtipReadRecord)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
