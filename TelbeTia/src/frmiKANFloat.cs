/*
 * Shows 64 floating-point values polled from a Modbus TCP device on port 502 and writes one value
 * back. A background thread reads three blocks of 64 holding registers each second: display
 * decimals at 1024, the first 32 floats at 128 and the last 32 at 192. Each float spans two
 * registers, with the low word in the even register. Values are formatted on that thread and
 * handed to the grid through BeginInvoke. Button writes and the shutdown in FormClosing share
 * ioLock with the reads, so only one Modbus request runs at a time.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Globalization;

namespace TelbeTia
{
    public partial class frmiKANFloat : Form
    {
        

        //global
        string iKANIP;
        string iKANMAC;
        string iKANName;
        Parity iKANParity;
        int iKANtBaudRate;
        int iKANDataBit;
        bool convert_result;
        StopBits iKANStopBit;
        Modbus.Device.ModbusIpMaster master;
        TcpClient iKANClient;
        /// <summary>
        /// Serializes every use of master across the poll thread and the UI thread, and keeps
        /// FormClosing from disposing the connection in the middle of a request.
        /// </summary>
        readonly object ioLock = new object();
        /// <summary>
        /// Scratch hex strings shared by ReadFloat_Low and ReadFloat_High; both are called from
        /// Float on the poll thread.
        /// </summary>
        string[] fl;
        /// <summary>
        /// Format digit counts per float, each one more than the stored register value.
        /// </summary>
        string[] fl_dec;
        double[] Float_dgv;
        double[] actl;
        double[] acth;
        ushort[] iKAN_Float;
        ushort[] float_de;
        ushort[] float_low;
        ushort[] float_high;
        ushort[] float_writede;

        /// <summary>
        /// thread
        /// </summary>
        System.Threading.Thread FloatTh;

        public frmiKANFloat()
        {
            InitializeComponent();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Stores the connection settings; it must run before the form loads, because Float
        /// connects to iKANIP as soon as the thread starts.
        /// </summary>
        public void AddiKANFloat(string ip,string mac,string devName,int baud,Parity parity,int databit,StopBits stopbit)
        {
            iKANIP = ip;
            iKANMAC = mac;
            iKANName = devName;
            iKANParity = parity;
            iKANtBaudRate = baud;
            iKANDataBit = databit;
            iKANStopBit = stopbit;
            
        }

        private void btWriteFloat_Click(object sender, EventArgs e)
        {
            HexStringToFloat();
        }

        private void frmiKANFloat_Load(object sender, EventArgs e)
        {
            // Created before the thread starts, since Float writes into fl_dec, actl and acth.
            fl = new string[64];
            actl = new double[64];
            acth = new double[64];
            fl_dec = new string[64];
            dgvFloat.Rows.Add(64);
            for (int i = 0; i < 64; i++)
            {
                // Row i shows address i*2 because each float takes two registers; row 5 is address
                // 10.
                dgvFloat.Rows[i].Cells[0].Value = (i * 2);
            }
            for (int i = 0; i < 64; i++)
                cbAddress.Items.Add(i*2);
            cbAddress.SelectedIndex = 0;
            // Offers 1 to 3 decimals; HexStringToFloat stores the choice minus one.
            for (int i = 1; i < 4; i++)
                cbDec.Items.Add(i);
            cbDec.SelectedIndex = 0;
            FloatTh = new System.Threading.Thread(Float);
            while (FloatTh.IsAlive == false)
            {
                FloatTh.Start();
            }
        }
        private void Float()
        {
            try
            {
            // Any failure here or in the loop, including a read after FormClosing disposes the
            // connection, lands in the catch and ends the thread.
            iKANClient = new TcpClient(iKANIP, 502);
            master = Modbus.Device.ModbusIpMaster.CreateIp(iKANClient);
            while (true)
            {
                System.Threading.Thread.Sleep(1000);
                string[] cells = new string[64];
                lock (ioLock) float_de = master.ReadHoldingRegisters(1024, 64);

                for (int i = 0; i < 64; i++)
                {
                    // The device stores decimals minus one, so a register value of 1 gives "N2"
                    // and 3.14159 shows as 3.14.
                    fl_dec[i] = (float_de[i] + 1).ToString();
                }

                #region low
                // Registers 128-191 hold floats 0-31 and 192-255 hold floats 32-63, so grid row i
                // pairs with decimal register 1024+i.
                lock (ioLock) float_low = master.ReadHoldingRegisters(128, 64);
                ReadFloat_Low(float_low, actl);
                for (int i = 0; i < 32; i++)
                    cells[i] = actl[i].ToString("N" + fl_dec[i]);

                #endregion
                #region high
                lock (ioLock) float_high = master.ReadHoldingRegisters(192, 64);
                ReadFloat_High(float_high, acth);
                for (int i = 32; i < 64; i++)
                    cells[i] = acth[i - 32].ToString("N" + fl_dec[i]);
                #endregion
                // A new cells array is built each cycle, so the queued UI update reads its own
                // snapshot while the next poll goes on.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < 64; i++)
                        dgvFloat.Rows[i].Cells[1].Value = cells[i];
                });
            }
            }
            catch (Exception)
            {
                // Polling ends when the device cannot be reached or a read fails.
            }
        }

        private void frmiKANFloat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Taking the lock waits for a read or write in progress before the connection is torn
            // down.
            lock (ioLock)
            {
            if (master != null)
                master.Dispose();
            if (iKANClient != null)
                iKANClient.Close();
            }
            if(FloatTh.IsAlive)
            FloatTh.Abort();
        }

        /// <summary>
        /// Joins each pair with the odd register as the high word: ff[0]=0x0000 and ff[1]=0x3F80
        /// give "3F800000", which is 1.0. Hex above 7FFFFFFF parses to a negative int, and
        /// BitConverter keeps the 32 bits as they are, so negative floats convert correctly.
        /// </summary>
        public void ReadFloat_Low(ushort[] ff,double[] actual)
        {
            int[] a = new int[64];
            byte[] tmp = new byte[64];
            for (int i = 0; i < 32; i++)
            {
                fl[i] = ff[i * 2+1].ToString("X").PadLeft(4, '0') + ff[i * 2].ToString("X").PadLeft(4, '0');
            }
            for (int i = 0; i < 32; i++)
            {
                a[i] = int.Parse(fl[i], NumberStyles.AllowHexSpecifier);
                tmp = BitConverter.GetBytes(a[i]);
                actual[i] = BitConverter.ToSingle(tmp, 0);
            }
        }
        /// <summary>
        /// Same conversion as ReadFloat_Low; only the register block passed in differs.
        /// </summary>
        public void ReadFloat_High(ushort[] ff, double[] actualh)
        {
            int[] a = new int[64];
            byte[] tmp = new byte[64];
            for (int i = 0; i < 32; i++)
                fl[i] = ff[i * 2+1].ToString("X").PadLeft(4, '0') + ff[i * 2].ToString("X").PadLeft(4, '0');
            for (int i = 0; i < 32; i++)
            {
                a[i] = int.Parse(fl[i], NumberStyles.AllowHexSpecifier);
                tmp = BitConverter.GetBytes(a[i]);
                actualh[i] = BitConverter.ToSingle(tmp, 0);
            }
        }

        private void HexStringToFloat()
        {
            decimal results;
            results = (decimal)0.0;
            // TryParse only checks the text; the value written comes from Convert.ToSingle on the
            // same text.
            convert_result = decimal.TryParse(tbValue.Text.ToString(), out results);

            if (convert_result == true)
            {
                // Stored minus one to match the +1 that Float applies when reading.
                ushort dec = (ushort)(Convert.ToUInt16(cbDec.SelectedItem) - 1);
                float f = Convert.ToSingle(tbValue.Text);
                // Example: address 4 writes registers 132 and 133, and its decimals go to 1026
                // (4/2+1024).
                ushort value = (ushort)(Convert.ToUInt16(cbAddress.SelectedItem) + 128);
                ushort value2 = (ushort)(Convert.ToUInt16(cbAddress.SelectedItem) + 129);
                ushort de = (ushort)((Convert.ToUInt16(cbAddress.SelectedItem) / 2) + 1024);
                //Float
                byte[] binarydata = BitConverter.GetBytes(f);
                UInt32 reversebinaryvalue = BitConverter.ToUInt32(binarydata, 0);
                string hexRep = reversebinaryvalue.ToString("X").PadLeft(8, '0');
                // The swap below indexes eight characters, so the text is padded to eight.
                // Swaps the halves so the low word goes to the even register, matching the read
                // side. Example: 1.0 is "3F800000". After the swap it is "00003F80", so 0x0000
                // goes to the even register and 0x3F80 to the odd one.
                char[] myCharArray = hexRep.ToCharArray();
                char[] myCharArray2 = hexRep.ToCharArray();
                myCharArray2[0] = myCharArray[4];
                myCharArray2[1] = myCharArray[5];
                myCharArray2[2] = myCharArray[6];
                myCharArray2[3] = myCharArray[7];
                myCharArray2[4] = myCharArray[0];
                myCharArray2[5] = myCharArray[1];
                myCharArray2[6] = myCharArray[2];
                myCharArray2[7] = myCharArray[3];
                string float16 = "";
                string float2 = "";
                UInt32 c, d;
                for (int i = 0; i < 4; i++)
                {
                    float16 += Convert.ToString(myCharArray2[i]);
                }
                for (int j = 4; j < 8; j++)
                {
                    float2 += Convert.ToString(myCharArray2[j]);
                }
                c = Convert.ToUInt32(float16, 16);
                d = Convert.ToUInt32(float2, 16);
                ushort fhex = (ushort)c;
                ushort fhex2 = (ushort)d;
                lock (ioLock)
                {
                // Before the poll thread has connected there is no master, and the write is
                // dropped without a message.
                if (master == null)
                    return;
                master.WriteSingleRegister(value, fhex);
                master.WriteSingleRegister(value2, fhex2);
                // This overload names unit id 1 explicitly, unlike the two float writes above.
                master.WriteSingleRegister(1, de, dec);
                }

            }
            else
                MessageBox.Show("You should have entered a numeric value instead of\n" + "" + "\"" + tbValue.Text + "\"" + "in the string.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
