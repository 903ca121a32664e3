using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    /// <summary>
    /// The notice shown while the serial search window is being built.
    /// </summary>
    public class frmSearchCOMInit : Form
    {
        public Label lbInit = new Label { Text = "Initializing...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public frmSearchCOMInit()
        {
            Controls.Add(lbInit);
            ClientSize = new Size(260, 80);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
