using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using Modbus.Device;

namespace TelbeTia
{
    /// <summary>
    /// The coil twin of frmiKANFloat and frmiKANInt: reads the coil at the chosen address (0..63)
    /// of an iKAN module over Modbus TCP and writes the check box to it.
    /// </summary>
    public class frmiKANBool : Form
    {
        public Label lbAddress, lbValue;
        public Button btWrite;
        public CheckBox chbValue;
        readonly ComboBox cbAddress = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 12), Width = 80 };

        string iKANIP;
        string iKANMAC;
        string iKANName;
        Parity iKANParity;
        int iKANtBaudRate;
        int iKANDataBit;
        StopBits iKANStopBit;

        ModbusIpMaster master;
        TcpClient iKANClient;

        public frmiKANBool()
        {
            lbAddress = new Label { Text = "Address:", Location = new Point(12, 15), AutoSize = true };
            lbValue = new Label { Text = "Value:", Location = new Point(12, 47), AutoSize = true };
            chbValue = new CheckBox { Text = "On", Location = new Point(100, 44), AutoSize = true };
            btWrite = new Button { Text = "Write", Location = new Point(100, 76), Size = new Size(80, 27) };
            Controls.AddRange(new Control[] { lbAddress, cbAddress, lbValue, chbValue, btWrite });
            for (int i = 0; i < 64; i++) cbAddress.Items.Add(i);
            Text = "iKAN Coil";
            ClientSize = new Size(200, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            cbAddress.SelectedIndexChanged += (s, e) => Request(() => chbValue.Checked = master.ReadCoils((ushort)cbAddress.SelectedIndex, 1)[0]);
            btWrite.Click += (s, e) => Request(() => master.WriteSingleCoil((ushort)cbAddress.SelectedIndex, chbValue.Checked));
            Load += (s, e) => cbAddress.SelectedIndex = 0;
            FormClosing += (s, e) => { if (master != null) master.Dispose(); if (iKANClient != null) iKANClient.Close(); };
        }

        public void AddiKANBool(string ip, string mac, string devName, int baud, Parity parity, int databit, StopBits stopbit)
        {
            iKANIP = ip;
            iKANMAC = mac;
            iKANName = devName;
            iKANParity = parity;
            iKANtBaudRate = baud;
            iKANDataBit = databit;
            iKANStopBit = stopbit;
        }

        /// <summary>Connects on first use (port 502, as the twins) and runs one request.</summary>
        void Request(Action request)
        {
            try
            {
                if (master == null) master = ModbusIpMaster.CreateIp(iKANClient = new TcpClient(iKANIP, 502));
                request();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
