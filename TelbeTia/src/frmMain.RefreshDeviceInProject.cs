/*
 * Adds a private, parameterless method to the main form's partial class. Its body has no
 * statements, so calling it returns at once and changes nothing.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics.Contracts;
using System.Xml.Serialization;
using System.Speech;
using System.Speech.Synthesis;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;

namespace TelbeTia
{
    public partial class frmMain : Form
    {        
        /// <summary>
        /// NoInlining stops the JIT from merging this method into its callers, so it keeps its own
        /// stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_DeviceInProject()
        {
        }        
    }
}
