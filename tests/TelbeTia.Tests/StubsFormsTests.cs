using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Module = DeviceSim.Module;
using TelbeTia;
using Xunit;

namespace TelbeTia.Tests
{
    // Issue 4 through the program's forms: the Modbus replacement, USearch and the licence stand-in.
    public class StubsFormsTests
    {
        static object Call(object o, string method, params object[] args) => StartTests.Call(o, method, args);

        static T Field<T>(object o, string name) => StartTests.Field<T>(o, name);

        static Module Sim(string ip, int port = 502, string serial = null)
        {
            var m = new Module { Address = IPAddress.Parse(ip), Port = port, Mac = "00-0D-E0-00-00-" + ip.Substring(8), Alias = "A" + ip.Substring(8) };
            m.Start(serial);
            return m;
        }

        [Fact]
        public void SetTimeWritesClockOverTcpAndRtu()
        {
            Module tcp = Sim("127.0.0.45"), rtu = Sim("127.0.0.46", 0, "/dev/ttyUSB46");
            rtu.SlaveId = 0x1A;
            try
            {
                var form = new frmTime();
                form.AddDeviceToRead("127.0.0.45", "00-0D-E0-00-00-45", "IR-53072", 9600, Parity.None, 8, StopBits.One, "ModbusTCP", 1, false);
                form.AddDeviceToRead("/dev/ttyUSB46", "ID:1A", "IR-53072", 9600, Parity.None, 8, StopBits.One, "ModbusRTU", 0x1A, false);
                Call(form, "SetTime");
                foreach (Module m in new[] { tcp, rtu })
                    Assert.Equal(new ushort[] { (ushort)DateTime.Now.Year, (ushort)DateTime.Now.Month, (ushort)DateTime.Now.Day }, new ArraySegment<ushort>(m.Holding, 864, 3));
            }
            finally { tcp.Stop(); rtu.Stop(); }
        }

        [Fact]
        public void IKANIntShowsAndWritesRegisters()
        {
            Module sim = Sim("127.0.0.47");
            sim.Set("h5=1234");
            var form = new frmiKANInt();
            try
            {
                form.AddiKANINT("127.0.0.47", "", "iKAN", 9600, Parity.None, 8, StopBits.One);
                Call(form, "frmiKANInt_Load", form, EventArgs.Empty);
                Thread.Sleep(1600);
                Assert.Equal((ushort)1234, Field<DataGridView>(form, "dgviKANINT").Rows[5].Cells[1].Value);
                Field<TextBox>(form, "tbValue").Text = "4321";
                Field<ComboBox>(form, "cbAddress").SelectedIndex = 7;
                Call(form, "btWriteINT_Click", form, EventArgs.Empty);
                Assert.Equal(4321, sim.Holding[7]);
            }
            finally { Call(form, "frmiKANInt_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false)); sim.Stop(); }
        }

        [Fact]
        public void IKANFloatShowsAndWritesFloat()
        {
            Module sim = Sim("127.0.0.48");
            sim.Set("h132=0"); sim.Set("h133=16416"); sim.Set("h1026=1"); // 2.5f at address 4, two decimals
            var form = new frmiKANFloat();
            try
            {
                form.AddiKANFloat("127.0.0.48", "", "iKAN", 9600, Parity.None, 8, StopBits.One);
                Call(form, "frmiKANFloat_Load", form, EventArgs.Empty);
                Thread.Sleep(1600);
                Assert.Equal((2.5).ToString("N2"), Field<DataGridView>(form, "dgvFloat").Rows[2].Cells[1].Value);
                Field<TextBox>(form, "tbValue").Text = "1.5";
                Field<ComboBox>(form, "cbAddress").SelectedIndex = 3;
                Field<ComboBox>(form, "cbDec").SelectedIndex = 2;
                Call(form, "btWriteFloat_Click", form, EventArgs.Empty);
                Assert.Equal(new ushort[] { 0, 16320 }, new ArraySegment<ushort>(sim.Holding, 134, 2));
                Assert.Equal(2, sim.Holding[1027]);
            }
            finally { Call(form, "frmiKANFloat_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false)); sim.Stop(); }
        }

        [Fact]
        public void SearchDevicesListsModuleFoundByUSearch()
        {
            Module sim = Sim("127.0.0.49", 0);
            Environment.SetEnvironmentVariable("USEARCH_ADDRESS", "127.0.0.49");
            try
            {
                var form = new frmSearchDevice { log = new StreamWriter(new MemoryStream()) };
                form.SetDeviceList(new List<DeviceProperty>());
                form.SetiKANList(new List<DeviceiKANProperty>());
                Call(form, "Search_Devices");
                Assert.Equal("127.0.0.49:IR-53072  A49", Assert.Single(form.clbIP.Items));
            }
            finally { sim.Stop(); }
        }

        [Fact]
        public void LicenceModuleRefusesTenCharacterCode()
        {
            Assert.NotEqual(0x40u, frmLicense.SetLicenseCode("ABCDE12345"));
        }
    }
}
