using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using Module = DeviceSim.Module;

namespace TelbeTia.Tests
{
    // Logger download, clock sync, history query and export, run from frmMain on two stand-in modules
    // (127.0.0.71, .72, model "CL211 17196", data/LoggerClockAndQuery.xml) and MariaDB.
    public class LoggerClockAndQueryTests : IDisposable
    {
        const string Db = "Server=127.0.0.1;Port=3306;Uid=telbetia;Pwd=telbetia;Database=telbetia";
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly Module[] sims;
        readonly List<string> shown = new List<string>();   // caption|text of each message box the closer closed
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly DateTime t0 = DateTime.Now.AddHours(-1);
        FileDialog dialog = new OpenFileDialog();

        // Each module logs 17 CL211 records 3 minutes apart at 0x1000 (registers TempAct, Tset, humidity*100,
        // temperature*100, yy|MM, dd|hh, mm|ss), count 18 at 0x036A for the download and at 870 for Record count.
        public LoggerClockAndQueryTests()
        {
            sims = new[] { 71, 72 }.Select(n =>
            {
                var m = new Module { Address = IPAddress.Parse("127.0.0." + n), Mac = "00-0D-E0-00-00-" + n, UdpPort = 0 };
                m.Holding[0x036A] = m.Holding[870] = 18;
                for (int i = 0; i < 17; i++)
                {
                    DateTime t = t0.AddMinutes(3 * i);
                    ushort[] r = { 1, 2, (ushort)(2000 + 400 * i), (ushort)(400 + 180 * i), (ushort)((t.Year - 2000) << 8 | t.Month), (ushort)(t.Day << 8 | t.Hour), (ushort)(t.Minute << 8 | t.Second) };
                    r.CopyTo(m.Input, 0x1000 + 7 * i);
                }
                m.Start();
                return m;
            }).ToArray();
            Sql("DROP TABLE IF EXISTS MAC000DE0000071, MAC000DE0000072");
            // A UI timer ticks inside modal loops too: it closes message boxes and presses Open in the file dialog.
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                {
                    shown.Add(f.Text + "|" + f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    f.BeginInvoke(new Action(f.Close));
                }
                var open = (Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog);
                if (open.Visible) open.PerformClick();
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            foreach (var m in sims) m.Stop();
            // Closing each frmMain's log lets a form started within the same second open the same log file name.
            foreach (frmMain f in Application.OpenForms.OfType<frmMain>().ToArray()) StartTests.Field<StreamWriter>(f, "log").Close();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
        }

        // Runs sql with the values as parameters @p0, @p1, ...
        static object Sql(string sql, params object[] values)
        {
            using (var c = new MySqlConnection(Db))
            {
                c.Open();
                var cmd = new MySqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        static object Call(object o, string name, params object[] args) => StartTests.Call(o, name, args);

        static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        static void Set(object o, string name, object value) => o.GetType().GetField(name, Any).SetValue(o, value);

        void Pump(Func<bool> done) => Assert.True(StartTests.Wait(done, 60), "timed out; message boxes: " + string.Join(" / ", shown));

        static string LogText(frmMain form)
        {
            var log = StartTests.Field<StreamWriter>(form, "log");
            log.Flush();
            using (var r = new StreamReader(new FileStream(((FileStream)log.BaseStream).Name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return r.ReadToEnd();
        }

        // Settings ▸ ReadLogNow ▸ Start, with the MySQL choice set behind the licence check.
        frmMain Download(string mysqlPort = "3306")
        {
            frmMain form = StartTests.Start("data/LoggerClockAndQuery.xml");
            StartTests.Field<Project>(form, "project").SetSystem("MySQLPort", mysqlPort);
            Click(form, "ToolStripMenuItemnReadLogNow_Click");
            frmReadLog frl = StartTests.Field<frmReadLog>(form, "frl");
            Set(frl, "Update_MySQL", true);
            Click(frl, "btStart_Click");
            Pump(() => !StartTests.Field<Thread>(frl, "threadStartLog").IsAlive);
            return form;
        }

        [Fact]
        public void ReadLogNowDownloadsBothModulesIntoMariaDbAndLogsTheSqliteFailure()
        {
            frmMain form = Download();
            Assert.Equal(17L, Sql("SELECT COUNT(*) FROM MAC000DE0000071"));
            Assert.Equal(17L, Sql("SELECT COUNT(*) FROM MAC000DE0000072"));
            Assert.Equal(64.0, Sql("SELECT humidity FROM MAC000DE0000072 WHERE datetime = @p0", t0.AddMinutes(33).ToString("yyyy-MM-dd HH:mm:ss")));
            Assert.Equal(2, LogText(form).Split('\n').Count(l => l.StartsWith("System.ArgumentException: Data Source cannot be empty")));
        }

        [Fact]
        public void NightlyTimerRunsFrmReadLogsDownloadOnBothModules()
        {
            frmMain form = StartTests.Start("data/LoggerClockAndQuery.xml");
            Set(form, "iStartLogTime", (uint)DateTime.Now.Hour);
            Set(form, "hour_old", -1);
            Click(form, "timerLogger_Tick");
            Pump(() => !StartTests.Field<Thread>(form, "threadStartLog").IsAlive);
            string log = LogText(form);
            Assert.Equal(2, log.Split('\n').Count(l => l.StartsWith("RecordCount=18")));
            Assert.Contains("=====FINISH=====", log);
        }

        [Fact]
        public void QueryMySqlShowsTheRowsColouredByTheLimitsExportsThemAndDrawsTheirTrend()
        {
            // A table in the layout the query reads: column 0 hidden, the time DT in column 1, readings from column 2
            // (this model's colour branch reads humidity in 3 and temperature in 4).
            Sql("CREATE TABLE MAC000DE0000071 (Idx INT, DT DATETIME, CO INT, humidity DOUBLE, temp DOUBLE)");
            for (int i = 0; i < 17; i++)
                Sql("INSERT INTO MAC000DE0000071 VALUES (@p0, @p1, 2, @p2, @p3)", i, t0.AddMinutes(3 * i).ToString("yyyy-MM-dd HH:mm:ss"), 20 + 4 * i, 4 + 1.8 * i);
            frmMain form = StartTests.Start("data/LoggerClockAndQuery.xml");
            form.Limit_TH = 28; form.Limit_THH = 32; form.Limit_TL = 10; form.Limit_TLL = 5;
            form.Limit_HumH = 70; form.Limit_HumHH = 75; form.Limit_HumL = 30; form.Limit_HumLL = 25;
            // SetQueryDate leaves the Query buttons disabled under the stand-in (README); the handlers run as the buttons would.
            Click(form, "tsb_Qusery_Click");
            Click(form, "btQueryMySQL_Click");
            var lab = StartTests.Field<DataGridView>(form, "lab");
            Assert.Equal(17, lab.Rows.Count);
            // Row 0: humidity 20, temperature 4; row 13: 72 and 27.4; row 16: 84 and 32.8.
            Assert.Equal(new[] { Color.CornflowerBlue, Color.CornflowerBlue, Color.Yellow, Color.Empty, Color.Red, Color.Red },
                new[] { 0, 13, 16 }.SelectMany(i => new[] { lab.Rows[i].Cells["humidity"].Style.BackColor, lab.Rows[i].Cells["temp"].Style.BackColor }));

            dialog = StartTests.Field<OpenFileDialog>(form, "openFileDialog1");
            // The handler then opens the CSV with Process.Start, which Mono refuses here (no program opens .csv files).
            Record.Exception(() => Click(form, "btExportQuery_Click"));
            string csv = Directory.GetFiles(App.app.Path, "*" + lab.AccessibleName + "*.csv", SearchOption.AllDirectories).Single();
            string[] lines = File.ReadAllLines(csv);
            File.Delete(csv);
            Assert.Equal(18, lines.Length);
            Assert.StartsWith(t0.ToString("dd/MM/yyyy HH:mm:ss"), lines[1]);

            Click(form, "btExportTrend_Click");
            frmQueryTrend trend = Application.OpenForms.OfType<frmQueryTrend>().Single();
            Assert.True(trend.rbPlotCO.Checked);   // CO is the first column with a plot
            Assert.Equal(new[] { 17, 17, 17, 0 }, new[] { trend.plot_co, trend.plot_T, trend.plot_H, trend.plot_co2 }
                .Select(p => (int)typeof(Solvonex.Classes.PlotChannelTrace).GetProperty("Count", Any).GetValue(p.Channels.Trace[0])));

            // A query that fails (the temperature alarm's ST and T are no columns of this table) says why and keeps the
            // rows; a device without a table has no data. Neither leaves its connection open.
            Func<long> links = () => long.Parse((string)Sql("SELECT VARIABLE_VALUE FROM information_schema.GLOBAL_STATUS WHERE VARIABLE_NAME = 'THREADS_CONNECTED'"));
            long open = links();
            StartTests.Field<CheckBox>(form, "chkTempWarning").Checked = true;
            shown.Clear();
            Click(form, "btQueryMySQL_Click");
            Click(form, "btQueryMySQL_Click");
            Assert.Equal(2, shown.Count(m => m.StartsWith("|Unknown column")));
            Assert.Equal(17, lab.Rows.Count);
            StartTests.Field<ListBox>(form, "lbSelectDevice").SelectedIndex = 1;
            for (int i = 0; i < 3; i++) Click(form, "btQueryMySQL_Click");
            Assert.Equal(3, shown.Count(m => m == "未选择设备|该设备无数据"));
            long left = links() - open;
            Assert.True(left <= 1, "connections left open: " + left);
        }

        [Fact]
        public void WithMariaDbUnreachableReadLogNowAndQueryShowTheConnectionFailure()
        {
            // Port 3399 has no listener: the same connection failure as a stopped MariaDB.
            frmMain form = Download("3399");
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_NAME LIKE 'MAC000DE00000%'"));
            // The SQLite failure's box, DatabaseMySQL's connection-failure box, then frmReadLog's, which ends the run.
            Assert.Equal(new[] { "|" + Language.GetValue("Database", "ConnErr_Project"), "|" + Language.GetValue("aM_Failed", "MySQL_1") }, shown.Skip(1));
            Click(form, "tsb_Qusery_Click");
            shown.Clear();
            Click(form, "btQueryMySQL_Click");
            Assert.Equal(new[] { "|" + Language.GetValue("未选择设备", "数据库连接失败") }, shown);
        }

        [Fact]
        public void LocalQueryShowsTheMissingFileMessageAndItsAccessDateSqlFailsOnSqlite()
        {
            frmMain form = StartTests.Start("data/LoggerClockAndQuery.xml");
            Click(form, "tsb_Qusery_Click");
            Click(form, "btQuery_Click");
            string file = App.app.Path + "data/MAC000DE0000071.mdb";
            File.WriteAllBytes(file, new byte[0]);
            Exception e = Record.Exception(() => Click(form, "btQuery_Click"));
            File.Delete(file);
            Assert.Equal(new[] { "訊息|資料庫檔案不存在,請修改記錄間隔." }, shown);
            Assert.Contains("#", Assert.IsType<SQLiteException>(e.InnerException).Message);
        }

        [Fact]
        public void StartMidnightAndTimeButtonWriteTheClockIntoBothModules()
        {
            Func<bool> clockSet = () => sims.All(m => m.Holding[864] == DateTime.Now.Year && m.Holding[866] == DateTime.Now.Day);
            frmMain form = StartTests.Start("data/LoggerClockAndQuery.xml");
            Assert.True(clockSet());
            foreach (var m in sims) Array.Clear(m.Holding, 864, 6);
            // The midnight branch of timerLogger_Tick: AddDeviceToReadTime for each device, then StartTiming.
            foreach (DeviceProperty d in StartTests.Field<List<DeviceProperty>>(form, "listDevice"))
                Call(form, "AddDeviceToReadTime", d.IP, d.Key, d.Name, d.Baudrate, d.theParity, d.Databit, d.StopBit, d.Gateway, d.Alias, d.SlaveID, d.tGW);
            Call(form, "StartTiming");
            Pump(() => !StartTests.Field<Thread>(form, "threadTime").IsAlive);
            Assert.True(clockSet());
            foreach (var m in sims) Array.Clear(m.Holding, 864, 6);
            Click(form, "ToolStripMenuItemTime_Click");
            frmTime frt = StartTests.Field<frmTime>(form, "frt");
            Click(frt, "btTime_Click");
            Pump(() => !StartTests.Field<Thread>(frt, "threadTime").IsAlive);
            Assert.True(clockSet());
        }
    }
}
