/*
 * Handles the plot-selection dialog and the periodic reset of the high-high alarm counters. The
 * plot button opens a dialog seeded with the shared plot_check table. On OK, the button copies
 * each sensor's Y/N flag from project into row 1 of that table, re-lays out the plots and turns
 * tracking back on. ClearCountTimerStart builds a repeating System.Timers.Timer whose Elapsed
 * handler zeroes every counter. The isClearTimerRunnung flag keeps ClearCountTimerStart and
 * ClearCountTimerStop in step, so a restart first stops and disposes the previous timer.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Timers;
using System.Threading;
using System.Speech.Synthesis;
using Timer = System.Timers.Timer;
using System.Windows;


namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region Control Events

        /// <summary>
        /// Button handler that opens frmPlotCheck with the current project and language path, and
        /// applies the project's plot flags only if the user confirms with OK.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btSelectPlot_Click(object sender, EventArgs e)
        {
            frmPlotCheck dlg = new frmPlotCheck();
            dlg.project = project;
            dlg.sLngPath = this.sLngPath;
            // Chang_PlotCheck runs only when a language path is set, under a wait cursor. Its
            // return value replaces dlg, so the dialog shown may be the instance that method
            // returns.
            if (this.sLngPath != "")
            {
                Cursor.Current = Cursors.WaitCursor;
                dlg = Chang_PlotCheck(this.sLngPath, dlg);
                Cursor.Current = Cursors.Default;
            }
            // The dialog receives the same plot_check array the form uses, not a separate copy of
            // the flags.
            dlg.PlotMembers = plot_check;
            dlg.ShowDialog(this);
            if (dlg.DialogResult == DialogResult.OK)
            {
                // Each sensor key maps to a fixed column in row 1, and the columns do not follow
                // the key order: O2 goes to column 3 while CO2 goes to 2, and PM2.5 to 7, TVOC to
                // 8, PM10 to 9. A result other than "Y" or "N" leaves that cell as it was.
                string t2 = project.GetPlot("Temp");
                if (t2 == "Y") plot_check[1, 0] = "Y";
                if (t2 == "N") plot_check[1, 0] = "N";
                t2 = project.GetPlot("Hum");
                if (t2 == "Y") plot_check[1, 1] = "Y";
                if (t2 == "N") plot_check[1, 1] = "N";
                t2 = project.GetPlot("O2");
                if (t2 == "Y") plot_check[1, 3] = "Y";
                if (t2 == "N") plot_check[1, 3] = "N";
                t2 = project.GetPlot("CO2");
                if (t2 == "Y") plot_check[1, 2] = "Y";
                if (t2 == "N") plot_check[1, 2] = "N";
                t2 = project.GetPlot("CO");
                if (t2 == "Y") plot_check[1, 4] = "Y";
                if (t2 == "N") plot_check[1, 4] = "N";
                t2 = project.GetPlot("CH2O");
                if (t2 == "Y") plot_check[1, 5] = "Y";
                if (t2 == "N") plot_check[1, 5] = "N";
                t2 = project.GetPlot("PM2.5");
                if (t2 == "Y") plot_check[1, 7] = "Y";
                if (t2 == "N") plot_check[1, 7] = "N";
                t2 = project.GetPlot("PM10");
                if (t2 == "Y") plot_check[1, 9] = "Y";
                if (t2 == "N") plot_check[1, 9] = "N";
                t2 = project.GetPlot("TVOC");
                if (t2 == "Y") plot_check[1, 8] = "Y";
                if (t2 == "N") plot_check[1, 8] = "N";
                t2 = project.GetPlot("NH3");
                if (t2 == "Y") plot_check[1, 6] = "Y";
                if (t2 == "N") plot_check[1, 6] = "N";
                t2 = project.GetPlot("H2S");
                if (t2 == "Y") plot_check[1, 10] = "Y";
                if (t2 == "N") plot_check[1, 10] = "N";
                t2 = project.GetPlot("WS");
                if (t2 == "Y") plot_check[1, 11] = "Y";
                if (t2 == "N") plot_check[1, 11] = "N";
                t2 = project.GetPlot("WD");
                if (t2 == "Y") plot_check[1, 12] = "Y";
                if (t2 == "N") plot_check[1, 12] = "N";
                t2 = project.GetPlot("AP");
                if (t2 == "Y") plot_check[1, 13] = "Y";
                if (t2 == "N") plot_check[1, 13] = "N";
                t2 = project.GetPlot("ILL");
                if (t2 == "Y") plot_check[1, 14] = "Y";
                if (t2 == "N") plot_check[1, 14] = "N";
                t2 = project.GetPlot("SeaLevel");
                if (t2 == "Y") plot_check[1, 15] = "Y";
                if (t2 == "N") plot_check[1, 15] = "N";
                t2 = project.GetPlot("PreInt");
                if (t2 == "Y") plot_check[1, 16] = "Y";
                if (t2 == "N") plot_check[1, 16] = "N";
                // Sizes are recomputed only after all seventeen flags are written, so the layout
                // sees the final selection; then tracking is re-enabled on the first X axis of
                // every plot.
                change_plot_SizeLocation();
                for (int ki = 0; ki < plots_All.Count(); ki++)
                {
                    plots_All[ki].XAxes[0].Tracking.Enabled = true;
                }

            }
            // Reached for every dialog result, so the dialog is disposed whether or not OK was
            // pressed.
            dlg.Dispose();
        }

        #endregion

        #region Publics
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timerWarning_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Elapsed handler that runs WarningCheck once per timer interval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WarningTimer_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            WarningCheck();
        }

        /// <summary>
        /// Handler with the EventArgs signature. It zeroes the same sixteen counters as
        /// Timer_ToClearAlarmCount_Tick and logs the time of the reset to the console.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer_ClearAlarmCount_Tick(object sender, EventArgs e)
        {
            bHighHighAlarmCount_T = 0;
            bHighHighAlarmCount_H = 0;
            bHighHighAlarmCount_CO = 0;
            bHighHighAlarmCount_CO2 = 0;
            bHighHighAlarmCount_O2 = 0;
            bHighHighAlarmCount_H2S = 0;
            bHighHighAlarmCount_TVOC = 0;
            bHighHighAlarmCount_NH3 = 0;
            bHighHighAlarmCount_PM = 0;
            bHighHighAlarmCount_HCHO = 0;
            bHighHighAlarmCount_AP = 0;
            bHighHighAlarmCount_PreInt = 0;
            bHighHighAlarmCount_WS = 0;
            bHighHighAlarmCount_WD = 0;
            bHighHighAlarmCount_Ill = 0;
            bHighHighAlarmCount_SeaLevel = 0;
            Console.WriteLine("AlarmCount Clear:" + System.DateTime.Now.ToString());
        }

        /// <summary>
        /// Elapsed handler of the timer built in ClearCountTimerStart. No SynchronizingObject is
        /// set on that timer, so it runs on a thread-pool thread; any exception is written to the
        /// console instead of leaving the handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Timer_ToClearAlarmCount_Tick(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                bHighHighAlarmCount_T = 0;
                bHighHighAlarmCount_H = 0;
                bHighHighAlarmCount_CO = 0;
                bHighHighAlarmCount_CO2 = 0;
                bHighHighAlarmCount_O2 = 0;
                bHighHighAlarmCount_H2S = 0;
                bHighHighAlarmCount_TVOC = 0;
                bHighHighAlarmCount_NH3 = 0;
                bHighHighAlarmCount_PM = 0;
                bHighHighAlarmCount_HCHO = 0;
                bHighHighAlarmCount_AP = 0;
                bHighHighAlarmCount_PreInt = 0;
                bHighHighAlarmCount_WS = 0;
                bHighHighAlarmCount_WD = 0;
                bHighHighAlarmCount_Ill = 0;
                bHighHighAlarmCount_SeaLevel = 0;
            }
            catch (Exception er)
            {
                System.Console.WriteLine("Timer_ToClearAlarmCount_Tick Problem:" + er.ToString());
            }
        }

        /// <summary>
        /// Starts a fresh repeating reset timer. Calling it while one is running restarts the
        /// interval count from zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearCountTimerStart()
        {
            // A running timer is stopped before a new one is created so two timers never reset the
            // counters side by side; the old instance is then unhooked and disposed.
            if (isClearTimerRunnung)
            {
                ClearCountTimerStop();
            }
            if (Timer_ToClearAlarmCount != null)
            {
                // Unhooking before Dispose keeps the old instance from calling the handler
                // alongside the new timer.
                Timer_ToClearAlarmCount.Elapsed -= new System.Timers.ElapsedEventHandler(Timer_ToClearAlarmCount_Tick);
                Timer_ToClearAlarmCount.Dispose();
            }
            // Create a timer with the alarm trigger interval.
            Timer_ToClearAlarmCount = new System.Timers.Timer(iAlarmTriggerTime * 1000);
            // Hook up the Elapsed event for the timer. 
            Timer_ToClearAlarmCount.Elapsed += new System.Timers.ElapsedEventHandler(Timer_ToClearAlarmCount_Tick);
            // With AutoReset on, the counters are cleared again every interval until
            // ClearCountTimerStop is called. For example, iAlarmTriggerTime = 30 gives a 30000 ms
            // interval; a value of 0 or less makes the Timer constructor throw ArgumentException.
            Timer_ToClearAlarmCount.AutoReset = true;
            Timer_ToClearAlarmCount.Start();
            // This flag tells the next start and stop calls whether Timer_ToClearAlarmCount is
            // live.
            isClearTimerRunnung = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearCountTimerStop()
        {
            if (isClearTimerRunnung)
            {
                // The timer is stopped but kept, so the next ClearCountTimerStart can still unhook
                // and dispose it.
                Timer_ToClearAlarmCount.Stop();
                isClearTimerRunnung = false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearCountTimerRestart()
        {
        }
        #endregion
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void plots_MouseDown(object sender, MouseEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void plots_MouseUp(object sender, MouseEventArgs e)
        {
        }
    }
}
