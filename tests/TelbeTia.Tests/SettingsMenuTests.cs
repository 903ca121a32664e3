using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TelbeTia.Tests
{
    // The settings dialogs, login, language, licence, about, error log, tray and layout,
    // each opened through frmMain's own handler on a started program (modules at 127.0.0.91 and .92).
    public class SettingsMenuTests
    {
        static T F<T>(object o, string name) => StartTests.Field<T>(o, name);
        static void Call(object o, string name, params object[] args) => StartTests.Call(o, name, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        static void Click(Form f, string button) => F<Button>(f, button).PerformClick();
        static Project Disk() => new Project { ProjectFilePath = App.app.Path + "\\DL-Logger.xml" };

        static frmMain Start()
        {
            Security.project = null;   // the password is read from this start's project file
            return StartTests.Start("data/SettingsMenu.xml");
        }

        // Closes the log file that FormClosed would close, so the next start may open one of the same name.
        static void Stop(frmMain f)
        {
            if (!f.IsDisposed) F<StreamWriter>(f, "log").Close();
            f.Dispose();
        }

        // Runs open (a handler that shows a dialog); one timer runs the steps on the modal dialog, one
        // closes message boxes and keeps their text. A dialog still open after the steps is closed.
        static List<string> Drive(Action open, params Action<Form>[] steps)
        {
            var boxes = new List<string>();
            int i = 0;
            Func<Form> top = () => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            var run = new Timer { Interval = 100 };
            var close = new Timer { Interval = 50 };
            run.Tick += (s, e) => { Form f = top(); if (f != null && !(f.GetType().DeclaringType == typeof(MessageBox))) { if (i < steps.Length) steps[i++](f); else f.Close(); } };
            close.Tick += (s, e) => { Form f = top(); if (f != null && f.GetType().DeclaringType == typeof(MessageBox)) { boxes.Add(F<string>(f, "msgbox_text")); f.Close(); } };
            run.Start(); close.Start();
            try { open(); } finally { run.Dispose(); close.Dispose(); }
            return boxes;
        }

        [Fact]
        public void AlarmSystemAndColumnDialogsRefuseABadEntryThenSave()
        {
            frmMain form = Start();
            try
            {
                string[] sounds = null;
                // Under Mono a button's DialogResult closes the dialog before its Click handler
                // runs, so a refused entry closes it unsaved: each entry gets its own opening.
                List<string> boxes = Drive(() => Call(form, "ToolStripMenuItemAlarm_Click"),
                    f => { sounds = F<ComboBox>(f, "cbHighAlarmSound").Items.Cast<string>().ToArray(); Call(f, "pictureBox1_Click"); F<TextBox>(f, "tbAlarmTime").Text = "-1"; F<TextBox>(f, "txtTH").Text = "31"; Click(f, "btOK"); });
                Assert.Equal(new[] { "alarm_sound.wav", "alarm_sound_2.wav" }, sounds.OrderBy(s => s));
                Assert.Single(boxes);
                Assert.Equal("", Disk().GetSystem("溫度升高警告"));
                Assert.Empty(Drive(() => Call(form, "ToolStripMenuItemAlarm_Click"), f => { F<TextBox>(f, "tbAlarmTime").Text = "30"; F<TextBox>(f, "txtTH").Text = "31"; Click(f, "btOK"); }));
                Assert.Equal(new[] { "31", "15", "10" }, new[] { "溫度升高警告", "溫度降低警告", "溫度降低警報" }.Select(Disk().GetSystem));

                Assert.True(F<ToolStripMenuItem>(form, "ToolStripMenuItemSystem").Available);   // logged in: no password set
                Assert.Single(Drive(() => Call(form, "ToolStripMenuItemSystem_Click"), f => { F<TextBox>(f, "txtPollDelay").Text = "0"; Click(f, "btOK"); }));
                Assert.Equal("", Disk().GetSystem("PollDelay"));
                Assert.Empty(Drive(() => Call(form, "ToolStripMenuItemSystem_Click"), f => { F<TextBox>(f, "txtPollDelay").Text = "500"; F<ComboBox>(f, "cbTempUnit").SelectedIndex = 1; Click(f, "btOK"); }));
                Assert.Equal("500", Disk().GetSystem("PollDelay"));
                // Limits never set convert from their Celsius defaults, 40 and 0.
                Assert.Equal(new[] { "104.0", "32.0" }, new[] { "th.Temp.HigherAlarmLimit", "th.Temp.LowerAlarmLimit" }.Select(Disk().GetSystem));

                var grid = F<DataGridView>(form, "dgvDeviceInGroup");
                bool opened = false;
                Drive(() => Call(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(2, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))), f => opened = true);
                Assert.False(opened);
                Drive(() => Call(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(2, -1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0))),
                    f => { F<CheckBox>(f, "chbVisibleCO2").Checked = true; Click(f, "btOK"); });
                Assert.Equal("yes", Disk().GetSystem("Column_CO2_Visible"));
                // Set points never set convert from the defaults of the unit they were in: 20 and 30 °C, 68 and 86 °F.
                Action<int> unit = i => Drive(() => Call(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(2, -1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0))),
                    f => { F<ComboBox>(f, "cbTempUnit").SelectedIndex = i; Click(f, "btOK"); });
                unit(1);
                Assert.Equal(new[] { "68.0", "86.0" }, new[] { "Temp_Set_Point", "Temp_High_Alarm_Point" }.Select(Disk().GetSystem));
                F<Project>(form, "project").SetSystem("Temp_Set_Point", ""); F<Project>(form, "project").SetSystem("Temp_High_Alarm_Point", "");
                unit(0);
                Assert.Equal(new[] { "20.0", "30.0" }, new[] { "Temp_Set_Point", "Temp_High_Alarm_Point" }.Select(Disk().GetSystem));

                // Without the sound files the dialog still opens and saves no sound.
                string folder = App.app.Path + "AlarmSoundFile";
                Directory.Move(folder, folder + ".away");
                Directory.CreateDirectory(folder);
                try { Assert.Empty(Drive(() => Call(form, "ToolStripMenuItemAlarm_Click"), f => { F<TextBox>(f, "tbAlarmTime").Text = "30"; Click(f, "btOK"); })); }
                finally { Directory.Delete(folder); Directory.Move(folder + ".away", folder); }
                Assert.Equal("", Disk().GetSystem("高限警報音"));
            }
            finally { Stop(form); }
        }

        [Fact]
        public void MySQLDialogBehindTheLicenceTestsTheLinkAndSaves()
        {
            frmMain form = Start();
            try
            {
                Assert.False(F<ToolStripMenuItem>(form, "toolStripMenuItemMySQL").Available);
                List<string> boxes = Drive(() => Call(form, "toolStripMenuItemMySQL_Click"), f =>
                {
                    TextBox[] tb = F<TextBox[]>(f, "tb");
                    tb[0].Text = "127.0.0.1"; tb[1].Text = "1"; tb[2].Text = tb[3].Text = tb[4].Text = "telbetia";
                    Click(f, "btLinkTest");
                    tb[1].Text = "3306";
                    Click(f, "btLinkTest");
                    Click(f, "btMySQLSet");
                });
                Assert.Equal(2, boxes.Count);
                Assert.DoesNotContain(": OK", boxes[0]);   // nothing listens on port 1
                Assert.EndsWith(": OK", boxes[1]);
                Assert.Equal("3306", Disk().GetSystem("MySQLPort"));
            }
            finally { Stop(form); }
        }

        [Fact]
        public void GroupEditsReachTheGroupList()
        {
            frmMain form = Start();
            try
            {
                Drive(() => Call(form, "ToolStripMenuItemGroup_Click"), f =>
                {
                    TextBox name = F<TextBox>(f, "tbName");
                    ListBox list = F<ListBox>(f, "lbGroups");
                    name.Text = "Hall"; Click(f, "btNew");
                    name.Text = "Lab"; Click(f, "btNew");   // already a group: refused
                    list.SelectedItem = "Lab"; name.Text = "Lab2"; Click(f, "btRename");
                    name.Text = "Tmp"; Click(f, "btNew");
                    list.SelectedItem = "Tmp"; Click(f, "btDelete");
                    Click(f, "btOK");
                });
                Assert.Equal(new[] { "ALL", "Lab2", "Hall" }, F<ListBox>(form, "lbGroup").Items.Cast<string>());
                Assert.Equal(new[] { "Lab2", "Hall" }, Disk().GetGroup());
                Assert.Equal(new[] { "Lab2", "Lab2" }, Disk().GetDeviceMAC().Select(k => Disk().GetDevice(k, "Group")));
                F<ListBox>(form, "lbGroup").SelectedItem = "Lab2";
                Assert.Equal(2, F<DataGridView>(form, "dgvDeviceInGroup").Rows.Count);
            }
            finally { Stop(form); }
        }

        [Fact]
        public void UserDialogSetsPasswordLogsOutAndIn()
        {
            frmMain form = Start();
            try
            {
                List<string> boxes = Drive(() => Call(form, "ToolStripMenuItemUser_Click"), f =>
                {
                    F<TextBox>(f, "tbPasswordNew1").Text = "pw1"; F<TextBox>(f, "tbPasswordNew2").Text = "pw2";
                    Click(f, "btSetPassword");   // mismatch
                    F<TextBox>(f, "tbPasswordNew2").Text = "pw1"; F<TextBox>(f, "tbPasswordHint").Text = "cat";
                    Click(f, "btSetPassword");
                    Click(f, "btLogout");
                });
                Assert.Equal(2, boxes.Count);
                Assert.False(form.UserLogin);
                Assert.False(F<ToolStripButton>(form, "tsb_AddDevice").Available);

                boxes = Drive(() => Call(form, "ToolStripMenuItemUser_Click"), f =>
                {
                    F<TextBox>(f, "tbPassword").Text = "pw2"; Click(f, "btLogin");   // wrong password
                    Click(f, "btForgetPass");
                    F<TextBox>(f, "tbPassword").Text = "pw1"; Click(f, "btLogin");
                    Click(f, "btExit2");
                });
                Assert.Equal(2, boxes.Count);
                Assert.EndsWith("\ncat", boxes[1]);
                Assert.True(form.UserLogin);
                Assert.True(F<ToolStripButton>(form, "tsb_AddDevice").Available);
            }
            finally { Stop(form); }
        }

        [Fact]
        public void ChosenLanguageIsLoadedNowAndAtTheNextStart()
        {
            string dir = App.app.Path + "System";
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Deutsch.xml"), "[frmUser]\nlbAdmin=Verwalter\n");
            frmMain form = Start(), again = null;
            try
            {
                ToolStripItem item = F<ToolStripMenuItem>(form, "ToolStripMenuItemLanguage").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Deutsch");
                Call(form, "tsmi_lng_Click", item, EventArgs.Empty);
                Assert.Equal("Verwalter", Language.GetValue("frmUser", "lbAdmin"));
                Stop(form);
                Language.Initial("");   // back to English only
                again = new frmMain();
                again.Show();
                Application.DoEvents();
                Assert.Equal("Verwalter", Language.GetValue("frmUser", "lbAdmin"));
            }
            finally { Stop(form); if (again != null) Stop(again); Directory.Delete(dir, true); }
        }

        [Fact]
        public void LanguageFallsBackToEnglishAndGivesNullForAMissingKey()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "[Report]\nRaw=Rohdaten\n; comment\n[About]\nVersion=\n");
            Language.Initial(file);
            Assert.Equal("Rohdaten", Language.GetValue("Report", "Raw"));
            Assert.Equal("Version", Language.GetValue("About", "Version"));
            Assert.Null(Language.GetValue("Report", "missing"));
            File.Delete(file);
        }

        [Fact]
        public void LicenceDialogSavesARefusedCodeAndLimitsStay()
        {
            frmMain form = Start();
            try
            {
                Drive(() => Call(form, "ToolStripMenuItemLicense_Click"), f =>
                {
                    F<TextBox>(f, "tbLicense").Text = "ABCDE12345";
                    Call(f, "btRegisterLicense_Click");
                    f.Close();
                });
                Assert.Equal("ABCDE12345", Disk().GetLicense("License"));
                Assert.Equal(8, F<int>(form, "ModuleLimits"));
                Assert.False(F<ToolStripMenuItem>(form, "toolStripMenuItemMySQL").Available);
            }
            finally { Stop(form); }
        }

        [Fact]
        public void AboutErrorLogTrayCloseQuestionAndColumnWidths()
        {
            frmMain form = Start();
            try
            {
                Form about = null;
                Exception linkError = null;
                var boxes = Drive(() => Call(form, "ToolStripMenuItemAbout_Click"), f =>
                {
                    about = f;
                    linkError = Record.Exception(() => Call(f, "linkLabel1_LinkClicked", f, null));
                    f.Close();
                });
                Assert.IsType<frmAbout>(about);
                Assert.Null(linkError);   // no browser key under Mono: the link shows its message
                Assert.Single(boxes);

                Call(form, "tsbErrorLog_Click");
                Panel log = F<Panel>(form, "panel_Error_Log");
                Assert.Equal(0, log.Parent.Controls.GetChildIndex(log));

                Call(form, "tsbMin_Click");
                Assert.False(form.Visible);
                Call(form, "tsmiMain_Click");
                Assert.True(form.Visible && form.WindowState == FormWindowState.Normal);
                Call(form, "tsbMin_Click");
                Call(form, "notifyIcon1_DoubleClick");
                Assert.True(form.Visible);

                Assert.Single(Drive(() => form.Close()));   // the close question, not answered Yes
                Assert.False(form.IsDisposed);

                F<DataGridView>(form, "dgvDeviceInGroup").Columns[4].Width = 123;
                Assert.Equal("123", Disk().GetLayout("dgvDeviceInGroup_Column4"));
            }
            finally { Stop(form); }
        }
    }
}
