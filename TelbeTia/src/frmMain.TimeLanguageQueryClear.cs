/*
 * Two handlers do nothing; the third releases the loaded data set, empties both grids and disables
 * the clear and export buttons.
 */
using System;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        private void btTime_Click(object sender, EventArgs e){}

        private void ToolStripMenuItemLanguage_Click(object sender, EventArgs e){}

        private void btQueryClear_Click(object sender, EventArgs e)
        {
            if (ds != null)
            {
                ds.Dispose();
                // Nulling after Dispose makes the check above skip a second disposal when clicked
                // again.
                ds = null;
            }
            QueryTableName = "";
            lab.Columns.Clear();
            lab.DataSource = null;
            dgvForQueryTrend.Columns.Clear();
            dgvForQueryTrend.DataSource = null;
            // Nothing is left to clear or export.
            btQueryClear.Enabled = false;
            btExportQuery.Enabled = false;
            btExportTrend.Enabled = false;
        }
    }
}
