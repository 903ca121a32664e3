/*
 * Handles the device-scan button, which opens the add-device dialog and then either reloads the
 * device list or switches to the device editing panel, depending on the dialog's result. The file
 * also holds two serial request/response helpers on comPortReadLog. Each one discards unread
 * input, sends a command ended by a carriage return, and gathers replies for a fixed window timed
 * with GetTickCount through the shared t1 and t2 fields. StopScanThreads raises bThreadAbort and
 * aborts the scan, iKAN scan and warning-check threads until each is no longer alive, then lowers
 * the flag. Two small helpers reset the cursor and redo the plot layout.
 */
using TelbeTia.Properties;
using System;
using System.Data.SQLite;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Net.Sockets;
using MySql.Data.MySqlClient;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// An OK result means the device set changed, so scanning threads are stopped before
        /// ReadAllDevice reloads. A Yes result instead brings the device editing panel to the
        /// front.
        /// </summary>
        async void btnDeviceScan_Click(object sender, EventArgs e)
        {
            frmNewDevices frmAdd = new frmNewDevices();

            frmAdd.SetDeviceList(listDevice);
            frmAdd.SetiKANList(listiKAN);
            frmAdd.project = project;
            frmAdd.sLngPath = sLngPath;

            frmAdd.ModuleLimits = ModuleLimits;

            // Once the device count reaches ModuleLimits, the three add buttons are disabled but
            // the dialog still opens. For example, a limit of 8 with 8 devices gives 0.
            if ((ModuleLimits - listDevice.Count) <= 0)
            {
                frmAdd.btEthernet.Enabled = false;
                frmAdd.btCOM.Enabled = false;
                frmAdd.btAddNew.Enabled = false;
            }

            frmAdd.log = log;

            // Only when a language path is set is the dialog passed through Chang_AddDevices, and
            // the instance it returns replaces frmAdd.
            if (sLngPath != "")
            {
                Cursor.Current = Cursors.WaitCursor;
                frmAdd = Chang_AddDevices(sLngPath, frmAdd);
                Cursor.Current = Cursors.Default;
            }

            if (UserLogin) frmAdd.btDeviceMaintenance.Enabled = true;
            else frmAdd.btDeviceMaintenance.Enabled = false;
            frmAdd.ShowDialog(this);

            if (frmAdd.DialogResult == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                btDeviceModify.Enabled = false;
                btDeviceDelete.Enabled = false;
                btDeviceSettingWeb.Enabled = false;

                // dgvproject_bringtofront is held false while threads stop and devices reload. It
                // is restored afterwards only if it was true on entry.
                bool bfgtf = false;
                if (dgvproject_bringtofront)
                {
                    dgvproject_bringtofront = false;
                    bfgtf = true;
                }
                // StopScanThreads loops until the threads end, so it runs on a pool thread and the
                // handler resumes on the UI thread afterwards.
                await Task.Run(() => StopScanThreads()); 

                ReadAllDevice();
                lbGroup.ClearSelected();
                // lbGroup must hold at least one item here, since index 0 is selected right after
                // clearing.
                lbGroup.SelectedIndex = 0;
                if (dgvDeviceInProject.Rows.Count > 0)
                    btDevicetime.Enabled = true;
                else
                    btDevicetime.Enabled = false;

                if (bfgtf)
                    dgvproject_bringtofront = true;

                Cursor.Current = Cursors.Default;
            }

            if (frmAdd.DialogResult == DialogResult.Yes)
            {
                warning_isfroint = false;
                bAlarmPicture = true;

                if (dgvDeviceInProject.Rows.Count > 0) { dgvDeviceInProject.ClearSelection(); btDevicetime.Enabled = true; }
                else btDevicetime.Enabled = false;

                Cursor.Current = Cursors.WaitCursor;

                panel_DeviceEdit.BringToFront();
                dgvproject_bringtofront = true;

                btDeviceModify.Enabled = false;
                btDeviceDelete.Enabled = false;
                btDeviceSettingWeb.Enabled = false;

                Cursor.Current = Cursors.Default;

            }
            // Both result branches fall through to here, so the dialog is disposed whatever the
            // user chose.
            frmAdd.Dispose();
        }

        /// <summary>
        /// Returns all text received within the window, which may be empty, or "Port Close" if the
        /// port is not open. The buffer gets a carriage return appended before WriteLine adds the
        /// port's own line ending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Read100TLogComm(string buffer, int lognum)
        {
            bool bEnding;
            string saReturnMessage = ("");
            if (comPortReadLog.IsOpen)
            {
                // Pending bytes are read and dropped so an earlier reply is not mixed into this
                // command's answer.
                if (comPortReadLog.BytesToRead > 0)
                {
                    string veb = comPortReadLog.ReadExisting();
                }
                bEnding = false;
                comPortReadLog.WriteLine(buffer += ((char)(13)));
                // The wait before polling grows with lognum, 17 ms per log; for example, 60 logs
                // wait 1020 ms. t1 is taken after this sleep, so the 1000 ms window follows it.
                Thread.Sleep(lognum * 17);
                t1 = GetTickCount();
                // The loop ends only when the time runs out, never on a reply terminator, so each
                // call lasts over a second plus the initial sleep.
                while (!bEnding)
                {
                    if (comPortReadLog.BytesToRead > 0)
                    {
                        saReturnMessage += comPortReadLog.ReadExisting();
                    }
                    t2 = GetTickCount();
                    if ((t2 - t1) > 1000)
                    {
                        bEnding = true;
                    }
                }
                return (saReturnMessage);
            }
            else
            {
                return ("Port Close");
            }
        }

        /// <summary>
        /// Works like Read100TLogComm without the log-count sleep. t1 is taken before the write, so
        /// the 1000 ms window also covers sending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string sendCommandToCOMRL(string buffer)
        {
            bool bEnding;
            string saReturnMessage = ("");
            if (comPortReadLog.IsOpen)
            {
                if (comPortReadLog.BytesToRead > 0)
                {
                    string veb = comPortReadLog.ReadExisting();
                }
                bEnding = false;
                t1 = GetTickCount();
                comPortReadLog.WriteLine(buffer += ((char)(13)));
                while (!bEnding)
                {
                    if (comPortReadLog.BytesToRead > 0)
                    {
                        saReturnMessage += comPortReadLog.ReadExisting();
                    }
                    t2 = GetTickCount();
                    if ((t2 - t1) > 1000)
                    {
                        bEnding = true;
                    }
                }
                return (saReturnMessage);
            }
            else
            {
                return ("Port Close");
            }
        }

        /// <summary>
        /// bThreadAbort is raised first so that threads checking it can leave on their own while
        /// Abort is retried every 100 ms.
        /// </summary>
        private void StopScanThreads()
        {
            bThreadAbort = true;
            if (threadScan != null)
            {
                while (threadScan.IsAlive)
                {
                    try
                    {
                        bThreadAbort = true;
                        threadScan.Abort();
                        Thread.Sleep(100);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            if (threadScaniKAN != null)
            {
                // Unlike the other two threads, the aborts here have no try block and no pause
                // between attempts.
                while (threadScaniKAN.IsAlive)
                    threadScaniKAN.Abort();
            }
            if (ThreadWarningCheck != null)
            {
                while (ThreadWarningCheck.IsAlive)
                {
                    try
                    {
                        ThreadWarningCheck.Abort();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // The flag is lowered only after every non-null thread above has stopped running.
            bThreadAbort = false;
        }

        private void ResetCursor()
        {
            // Sets the form's own cursor, unlike the Cursor.Current changes made in the scan
            // handler.
            this.Cursor = Cursors.Default;
        }

        private void RefreshPlotLayout()
        {
            // Delegates all resizing and positioning of the plot to change_plot_SizeLocation.
            change_plot_SizeLocation();
        }
    }
}
