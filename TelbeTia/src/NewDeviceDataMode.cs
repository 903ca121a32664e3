using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    /// <summary>
    /// The data step of tsb_AddDevice_Click (frmMain.ToolbarAndBoards.cs): asks for a Modbus device's IP and
    /// name; GetAddDevice gives that device after OK, else null.
    /// </summary>
    class NewDeviceDataMode : Form
    {
        readonly TextBox tbIP = new TextBox { Location = new Point(60, 12), Width = 150 };
        readonly TextBox tbName = new TextBox { Location = new Point(60, 40), Width = 150 };

        public NewDeviceDataMode(Project project, NewDeviceMessage message)
        {
            Button btOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(220, 38) };
            Controls.AddRange(new Control[] { new Label { Text = "IP", Location = new Point(12, 15), AutoSize = true }, tbIP,
                new Label { Text = "Name", Location = new Point(12, 43), AutoSize = true }, tbName, btOK });
            AcceptButton = btOK;
            ClientSize = new Size(305, 75);
        }

        public DeviceProperty GetAddDevice()
        {
            if (DialogResult != DialogResult.OK) return null;
            return new DeviceProperty { IP = tbIP.Text, Name = tbName.Text };
        }
    }
}
