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
using Xunit;
using Module = DeviceSim.Module;

namespace TelbeTia.Tests
{
    // Polling and alarms: Poll and WarningCheck as frmMain starts them on load (data/PollingAndAlarm.xml: "100T" at 127.0.0.61,
    // "D100T" at .62 with CO2 1500 past its high limit 1000, nothing at .63; a poll round every 200 ms).
    public class PollingAndAlarmTests : IDisposable
    {
        readonly Module[] sims;
        readonly frmMain form;
        readonly List<DeviceProperty> devices;

        public PollingAndAlarmTests()
        {
            // registers 0-5: CO, CO2, humidity*100, temperature*100, -, precipitation intensity*100; the D100T has no CO register
            sims = new[] { new ushort[] { 5, 600, 4500, 2512, 0, 100 }, new ushort[] { 1500, 5000, 2350, 0, 50 } }.Select((r, k) =>
            {
                var m = new Module { Address = IPAddress.Parse("127.0.0." + (61 + k)), UdpPort = 0 };
                r.CopyTo(m.Input, 0);
                m.Start();
                return m;
            }).ToArray();
            // No db folder: the program creates it for weather.db.
            if (Directory.Exists(App.app.Path + "db")) Directory.Delete(App.app.Path + "db", true);
            form = StartTests.Start("data/PollingAndAlarm.xml");
            devices = StartTests.Field<List<DeviceProperty>>(form, "listDevice");
        }

        public void Dispose()
        {
            form.bThreadAbort = true;
            Wait(() => !StartTests.Field<Thread>(form, "threadScan").IsAlive && !StartTests.Field<Thread>(form, "ThreadWarningCheck").IsAlive);
            form.Dispose();
            foreach (Module m in sims) m.Stop();
        }

        static void Wait(Func<bool> done, int seconds = 15) => StartTests.Wait(done, seconds);

        [Fact]
        public void PollReadsBothModelsAndMarksSilentDevicesOffline()
        {
            Label count = StartTests.Field<Label>(form, "labDeviceConnected");
            Wait(() => count.Text == "Device: 2/3");
            Assert.Equal("Device: 2/3", count.Text);
            Assert.Equal(new[] { 25.12, 45, 600, 5, 1 }, new[] { devices[0].T, devices[0].H, devices[0].CO2, devices[0].CO, devices[0].PreInt });
            Assert.Equal(new[] { 23.5, 50, 1500, -100, 0.5 }, new[] { devices[1].T, devices[1].H, devices[1].CO2, devices[1].CO, devices[1].PreInt });
            DataGridView group = StartTests.Field<DataGridView>(form, "dgvDeviceInGroup");
            Assert.Equal("1500", group.Rows[1].Cells["dgvDeviceInGroupCO2"].Value);
            Assert.Equal(23.5, StartTests.Field<List<Textboard3>>(form, "lstMyTextboards")[1].TempValue);
            Assert.False(devices[2].Online);
            Assert.Equal(Color.Red, group.Rows[2].Cells["dgvDeviceInGroupStatus"].Style.BackColor);

            // A module that stops answering is offline after five failed rounds.
            sims[0].Stop();
            Wait(() => count.Text == "Device: 1/3");
            Assert.False(devices[0].Online);
            Assert.Equal(Color.Red, group.Rows[0].Cells["dgvDeviceInGroupStatus"].Style.BackColor);
        }

        [Fact]
        public void TrendPlotsTakeTheReadingsOfModulesThatHaveThem()
        {
            var traces = StartTests.Field<Solvonex.Instrumentation.Plotting.Plot>(form, "plot_T").Channels.Trace;
            Func<int, double[]> ys = i => Enumerable.Range(0, (int)traces[i].GetType().GetProperty("Count", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(traces[i]))
                .Select(k => (double)StartTests.Call(traces[i], "GetY", k)).ToArray();
            Wait(() => ys(0).Contains(25.12) && ys(1).Contains(23.5));
            Assert.Contains(25.12, ys(0));
            Assert.Contains(23.5, ys(1));
            Assert.Empty(ys(2));   // the silent module's -100 is no reading
        }

        [Fact]
        public void WarningCheckRaisesOneAlarmForTheReadingPastItsLimit()
        {
            DataGridView warnings = StartTests.Field<DataGridView>(form, "dgvWarning");
            Wait(() => warnings.Rows.Count > 0);
            Wait(() => warnings.Rows.Count > 1, 3);   // later checks must not repeat the alarm
            Assert.Equal(new object[] { "00-0D-E0-00-00-62", "CO2 High (1000)", 1500.0 },
                new[] { "dgvWarningMAC", "dgvWarningAlarm", "dgvWarningAlarmValue" }.Select(c => warnings.Rows.Cast<DataGridViewRow>().Single().Cells[c].Value));
            Assert.Equal(new[] { 1, 0 }, new[] { devices[1].CO2_State, devices[0].CO2_State });
            using (var db = new SQLiteConnection("Data Source=" + App.app.Path + "db/weather.db"))
            {
                db.Open();
                using (var cmd = new SQLiteCommand("SELECT MAC || ' ' || CO2 || ' ' || Warning FROM Warnings", db))
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("00-0D-E0-00-00-62 1500 CO2 High (1000)", r.GetString(0));
                    Assert.False(r.Read());
                }
            }
        }
    }
}
