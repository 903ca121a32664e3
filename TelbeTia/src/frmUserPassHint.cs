using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    /// <summary>
    /// The password-hint prompt whose captions frmUser.Change_UserPassHintLanguage fills.
    /// </summary>
    public class frmUserPassHint : Form
    {
        public Label lbSetPassHint = new Label { Location = new Point(12, 15), AutoSize = true };
        public Button btSetPassHint = new Button { Location = new Point(60, 50), Size = new Size(80, 27), DialogResult = DialogResult.OK };
        public Button btCancel = new Button { Location = new Point(150, 50), Size = new Size(80, 27), DialogResult = DialogResult.Cancel };

        public frmUserPassHint()
        {
            Controls.AddRange(new Control[] { lbSetPassHint, btSetPassHint, btCancel });
            AcceptButton = btSetPassHint;
            CancelButton = btCancel;
            ClientSize = new Size(250, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
