/*
 * Shows and edits 64 Modbus holding registers of one device over TCP. AddiKANINT must be called
 * before the form loads, since the reader thread connects to the stored IP. Load fills the grid
 * and address list with 0–63 and starts a thread that connects, then reads registers 0–63 each
 * second into the grid. The Write button sends one register through the same master.
 */
using System;
using System.Windows.Forms;
using Modbus.Device;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;

namespace TelbeTia
{
    public partial class frmiKANInt : Form
    {
        string iKANIP;
        string iKANMAC;
        string iKANName;
        Parity iKANParity;
        int iKANtBaudRate;
        int iKANDataBit;
        bool convert_result = false;
        StopBits iKANStopBit;

        /// <summary>
        /// Stays null until the reader thread connects, which the Write button checks before use.
        /// </summary>
        ModbusIpMaster master;

        TcpClient iKANClient;
        /// <summary>
        /// Keeps the reader thread's polls and the UI thread's writes from interleaving on the
        /// shared master.
        /// </summary>
        readonly object ioLock = new object();
        ushort[] INT;
        ushort[] fl_dec;
        double[] Float_dgv;
        double[] actl;
        double[] acth;


        Thread INTTh;

        public frmiKANInt()
        {
            InitializeComponent();
        }

        public void AddiKANINT(string ip, string mac, string devName, int baud, Parity parity, int databit, StopBits stopbit)
        {
            iKANIP = ip;
            iKANMAC = mac;
            iKANName = devName;
            iKANParity = parity;
            iKANtBaudRate = baud;
            iKANDataBit = databit;
            iKANStopBit = stopbit;
        }

        private void frmiKANInt_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (master != null)
                master.Dispose();
            if (iKANClient != null)
                iKANClient.Close();
            if (INTTh.IsAlive)
                INTTh.Abort();
        }

        private void frmiKANInt_Load(object sender, EventArgs e)
        {
            dgviKANINT.Rows.Add(64);
            for (int i = 0; i < 64; i++)
            {
                dgviKANINT.Rows[i].Cells[0].Value = i;
                // The combo items are the same ints, so the SelectedItem converts straight to a
                // register address.
                cbAddress.Items.Add(i);
            }
            cbAddress.SelectedIndex = 0;

            INTTh = new Thread(ReadINT);
            while (!INTTh.IsAlive)
                INTTh.Start();
        }

        private void btWriteINT_Click(object sender, EventArgs e)
        {
            if (master == null)
            {
                MessageBox.Show("Device is not connected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ushort m = 0;
            // TryParse rejects anything outside 0–65535, such as "70000" or "-1", so the Convert
            // calls below cannot overflow.
            convert_result = UInt16.TryParse(tbValue.Text.ToString(), out m);
            if (convert_result)
            {
                ushort ivalue = Convert.ToUInt16(tbValue.Text);
                ushort adr = Convert.ToUInt16(cbAddress.SelectedItem);
                lock (ioLock) master.WriteSingleRegister(adr, ivalue);
            }
            else
                MessageBox.Show("Value is not a number.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void ReadINT()
        {
            try
            {
                // Port 502 is the Modbus TCP port. If the connection fails, master stays null and
                // writes report "not connected".
                iKANClient = new TcpClient(iKANIP, 502);
            }
            catch (SocketException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            master = ModbusIpMaster.CreateIp(iKANClient);
            // Closing the form disposes the master and client, and the exceptions this raises here
            // end the loop quietly.
            try
            {
            while (true)
            {
                Thread.Sleep(1000);
                lock (ioLock) INT = master.ReadHoldingRegisters(0, 64);
                // The delegate captures this read's array, so a later read that replaces INT
                // before the UI runs cannot change what it shows.
                ushort[] values = INT;
                BeginInvoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < 64; i++)
                    {
                        dgviKANINT.Rows[i].Cells[1].Value = values[i];
                    }
                });
            }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (System.IO.IOException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
