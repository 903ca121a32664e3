/*
 * Drop-down menu whose window creation parameters add one extended window style bit on top of the
 * base ones.
 */
using System.Windows.Forms;

namespace TelbeTia
{
    class HsToolStripDropDown : ToolStripDropDown
    {

        protected override CreateParams CreateParams
        {
            get
            {
                var parms = base.CreateParams;
                parms.ExStyle |= 0x02000000;
                return parms;
            }
        }
    }
}
