using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    /// <summary>
    /// The naming step of tsb_AddDevice_Click (frmMain.ToolbarAndBoards.cs): asks for a name and puts it into
    /// the text box the caller gives.
    /// </summary>
    class NewDeviceNameMode : Form
    {
        public NewDeviceNameMode(Project project, string name, TextBox path)
        {
            TextBox tbName = new TextBox { Text = name, Location = new Point(12, 12), Width = 200 };
            Button btOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(220, 10) };
            Controls.AddRange(new Control[] { tbName, btOK });
            AcceptButton = btOK;
            ClientSize = new Size(305, 45);
            FormClosed += (s, e) => { if (DialogResult == DialogResult.OK) path.Text = tbName.Text; };
        }
    }
}
