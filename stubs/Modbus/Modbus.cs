// Modbus client replacement for the program's Modbus.Device calls, written from those calls and the public
// Modbus specification: MBAP frames over a TcpClient's stream, RTU frames with CRC-16 or ASCII frames with LRC over a SerialPort,
// function codes 01/03/04/05/06/16, exception responses raised as SlaveException, Transport.ReadTimeout and
// Transport.Retries honoured.
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace Modbus.Device
{
    public class ModbusTransport
    {
        public int Retries { get; set; } = 3;
        public int ReadTimeout { get; set; } = 1000;
    }

    public class SlaveException : Exception
    {
        public SlaveException(byte function, byte code) : base($"Modbus exception response: function {function & 0x7F}, exception code {code}") { }
    }

    public abstract class ModbusMaster : IDisposable
    {
        public ModbusTransport Transport { get; } = new ModbusTransport();

        // Sends one request PDU to the slave and returns the response PDU.
        protected abstract byte[] Exchange(byte slave, byte[] pdu);

        public abstract void Dispose();

        byte[] Request(byte slave, params byte[] pdu)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    byte[] r = Exchange(slave, pdu);
                    if (r[0] == (pdu[0] | 0x80)) throw new SlaveException(r[0], r[1]);
                    if (r[0] != pdu[0]) throw new IOException("Modbus response to another function: " + r[0]);
                    return r;
                }
                catch (Exception e) when (!(e is SlaveException) && attempt < Transport.Retries) { }
            }
        }

        ushort[] Read(byte slave, byte fc, ushort start, ushort count)
        {
            byte[] r = Request(slave, fc, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count);
            if (r.Length < 2 || r[1] != count * 2 || r.Length < 2 + count * 2) throw new IOException("Modbus response has a wrong byte count");
            ushort[] v = new ushort[count];
            for (int i = 0; i < count; i++) v[i] = (ushort)(r[2 + 2 * i] << 8 | r[3 + 2 * i]);
            return v;
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints) => Read(slaveAddress, 3, startAddress, numberOfPoints);

        public ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints) => Read(slaveAddress, 4, startAddress, numberOfPoints);

        public bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] r = Request(slaveAddress, 1, (byte)(startAddress >> 8), (byte)startAddress, (byte)(numberOfPoints >> 8), (byte)numberOfPoints);
            if (r.Length < 2 + (numberOfPoints + 7) / 8) throw new IOException("Modbus response has a wrong byte count");
            bool[] v = new bool[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++) v[i] = (r[2 + i / 8] >> (i % 8) & 1) != 0;
            return v;
        }

        public void WriteSingleCoil(byte slaveAddress, ushort coilAddress, bool value) =>
            Request(slaveAddress, 5, (byte)(coilAddress >> 8), (byte)coilAddress, (byte)(value ? 0xFF : 0), 0);

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value) =>
            Request(slaveAddress, 6, (byte)(registerAddress >> 8), (byte)registerAddress, (byte)(value >> 8), (byte)value);

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            byte[] pdu = new byte[6 + data.Length * 2];
            pdu[0] = 16; pdu[1] = (byte)(startAddress >> 8); pdu[2] = (byte)startAddress;
            pdu[3] = (byte)(data.Length >> 8); pdu[4] = (byte)data.Length; pdu[5] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++) { pdu[6 + 2 * i] = (byte)(data[i] >> 8); pdu[7 + 2 * i] = (byte)data[i]; }
            Request(slaveAddress, pdu);
        }

        protected static void ReadExactly(Stream s, byte[] b, int offset, int n)
        {
            while (n > 0)
            {
                int k = s.Read(b, offset, n);
                if (k <= 0) throw new IOException("Modbus connection closed");
                offset += k; n -= k;
            }
        }
    }

    public class ModbusIpMaster : ModbusMaster
    {
        // Unit identifier for a device addressed directly over TCP (Modbus TCP specification).
        const byte DefaultUnit = 0xFF;
        readonly TcpClient client;
        ushort transaction;

        ModbusIpMaster(TcpClient client) { this.client = client; }

        public static ModbusIpMaster CreateIp(TcpClient tcpClient) => new ModbusIpMaster(tcpClient);

        public ushort[] ReadHoldingRegisters(ushort startAddress, ushort numberOfPoints) => ReadHoldingRegisters(DefaultUnit, startAddress, numberOfPoints);

        public void WriteSingleRegister(ushort registerAddress, ushort value) => WriteSingleRegister(DefaultUnit, registerAddress, value);

        public bool[] ReadCoils(ushort startAddress, ushort numberOfPoints) => ReadCoils(DefaultUnit, startAddress, numberOfPoints);

        public void WriteSingleCoil(ushort coilAddress, bool value) => WriteSingleCoil(DefaultUnit, coilAddress, value);

        protected override byte[] Exchange(byte slave, byte[] pdu)
        {
            NetworkStream s = client.GetStream();
            s.ReadTimeout = Transport.ReadTimeout;
            ushort id = ++transaction;
            byte[] f = new byte[7 + pdu.Length];
            f[0] = (byte)(id >> 8); f[1] = (byte)id; f[4] = (byte)((pdu.Length + 1) >> 8); f[5] = (byte)(pdu.Length + 1); f[6] = slave;
            pdu.CopyTo(f, 7);
            s.Write(f, 0, f.Length);
            while (true)
            {
                byte[] h = new byte[7];
                ReadExactly(s, h, 0, 7);
                int len = h[4] << 8 | h[5];
                if (len < 2 || h[2] != 0 || h[3] != 0) throw new IOException("Bad MBAP header");
                byte[] r = new byte[len - 1];
                ReadExactly(s, r, 0, r.Length);
                if ((h[0] << 8 | h[1]) == id) return r; // an older, timed-out answer is skipped
            }
        }

        public override void Dispose() => client?.Close();
    }

    public class ModbusSerialMaster : ModbusMaster
    {
        readonly SerialPort port;
        readonly bool ascii;

        ModbusSerialMaster(SerialPort port, bool ascii) { this.port = port; this.ascii = ascii; }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort) => new ModbusSerialMaster(serialPort, false);

        public static ModbusSerialMaster CreateAscii(SerialPort serialPort) => new ModbusSerialMaster(serialPort, true);

        static ushort Crc(byte[] b, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++) crc = (ushort)((crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        protected override byte[] Exchange(byte slave, byte[] pdu)
        {
            if (port == null || !port.IsOpen) throw new InvalidOperationException("Serial port is not open");
            port.ReadTimeout = Transport.ReadTimeout;
            if (ascii) return ExchangeAscii(slave, pdu);
            byte[] f = new byte[pdu.Length + 3];
            f[0] = slave; pdu.CopyTo(f, 1);
            ushort crc = Crc(f, f.Length - 2);
            f[f.Length - 2] = (byte)crc; f[f.Length - 1] = (byte)(crc >> 8);
            port.DiscardInBuffer();
            port.Write(f, 0, f.Length);
            Stream s = port.BaseStream;
            byte[] r = new byte[260];
            ReadExactly(s, r, 0, 3);
            int fc = r[1], n = (fc & 0x80) != 0 ? 5 : fc <= 4 ? 5 + r[2] : 8;
            ReadExactly(s, r, 3, n - 3);
            if (r[0] != slave || Crc(r, n - 2) != (r[n - 2] | r[n - 1] << 8)) throw new IOException("Bad RTU response (slave or CRC)");
            byte[] res = new byte[n - 3];
            Array.Copy(r, 1, res, 0, res.Length);
            return res;
        }

        // ASCII frame: ':', then address, PDU and LRC (the negated byte sum) as hex digits, then CR LF.
        byte[] ExchangeAscii(byte slave, byte[] pdu)
        {
            byte[] f = new byte[pdu.Length + 2];
            f[0] = slave; pdu.CopyTo(f, 1);
            f[f.Length - 1] = Lrc(f, f.Length - 1);
            port.DiscardInBuffer();
            port.Write(":" + BitConverter.ToString(f).Replace("-", "") + "\r\n");
            string line = port.ReadTo("\n").TrimEnd('\r');
            line = line.Substring(Math.Max(0, line.IndexOf(':')));
            if (!line.StartsWith(":") || line.Length < 7 || line.Length % 2 == 0) throw new IOException("Bad ASCII response");
            byte[] r = new byte[(line.Length - 1) / 2];
            for (int i = 0; i < r.Length; i++) r[i] = Convert.ToByte(line.Substring(1 + 2 * i, 2), 16);
            if (r[0] != slave || Lrc(r, r.Length - 1) != r[r.Length - 1]) throw new IOException("Bad ASCII response (slave or LRC)");
            byte[] res = new byte[r.Length - 2];
            Array.Copy(r, 1, res, 0, res.Length);
            return res;
        }

        static byte Lrc(byte[] b, int n)
        {
            byte sum = 0;
            for (int i = 0; i < n; i++) sum += b[i];
            return (byte)-sum;
        }

        public override void Dispose() { if (port != null && port.IsOpen) port.Close(); }
    }
}
