using System;
using System.IO.Ports;
using System.Net;
using Module = DeviceSim.Module;
using TelbeTia;
using Xunit;

namespace TelbeTia.Tests
{
    // Clock sync over a serial line: frmTime's Modbus RTU path (the TCP path runs in LoggerClockAndQueryTests).
    public class ClockOverSerialTests
    {
        [Fact]
        public void SetTimeWritesClockOverRtu()
        {
            var rtu = new Module { Address = IPAddress.Parse("127.0.0.46"), Port = 0, SlaveId = 0x1A };
            rtu.Start("/dev/ttyUSB46");
            try
            {
                var form = new frmTime();
                form.AddDeviceToRead("/dev/ttyUSB46", "ID:1A", "IR-53072", 9600, Parity.None, 8, StopBits.One, "ModbusRTU", 0x1A, false);
                StartTests.Call(form, "SetTime");
                Assert.Equal(new ushort[] { (ushort)DateTime.Now.Year, (ushort)DateTime.Now.Month, (ushort)DateTime.Now.Day }, new ArraySegment<ushort>(rtu.Holding, 864, 3));
            }
            finally { rtu.Stop(); }
        }
    }
}
