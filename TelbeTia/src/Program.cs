/*
 * Starts the Windows Forms application after calling a loader's initialization, and shows the main
 * form only when no other process with the same name runs on this machine.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace TelbeTia
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            ProtectionRuntime.Loader.Initialize();
            // Only one instance at a time
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            // The returned list includes this process, so a count above one means another copy is
            // already running.
            if (System.Diagnostics.Process.GetProcessesByName(currentProcess.ProcessName, currentProcess.MachineName).Length > 1)
            {
                // Main then returns without starting a message loop, so this copy exits.
                MessageBox.Show(StringResources.StringTable.GetString(174830));
            }
            else
            {
                Application.Run(new frmMain());
            }
            
        }

    }
}
