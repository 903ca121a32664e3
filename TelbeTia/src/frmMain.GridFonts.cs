/*
 * Sets fonts on single cells of the device-in-group grid and on the first row of the warning grid,
 * and keeps the error-log grid capped. Fonts are created on first use, stored in the two fields
 * and reused, so every styled cell shares one instance. The group-grid setters move themselves
 * onto the grid's thread; the warning and error-log methods do not, so callers must already be on
 * the UI thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Regular 12-point font; stays null until the normal-font setter first runs.
        /// </summary>
        private Font groupNormalFont;
        private Font groupAlarmFont;

        // The bold 12-point font of the alarm cells, built on first use and shared by the group and
        // warning grids.
        private Font GroupAlarmFont => this.groupAlarmFont ?? (this.groupAlarmFont = new Font(StringResources.Decoder.GetString(928), 12F, FontStyle.Bold));

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGroupGridViewCellsNormalFont(int RowsIndex, string CellName)
        {
            if (this.dgvDeviceInGroup.InvokeRequired)
            {
                // Runs this same method again on the grid's thread with the same arguments; the
                // return stops the calling thread from touching the grid itself.
                this.dgvDeviceInGroup.Invoke(new Action<int, string>(UpdateGroupGridViewCellsNormalFont), new object[] { RowsIndex, CellName });
                return;
            }

            // The 12-point font is built once and reused. Only the style differs from the alarm version.
            this.dgvDeviceInGroup.Rows[RowsIndex].Cells[CellName].Style.Font = this.groupNormalFont ?? (this.groupNormalFont = new Font(StringResources.Decoder.GetString(928), 12F, FontStyle.Regular));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateGroupGridViewCellsAlarmFont(int RowsIndex, string CellName)
        {
            if (this.dgvDeviceInGroup.InvokeRequired)
            {
                this.dgvDeviceInGroup.Invoke(new Action<int, string>(UpdateGroupGridViewCellsAlarmFont), new object[] { RowsIndex, CellName });
                return;
            }

            this.dgvDeviceInGroup.Rows[RowsIndex].Cells[CellName].Style.Font = this.GroupAlarmFont;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateWarningGridViewCellsAlarmFont()
        {
            // Only row 0 is styled, so an empty grid throws here.
            this.dgvWarning.Rows[0].Cells[StringResources.Decoder.GetString(69256)].Style.Font = this.GroupAlarmFont;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateWarningGridViewCellsAlarmValueFont()
        {
            this.dgvWarning.Rows[0].Cells[StringResources.Decoder.GetString(69290)].Style.Font = this.GroupAlarmFont;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateErrorLogGridView()
        {
            // With 100 rows, row 99 is removed and then a blank row is inserted at index 0,
            // leaving 100 rows with the newest at the top.
            if (this.dgvErrorLog.Rows.Count >= 100)
            {
                this.dgvErrorLog.Rows.RemoveAt(99);
            }

            this.dgvErrorLog.Rows.Insert(0, 1);
        }
    }
}
