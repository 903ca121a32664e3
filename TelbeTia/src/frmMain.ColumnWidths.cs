/*
 * Restores the column widths of the main form's grids from the project's saved layout. For each
 * grid it reads one layout entry per column, keyed by a grid-specific prefix plus the column
 * index. When an entry is empty it uses a default string instead. For selected columns it replaces
 * values below a threshold, then parses the result as an int width. The bLoaded flag is cleared
 * while widths are set and restored at the end, and a second method refreshes settings, groups and
 * devices by calling three methods in a fixed order.
 */
using System.Media;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Runtime.CompilerServices;




namespace TelbeTia
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// NoInlining keeps this method as its own call frame rather than letting the JIT fold it
        /// into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetGridColumnWidth()
        {
            // The flag is set back to true only at the very end, so every width assignment below
            // happens while it is false.
            bLoaded = false;  //avoid to call UpdateWidth()
            string s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65482);
            for (int n = 0; n < dgvDeviceStatus.ColumnCount; n++)
            {
                // Each layout key is the prefix string followed by the column index, so column 6
                // is looked up as prefix plus "6". An empty result means no width was saved for
                // that column.
                s = project.GetLayout(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65492) + n.ToString());
                if (s == "") s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65516);
                // Each case sets a floor on the width. A saved width below the threshold is
                // replaced by that case's string: column 6 saved as 150 fails 150 < 200 and takes
                // the replacement, while 250 is kept. Columns with no case keep the saved or
                // default value.
                switch (n)
                {
                    case 6:
                        if (int.Parse(s) < 200) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65482);
                        break;
                    case 17:
                    case 18:
                    case 19:
                    case 23:
                        if (int.Parse(s) < 145) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65526);
                        break;
                    case 20:
                    case 21:
                    case 24:
                        if (int.Parse(s) < 230) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65536);
                        break;
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                        if (int.Parse(s) < 170) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65546);
                        break;
                }
                // int.Parse throws FormatException if the string is not a whole number, which
                // stops the method before the remaining columns and grids are set.
                dgvDeviceStatus.Columns[n].Width = int.Parse(s);
            }
            for (int n = 0; n < dgvDeviceInGroup.ColumnCount; n++)
            {
                s = project.GetLayout(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65556) + n.ToString());
                if (s == "") s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(52344);


                // This uses the same floor scheme with thresholds of its own. Every index from 0
                // to 31 appears in exactly one case, so only columns beyond 31 keep an unchecked
                // value.
                switch (n)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 4:
                    case 5:
                    case 6:
                    case 23:
                    case 31:
                        if (int.Parse(s) < 130) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65516);
                        break;
                    case 3:
                        if (int.Parse(s) < 115) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65578);
                        break;
                    case 7:
                        if (int.Parse(s) < 210) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65588);
                        break;
                    case 8:
                    case 9:
                        if (int.Parse(s) < 95) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65598);
                        break;
                    case 11:
                    case 12:
                    case 14:
                    case 17:
                        if (int.Parse(s) < 100) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(51520);
                        break;
                    case 13:
                        if (int.Parse(s) < 110) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65606);
                        break;
                    case 15:
                    case 16:
                        if (int.Parse(s) < 80) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65616);
                        break;
                    case 18:
                    case 19:
                    case 20:
                    case 24:
                        if (int.Parse(s) < 145) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65526);
                        break;
                    case 10:
                        if (int.Parse(s) < 155) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65624);
                        break;
                    case 21:
                    case 22:
                        if (int.Parse(s) < 230) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65536);
                        break;
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                        if (int.Parse(s) < 170) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65546);


                        break;
                }
                dgvDeviceInGroup.Columns[n].Width = int.Parse(s);
            }
            for (int n = 0; n < dgvWarning.ColumnCount; n++)
            {
                s = project.GetLayout(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65634) + n.ToString());
                if (s == "") s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65516);
                switch (n)
                {
                    case 3:
                        if (int.Parse(s) < 200) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65482);
                        break;
                    case 5:
                        if (int.Parse(s) < 300) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65660);
                        break;
                    case 6:
                        if (int.Parse(s) < 250) s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65670);
                        break;

                }
                // The last column gets its own floor of 470, checked after the switch. If the last
                // index is also 3, 5 or 6, both floors apply in turn, and the 470 check sees the
                // value the switch left.
                if (n == dgvWarning.ColumnCount - 1)
                {
                    if (int.Parse(s) < 470)
                        s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65680);

                    dgvWarning.Columns[n].Width = int.Parse(s);
                }
                else
                    dgvWarning.Columns[n].Width = int.Parse(s);

            }
            // No floors apply here: the saved value, or the default string when empty, is used as
            // it stands.
            for (int n = 0; n < lab.ColumnCount; n++)
            {
                s = project.GetLayout(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65690) + n.ToString());
                if (s == "") s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65482);
                lab.Columns[n].Width = int.Parse(s);
            }
            for (int n = 0; n < dgvDeviceInProject.ColumnCount; n++)
            {
                s = project.GetLayout(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65712) + n.ToString());
                // An empty entry falls back to a default. Any stored value, however small, is
                // applied unchanged.
                if (s == "") s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65546);
                dgvDeviceInProject.Columns[n].Width = int.Parse(s);
            }
            // Each column's width is applied to all four trend grids. dgvTrendList2 to
            // dgvTrendList4 must therefore have at least as many columns as dgvTrendList, or the
            // Columns indexer throws.
            for (int n = 0; n < dgvTrendList.ColumnCount; n++)
            {
                s = project.GetLayout(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65732) + n.ToString());

                if (s == "") s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65754);
                // Column 1 ignores both the saved and the default value and always gets this fixed
                // string.
                if (n == 1)
                    s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50802);
                dgvTrendList.Columns[n].Width = int.Parse(s);
                dgvTrendList2.Columns[n].Width = int.Parse(s);
                dgvTrendList3.Columns[n].Width = int.Parse(s);
                dgvTrendList4.Columns[n].Width = int.Parse(s);
            }

            for (int n = 0; n < dgvErrorLog.ColumnCount; n++)
            {
                s = project.GetLayout(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65556) + n.ToString());
                // An empty entry takes this grid's default, and no floors are applied to stored
                // values.
                if (s == "") s = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(65762);
                dgvErrorLog.Columns[n].Width = int.Parse(s);
            }

            bLoaded = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAllAndRefresh()
        {
            // The calls run one after another on the calling thread. ReadAllDevice starts only
            // after both earlier calls return, and an exception in one skips the calls after it.
            UpdateSystemSetting();
            LoadGroups();

            ReadAllDevice();
        }

    }

}
