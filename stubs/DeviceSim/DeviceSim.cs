// Sensor module stand-in: one module on one loopback address. It is a Modbus TCP slave (default port 502)
// keeping holding registers, input registers and coils in memory (FC 03/04 read, FC 05/06/16 write), answers
// the USearch stand-in's search and SETCFG datagrams on UDP 57188 with its name, IP, mask, gateway, MAC and
// alias, and with --serial PATH serves Modbus RTU (and the COM scan's text commands) on a pty made by socat and
// linked at PATH (e.g. /dev/ttyUSB9).
// Mono's SerialPort opens that pty only with LD_PRELOAD=libptyserial.so (ptyserial.c, built beside DeviceSim.exe).
// Start: mono DeviceSim.exe [--ip 127.0.0.2] [--port 502] [--id 1] [--name IR-53072] [--mac 00-0D-E0-00-00-02]
//        [--alias Room] [--file regs.txt] [--serial /dev/ttyUSB9] [h864=2024 i0=215 c3=1 ...]   (stops on Ctrl+C or SIGTERM)
// Register settings are h<addr>=<value> (holding), i<addr>=<value> (input), c<addr>=0|1 (coil), from the
// arguments or whitespace-separated in the --file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceSim
{
    public class Module
    {
        public const int SearchPort = 57188;
        public readonly ushort[] Holding = new ushort[65536], Input = new ushort[65536];
        public readonly bool[] Coils = new bool[65536];
        public IPAddress Address = IPAddress.Loopback;
        public int Port = 502, UdpPort = SearchPort, Dhcp;
        public byte SlaveId = 1;
        public string Name = "IR-53072", Mac = "00-0D-E0-00-00-01", Alias = "DeviceSim", Mask = "255.0.0.0", Gate = "127.0.0.1", Ver = "DeviceSim 1";
        TcpListener tcp, rtu;
        UdpClient udp;
        int socat; // pid; started with posix_spawnp, which (unlike Process.Start's fork) works from a process with
                   // gigabytes of reserved memory, such as a test run that has started the program's main window
        [System.Runtime.InteropServices.DllImport("libc")] static extern int posix_spawnp(out int pid, string file, IntPtr actions, IntPtr attr, string[] argv, string[] envp);
        [System.Runtime.InteropServices.DllImport("libc")] static extern int kill(int pid, int sig);
        [System.Runtime.InteropServices.DllImport("libc")] static extern int waitpid(int pid, out int status, int options);
        string link;
        readonly List<IDisposable> open = new List<IDisposable>();

        public void Set(string setting)
        {
            string[] kv = setting.Substring(1).Split('=');
            int a = int.Parse(kv[0]), v = int.Parse(kv[1]);
            switch (char.ToLower(setting[0]))
            {
                case 'h': Holding[a] = (ushort)v; break;
                case 'i': Input[a] = (ushort)v; break;
                case 'c': Coils[a] = v != 0; break;
                default: throw new ArgumentException("Unknown register setting: " + setting);
            }
        }

        public void Start(string serialLink = null)
        {
            tcp = new TcpListener(Address, Port);
            tcp.Start();
            Port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            Loop(() => Serve(Accept(tcp), false));
            udp = new UdpClient(new IPEndPoint(Address, UdpPort));
            Loop(Search);
            if ((link = serialLink) == null) return;
            rtu = new TcpListener(Address, 0);
            rtu.Start();
            string[] env = Environment.GetEnvironmentVariables().Cast<System.Collections.DictionaryEntry>().Select(e => e.Key + "=" + e.Value).Concat(new string[] { null }).ToArray();
            if (posix_spawnp(out socat, "socat", IntPtr.Zero, IntPtr.Zero, new[] { "socat", "pty,raw,echo=0,link=" + serialLink, $"tcp:{Address}:{((IPEndPoint)rtu.LocalEndpoint).Port}", null }, env) != 0)
                throw new IOException("socat did not start");
            Loop(() => Serve(Accept(rtu), true));
            for (int i = 0; i < 50 && !File.Exists(serialLink); i++) Thread.Sleep(100);
        }

        public void Stop()
        {
            if (socat > 0) { kill(socat, 15); waitpid(socat, out int _, 0); socat = 0; File.Delete(link); }
            tcp?.Stop(); rtu?.Stop(); udp?.Close();
            lock (open) foreach (var d in open) d.Dispose();
        }

        TcpClient Accept(TcpListener l)
        {
            TcpClient c = l.AcceptTcpClient();
            lock (open) open.Add(c);
            return c;
        }

        static void Loop(Action a) => new Thread(() => { try { while (true) a(); } catch (Exception) { } }) { IsBackground = true }.Start();

        void Serve(TcpClient c, bool isRtu) => new Thread(() =>
        {
            try { using (c) { var s = c.GetStream(); while (true) if (isRtu) Rtu(s); else Mbap(s); } }
            catch (Exception) { }
        }) { IsBackground = true }.Start();

        static byte[] Take(Stream s, int n)
        {
            byte[] b = new byte[n];
            for (int o = 0, k; o < n; o += k) if ((k = s.Read(b, o, n - o)) <= 0) throw new EndOfStreamException();
            return b;
        }

        void Mbap(Stream s)
        {
            byte[] h = Take(s, 7), req = Take(s, (h[4] << 8 | h[5]) - 1), res = Handle(req);
            byte[] f = new byte[7 + res.Length];
            Array.Copy(h, f, 5);
            f[4] = (byte)((res.Length + 1) >> 8); f[5] = (byte)(res.Length + 1); f[6] = h[6];
            res.CopyTo(f, 7);
            s.Write(f, 0, f.Length);
        }

        public static ushort Crc(byte[] b, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++) crc = (ushort)((crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        void Rtu(Stream s)
        {
            byte[] f = Take(s, 7);
            f = f.Concat(Take(s, f[1] == 16 ? f[6] + 2 : 1)).ToArray();
            int n = f.Length;
            if (f[0] == '^') { Text(s, Encoding.ASCII.GetString(f).TrimEnd('\r')); return; }
            if (f[0] != SlaveId || Crc(f, n - 2) != (f[n - 2] | f[n - 1] << 8)) // not ours or damaged: silence, and drop the rest
            {
                Thread.Sleep(20);
                while (((NetworkStream)s).DataAvailable) s.ReadByte();
                return;
            }
            byte[] res = new byte[] { SlaveId }.Concat(Handle(f.Skip(1).Take(n - 3).ToArray())).ToArray();
            ushort crc = Crc(res, res.Length);
            res = res.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
            s.Write(res, 0, res.Length);
        }

        // Text commands of the COM scan, "^<id:000>R<nn>": R10 is answered with the module's serial number
        // (S-, the last five hex digits of the MAC, the id) and the version-2 marker "<NG92=M75", any other with "<" + name.
        void Text(Stream s, string cmd)
        {
            if (cmd.Length < 7 || cmd.Substring(1, 3) != SlaveId.ToString("d3")) return;
            string mac = Mac.Replace("-", "").Replace(":", "");
            string reply = cmd.Substring(4) == "R10" ? "<S-" + mac.Substring(mac.Length - 5) + SlaveId.ToString("d3") + "<NG92=M75" : "<" + Name;
            byte[] b = Encoding.ASCII.GetBytes(reply + "\r");
            s.Write(b, 0, b.Length);
        }

        // Answers one request PDU with a response PDU (an exception response for what a module refuses).
        public byte[] Handle(byte[] q)
        {
            int fc = q[0], a = q[1] << 8 | q[2], n = q[3] << 8 | q[4];
            lock (Holding)
                switch (fc)
                {
                    case 3:
                    case 4:
                        if (n < 1 || n > 125) return new byte[] { (byte)(fc | 0x80), 3 };
                        if (a + n > 65536) return new byte[] { (byte)(fc | 0x80), 2 };
                        ushort[] src = fc == 3 ? Holding : Input;
                        var r = new List<byte> { (byte)fc, (byte)(n * 2) };
                        for (int i = 0; i < n; i++) { r.Add((byte)(src[a + i] >> 8)); r.Add((byte)src[a + i]); }
                        return r.ToArray();
                    case 1:
                        if (n < 1 || n > 2000 || a + n > 65536) return new byte[] { 0x81, 3 };
                        var bits = new byte[2 + (n + 7) / 8];
                        bits[0] = 1; bits[1] = (byte)(bits.Length - 2);
                        for (int i = 0; i < n; i++) if (Coils[a + i]) bits[2 + i / 8] |= (byte)(1 << (i % 8));
                        return bits;
                    case 5:
                        if (n != 0xFF00 && n != 0) return new byte[] { 0x85, 3 };
                        Coils[a] = n == 0xFF00;
                        return q.Take(5).ToArray();
                    case 6:
                        Holding[a] = (ushort)n;
                        return q.Take(5).ToArray();
                    case 16:
                        if (n < 1 || n > 123 || q[5] != n * 2) return new byte[] { 0x90, 3 };
                        if (a + n > 65536) return new byte[] { 0x90, 2 };
                        for (int i = 0; i < n; i++) Holding[a + i] = (ushort)(q[6 + 2 * i] << 8 | q[7 + 2 * i]);
                        return q.Take(5).ToArray();
                    default:
                        return new byte[] { (byte)(fc | 0x80), 1 };
                }
        }

        // USearch: "SETCFG" lines with this module's MAC change its record and are answered "OK"; any other
        // datagram is a search and is answered with the record as KEY=value lines.
        void Search()
        {
            IPEndPoint from = null;
            string[] cmd = Encoding.ASCII.GetString(udp.Receive(ref from)).Split('\n');
            string reply;
            if (cmd[0] == "SETCFG")
            {
                var v = cmd.Skip(1).Where(l => l.Contains("=")).ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
                if (!v.TryGetValue("MAC", out string mac) || !string.Equals(mac, Mac, StringComparison.OrdinalIgnoreCase)) return;
                Mask = v["MASK"]; Gate = v["GATE"]; Alias = v["ALIAS"]; Dhcp = int.Parse(v["DHCP"]);
                reply = "OK";
            }
            else reply = $"NAME={Name}\nIP={Address}\nMASK={Mask}\nGATE={Gate}\nMAC={Mac}\nALIAS={Alias}\nDHCP={Dhcp}\nVER={Ver}\n";
            byte[] b = Encoding.ASCII.GetBytes(reply);
            udp.Send(b, b.Length, from);
        }

        static void Main(string[] args)
        {
            var m = new Module();
            string serial = null;
            for (int i = 0; i < args.Length; i++)
                switch (args[i])
                {
                    case "--ip": m.Address = IPAddress.Parse(args[++i]); break;
                    case "--port": m.Port = int.Parse(args[++i]); break;
                    case "--id": m.SlaveId = byte.Parse(args[++i]); break;
                    case "--name": m.Name = args[++i]; break;
                    case "--mac": m.Mac = args[++i]; break;
                    case "--alias": m.Alias = args[++i]; break;
                    case "--serial": serial = args[++i]; break;
                    case "--file": foreach (var s in File.ReadAllText(args[++i]).Split((char[])null, StringSplitOptions.RemoveEmptyEntries)) m.Set(s); break;
                    default: m.Set(args[i]); break;
                }
            m.Start(serial);
            Console.WriteLine($"DeviceSim {m.Name} on {m.Address}: Modbus TCP port {m.Port}, USearch UDP {m.UdpPort}" + (serial != null ? ", RTU id " + m.SlaveId + " on " + serial : "") + ". Ctrl+C stops.");
            Console.CancelKeyPress += (s, e) => m.Stop();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
