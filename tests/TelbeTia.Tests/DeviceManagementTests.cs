using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Module = DeviceSim.Module;
using Xunit;

namespace TelbeTia.Tests
{
    // Device management: device panel, module search and add, iKAN, statistics and gauge screens, from frmMain's handlers
    // on the stand-in (127.0.0.81-89). Project: data/DeviceManagement.xml (module DL-100T on .84, iKAN board on .85).
    public class DeviceManagementTests
    {
        static object Call(object o, string method, params object[] args) => StartTests.Call(o, method, args);

        static T F<T>(object o, string name) => StartTests.Field<T>(o, name);

        static Module Sim(string ip, string name = "IR-53072", string serial = null)
        {
            var m = new Module { Address = IPAddress.Parse(ip), Name = name, Mac = "00-0D-E0-00-00-" + ip.Substring(8), Port = serial == null ? 502 : 0 };
            m.Start(serial);
            return m;
        }

        // Runs act on the first open form of type T once ready holds (from a UI timer, so modal dialogs can be driven);
        // closes it unready after 10 s so that a test fails instead of hanging.
        static void When<T>(Func<T, bool> ready, Action<T> act) where T : Form
        {
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            int ticks = 0;
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && !(x is frmMain));
                if (f == null || !ready(f) && ++ticks < 50) return;
                t.Dispose();
                try { if (ticks < 50) act(f); } finally { if (f.Visible && f.Modal && f.DialogResult == DialogResult.None) f.Close(); }
            };
            t.Start();
        }

        static void Click(frmMain form, string handler, object e = null) => Call(form, handler, null, e ?? EventArgs.Empty);

        static List<object> IPs(frmMain form) =>
            F<DataGridView>(form, "dgvDeviceInProject").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvcEditIP"].Value).ToList();

        static DeviceProperty Dev(frmMain form, string ip) => F<List<DeviceProperty>>(form, "listDevice").FirstOrDefault(d => d.IP == ip);

        // Waits (up to 5 s) until Poll has reached the module.
        static void AssertPolled(frmMain form, string ip)
        {
            Wait(() => Dev(form, ip).Online);
            Assert.True(Dev(form, ip).Online);
        }

        static void Wait(Func<bool> done) => StartTests.Wait(done, 5);

        static void Stop(frmMain form)
        {
            Call(form, "StopScanThreads");
            F<StreamWriter>(form, "log").Close(); // a form started in the same second opens the same log file
            form.Dispose();
        }

        [Fact]
        public void EthernetSearchAddsFoundModule()
        {
            Module sim = Sim("127.0.0.81");
            Environment.SetEnvironmentVariable("USEARCH_ADDRESS", "127.0.0.81");
            frmMain form = StartTests.Start("data/DeviceManagement.xml");
            try
            {
                When<frmSearchDevice>(f => f.clbIP.Items.Count > 0, f => { f.clbIP.SetItemChecked(0, true); f.btAddDevice.PerformClick(); });
                Click(form, "btDeviceSearchNew_Click");
                Assert.Contains("127.0.0.81", IPs(form));
                AssertPolled(form, "127.0.0.81");
                Assert.Equal(DateTime.Now.Year, sim.Holding[864]); // the add sets the module's clock
            }
            finally { Stop(form); sim.Stop(); }
        }

        [Fact]
        public void EthernetSearchFindingNothingAddsNothing()
        {
            Environment.SetEnvironmentVariable("USEARCH_ADDRESS", "127.0.0.89");
            frmMain form = StartTests.Start("data/DeviceManagement.xml");
            try
            {
                object item = null;
                When<frmSearchDevice>(f => f.clbIP.Items.Count > 0, f => item = f.clbIP.Items[0]);
                Click(form, "btDeviceSearchNew_Click");
                Assert.Equal("Not Found", item);
                Assert.Equal(2, IPs(form).Count);
            }
            finally { Stop(form); }
        }

        [Fact]
        public void NinthModuleIsRefused()
        {
            Module sim = Sim("127.0.0.86");
            Environment.SetEnvironmentVariable("USEARCH_ADDRESS", "127.0.0.86");
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(DeviceManagementTests).Assembly.Location), "data/DeviceManagement.xml"), App.app.Path + "DL-Logger.xml", true);
            var project = new Project { ProjectFilePath = App.app.Path + "DL-Logger.xml" };
            for (int i = 1; i < 8; i++)
                project.AddDevice("00-0D-E0-00-01-0" + i, "127.0.0.87", "255.0.0.0", "127.0.0.1", "Lab", "", "M" + i, "IR-53072", "1", "502", "", "", "", "", "", false, 0);
            project.Save();
            var form = new frmMain();
            form.Show();
            Application.DoEvents();
            try
            {
                bool? isChecked = null;
                When<frmSearchDevice>(f => f.clbIP.Items.Count > 0, f => { f.clbIP.SetItemChecked(0, true); isChecked = f.clbIP.GetItemChecked(0); });
                Click(form, "btDeviceSearchNew_Click");
                Assert.False(isChecked);
                Assert.DoesNotContain("127.0.0.86", IPs(form));
            }
            finally { Stop(form); sim.Stop(); }
        }

        [Fact]
        public void ComScanAddsModuleOnSerialPort()
        {
            Module sim = Sim("127.0.0.82", serial: "/dev/ttyUSB82");
            frmMain form = StartTests.Start("data/DeviceManagement.xml");
            try
            {
                When<frmSearchCOMDevices>(f => true, f =>
                {
                    F<ComboBox>(f, "cmbPorts").SelectedItem = "/dev/ttyUSB82";
                    F<TextBox>(f, "txtSlaveEnd").Text = "2";
                    f.btnSearch.PerformClick();
                    F<CheckedListBox>(f, "cbCOMDev").SetItemChecked(0, true);
                    f.btnAddDevice.PerformClick();
                });
                Click(form, "btSearchCOMDevice_Click");
                DeviceProperty d = Dev(form, "/dev/ttyUSB82");
                Assert.Equal(new object[] { (byte)1, 19200, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One }, new object[] { d.SlaveID, d.Baudrate, d.theParity, d.StopBit });
                AssertPolled(form, "/dev/ttyUSB82");
            }
            finally { Stop(form); sim.Stop(); }
        }

        [Fact]
        public void ManualAddByIpAddsModule()
        {
            Module sim = Sim("127.0.0.83", "A-4520");
            Environment.SetEnvironmentVariable("USEARCH_ADDRESS", "127.0.0.83");
            frmMain form = StartTests.Start("data/DeviceManagement.xml");
            try
            {
                When<frmSearchAddNewDev>(f => true, f => { f.txtIP.Text = "127.0.0.83"; f.txtAlias.Text = "Manual"; f.btnOK.PerformClick(); });
                Click(form, "btnDeviceAddNewIP_Click");
                Assert.Contains("127.0.0.83", IPs(form));
                AssertPolled(form, "127.0.0.83");
                Assert.Equal(DateTime.Now.Year, sim.Holding[864]);
                Assert.Equal("Manual", sim.Alias); // the dialog writes the alias to the module through USearch
            }
            finally { Stop(form); sim.Stop(); }
        }

        [Fact]
        public void AddByGatewaySearchesTheGatewayTabsAddressAndModule()
        {
            Module sim = Sim("127.0.0.88", "G-8828S");
            Environment.SetEnvironmentVariable("USEARCH_ADDRESS", "127.0.0.88");
            // Closes a "Device Not Found!" box, so that a failed search ends the test instead of waiting.
            var boxes = new System.Windows.Forms.Timer { Interval = 200 };
            boxes.Tick += (s, e) => { foreach (Form b in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToArray()) b.Close(); };
            boxes.Start();
            try
            {
                var frm = new frmSearchAddNewDev { log = StreamWriter.Null };
                When<frmSearchAddNewDev>(f => true, f =>
                {
                    f.tabControl1.SelectedIndex = 2;
                    f.txtIPaddrGateway.Text = "127.0.0.88"; f.cbBGatewayModule.SelectedItem = "G-8828S";
                    f.txtSlaveIDGateway.Text = "1"; f.txtAliasGateway.Text = "Gate"; f.txtTCPPortGateway.Text = "502";
                    f.btnOK.PerformClick();
                });
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
                Assert.Equal("00-0D-E0-00-00-88", frm.dev_mac);
            }
            finally { boxes.Dispose(); sim.Stop(); }
        }

        [Fact]
        public void DeleteRemovesModule()
        {
            frmMain form = StartTests.Start("data/DeviceManagement.xml");
            try
            {
                F<DataGridView>(form, "dgvDeviceInProject").Rows[0].Selected = true;
                Click(form, "btDeviceDelete_Click");
                Assert.Equal(new object[] { "127.0.0.85" }, IPs(form)); // the iKAN board's row stays
                Assert.Empty(new Project { ProjectFilePath = App.app.Path + "DL-Logger.xml" }.GetDeviceMAC());
            }
            finally { Stop(form); }
        }

        [Fact]
        public void WebWithoutBrowserKeyShowsError()
        {
            frmMain form = StartTests.Start("data/DeviceManagement.xml");
            try
            {
                F<DataGridView>(form, "dgvDeviceInProject").Rows[0].Selected = true;
                string shown = null;
                When<Form>(f => f.Modal, f => shown = f.Text);
                Click(form, "btDeviceSettingWeb_Click");
                Assert.Equal("Error", shown);
            }
            finally { Stop(form); }
        }

        [Fact]
        public void IKANDialogsAndPollingUseTheBoard()
        {
            Module board = Sim("127.0.0.85");
            board.Set("h132=0"); board.Set("h133=16416"); board.Set("h1026=1"); board.Set("h5=1234"); // 2.5f at float row 2 (two decimals), 1234 at int 5
            frmMain form = StartTests.Start("data/DeviceManagement.xml");
            try
            {
                var cell = new Func<int, DataGridViewCellEventArgs>(c => new DataGridViewCellEventArgs(c, 0));
                When<frmiKANSetting>(f => true, f => { F<CheckBox>(f, "chbWrite").Checked = true; F<ComboBox>(f, "cbiKANDevice").SelectedIndex = 1; f.btOK.PerformClick(); });
                Click(form, "dgviKAN_CellContentClick", cell(2));
                When<frmiKANFloat>(f => (string)F<DataGridView>(f, "dgvFloat").Rows[2].Cells[1].Value == (2.5).ToString("N2"), f =>
                {
                    F<TextBox>(f, "tbValue").Text = "1.5";
                    F<ComboBox>(f, "cbAddress").SelectedIndex = 3;
                    Call(f, "btWriteFloat_Click", f, EventArgs.Empty);
                });
                Click(form, "dgviKAN_CellContentClick", cell(3));
                Assert.Equal(new ushort[] { 0, 16320 }, new ArraySegment<ushort>(board.Holding, 134, 2));
                When<frmiKANInt>(f => F<DataGridView>(f, "dgviKANINT").Rows[5].Cells[1].Value as ushort? == 1234, f =>
                {
                    F<TextBox>(f, "tbValue").Text = "4321";
                    F<ComboBox>(f, "cbAddress").SelectedIndex = 7;
                    Call(f, "btWriteINT_Click", f, EventArgs.Empty);
                });
                Click(form, "dgviKAN_CellContentClick", cell(4));
                Assert.Equal(4321, board.Holding[7]);

                F<List<DeviceProperty>>(form, "listDevice")[0].T = 21.5; // a reading, as polling keeps it
                Click(form, "tsb_iKAN_Click");
                Assert.True(F<Panel>(form, "panel_iKAN").Visible);
                Wait(() => board.Holding[129] != 0);
                Assert.Equal(new ushort[] { 0, 0x41AC }, new ArraySegment<ushort>(board.Holding, 128, 2)); // 21.5f, low word first

                // OK in the setting dialog reloads the lists PolliKAN reads, so it stops PolliKAN first.
                When<frmiKANSetting>(f => true, f => f.btOK.PerformClick());
                Click(form, "dgviKAN_CellContentClick", cell(2));
                Assert.False(F<Thread>(form, "threadScaniKAN").IsAlive);
            }
            finally { Stop(form); board.Stop(); }
        }

        [Fact]
        public void DeviceStatisticsAndGaugeBoardShowLiveValues()
        {
            Module sim = Sim("127.0.0.84");
            sim.Set("i0=3"); sim.Set("i1=800"); sim.Set("i3=2150");
            frmMain form = StartTests.Start("data/DeviceManagement.xml");
            try
            {
                var grid = F<DataGridView>(form, "dgvDeviceStatus");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Click(form, "dgvDeviceStatus_DoubleClick");
                frmDeviceStat stat = Application.OpenForms.OfType<frmDeviceStat>().Single();
                var values = F<DataGridView>(stat, "dgvCL200");
                Wait(() => values.Rows[4].Cells[1].Value != null);
                // Rows 0, 3 and 4 are labelled temperature, CO2 and CO.
                Assert.Equal(new object[] { "21.5", "800", "3" }, new[] { 0, 3, 4 }.Select(r => values.Rows[r].Cells[1].Value));
                stat.Close();

                Click(form, "tsb_Dashboard_Click_");
                frmAirBoard board = Application.OpenForms.OfType<frmAirBoard>().Single();
                var display = F<Solvonex.Instrumentation.Standard.DisplayDouble>(F<MyDashBoardGauge>(board.lstAirBoard[0], "myDashBoardGaugeTemperature"), "displayDoubleValue");
                Wait(() => display.Value == 21.5); // Poll's reading of input register 3
                Assert.Equal(21.5, display.Value);
                // The module has no PM2.5 reading (-100): its gauge is left as it was.
                Assert.Equal(0, F<Solvonex.Instrumentation.Standard.DisplayDouble>(F<MyDashBoardGauge>(board.lstAirBoard[0], "myDashBoardGaugePM25"), "displayDoubleValue").Value);
                board.Close();
            }
            finally { Stop(form); sim.Stop(); }
        }

        [Fact]
        public void DeviceStatisticsReadsASerialD100TAndFreesItsPort()
        {
            Module sim = Sim("127.0.0.47", "D100T", "/dev/ttyUSB47");
            sim.Set("i0=800"); sim.Set("i1=5000"); sim.Set("i2=2512"); sim.Set("i4=150"); // CO2, humidity, temperature, -, intensity
            try
            {
                // The "100T" protocol reads over Modbus RTU, with the D100T's five-register layout.
                var stat = new frmDeviceStat();
                stat.AddDev("/dev/ttyUSB47", "ID:01", "Serial", "D100T", 1, "100T", 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One, false);
                stat.Show();
                var values = F<DataGridView>(stat, "dgvCL200");
                Wait(() => values.Rows[4].Cells[1].Value != null);
                Assert.Equal(new object[] { "25.1", "50.0", "1.5", "800" }, new[] { 0, 1, 2, 4 }.Select(r => values.Rows[r].Cells[1].Value));
                stat.Close();

                // The "D100T" protocol opens the port itself; closing the screen closes it.
                stat = new frmDeviceStat();
                stat.AddDev("/dev/ttyUSB47", "ID:01", "Serial", "D100T", 1, "D100T", 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One, false);
                stat.Show();
                Wait(() => F<System.IO.Ports.SerialPort>(stat, "comPort")?.IsOpen == true);
                stat.Close();
                Assert.False(F<System.IO.Ports.SerialPort>(stat, "comPort").IsOpen);
            }
            finally { sim.Stop(); }
        }
    }
}
