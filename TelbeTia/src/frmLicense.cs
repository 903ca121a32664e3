/*
 * Shows a license dialog. On load it fills in the machine ID from the native library, the stored
 * license text from the project, and status labels from the LicenseEnable and ModuleLimits fields.
 * Registering sends the entered text to the native library, saves it to the project, and updates
 * the labels from the returned code. The request button starts the program registered for opening
 * HTML files, passing a message chosen by the project's language file. The caller must assign
 * project before the form is shown, because Load and both buttons use it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;

namespace TelbeTia
{
    public partial class frmLicense : Form
    {
        public Project project;
        public string sLngPath;
        public bool LicenseEnable; //No:false, Yes:true
        public int ModuleLimits;
        /// <summary>
        /// Opened when the form is created. The default value of this registry key holds the
        /// command line for opening HTML files, which btGetLicense_Click trims to an executable
        /// path.
        /// </summary>
        Microsoft.Win32.RegistryKey urlkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"htmlfile\shell\open\command", false);
        #region
        [DllImport("iairu.dll", EntryPoint = "GetPCIDCode")]
        private static extern UInt32 GetPCIDCode(byte[] byteArray);

        [DllImport("iairu.dll", EntryPoint = "SetLicenseCode")]
        private static extern UInt32 SetLicenseCode(byte[] byteArray);


        #endregion

        public frmLicense()
        {
            InitializeComponent();

        }


        private void frmLicensecs_Load(object sender, EventArgs e)
        {
            lbLicenseIsEnbale.Text = "";
            // The status labels show the fields set by the caller; Load itself does not pass the
            // stored license to SetLicenseCode.
            tbPCID.Text = GetPCIDCode();
            string s = project.GetLicense("License");
            tbLicense.Text = s;
            if (LicenseEnable == true)
            {
                lbLicenseIsEnbale.Text = Language.GetValue("License", "Enable");

                lbLicenseIsEnbale.BackColor = Color.LightGreen;

                lbModuleLimit2.Text = ModuleLimits.ToString();
                lbMySQLEnalbe2.Text = Language.GetValue("License", "Yes");
            }
            else
            {
                lbLicenseIsEnbale.Text = Language.GetValue("License", "Disable");
                lbLicenseIsEnbale.BackColor = Color.LightYellow;

                lbModuleLimit2.Text = ModuleLimits.ToString();
                lbMySQLEnalbe2.Text = Language.GetValue("License", "No");
            }
        }

      

        /// <summary>
        /// Asks the native library to fill a six-byte buffer and returns it as ASCII text. Any
        /// exception yields an empty string.
        /// </summary>
        public static string GetPCIDCode()
        {
            string s = "";

            try
            {
                byte[] buf = new byte[6];
                GetPCIDCode(buf);

                s = Encoding.ASCII.GetString(buf, 0, buf.Length);
            }
            catch (Exception)
            {
            }
            return s;
        }

        /// <summary>
        /// Only text whose ASCII encoding is exactly 10 bytes reaches the native call. For example,
        /// "ABC" returns 0 at once, which the register handler shows as disabled.
        /// </summary>
        public static uint SetLicenseCode(string s)
        {
            uint ret = 0;
            byte[] buf = Encoding.ASCII.GetBytes(s);
            if (buf.Length != 10) return ret;

            ret = SetLicenseCode(buf);
            return ret;
        }

        private void btRegisterLicense_Click(object sender, EventArgs e)
        {
            uint ret = SetLicenseCode(tbLicense.Text);
            // A return of 0x40 is the only result shown as enabled. The entered text is saved to
            // the project in both branches.
            if (ret == 0x40)
            {
                project.SetLicense("License", tbLicense.Text);
                project.Save();

                lbLicenseIsEnbale.Text = Language.GetValue("License", "Enable");
                lbLicenseIsEnbale.BackColor = Color.LightGreen;

                lbModuleLimit2.Text = "Unlimited";

                lbMySQLEnalbe2.Text = Language.GetValue("License", "Yes");
            }
            else
            {
                project.SetLicense("License", tbLicense.Text);
                project.Save();

                lbLicenseIsEnbale.Text = Language.GetValue("License", "Disable");
                lbLicenseIsEnbale.BackColor = Color.LightYellow;

                lbModuleLimit2.Text = "50";
                lbMySQLEnalbe2.Text = Language.GetValue("License", "No");
            }
        }

        private void btGetLicense_Click(object sender, EventArgs e)
        {
            string Lang2 = project.GetSystem("Language");
            string mail = "";
            if (!File.Exists(Lang2))
                Lang2 = "eng";
            else
                Lang2 = Lang2.Remove(0, App.app.Path.Length).Replace(".lng", "");
            switch (Lang2)
            {
                case "eng": mail = "Please fill also your name and email address so we can complete your license registration."; break;
                case "chs": mail = "Please fill also your name and chinese address so we can complete your license registration."; break;
                default: mail = "Please fill also your name and email address so we can complete your license registration."; break;
            }
            // Quotes are removed and the command is lowercased. If the result does not end in
            // "exe", it is cut to end just past the last "exe".
            string path = urlkey.GetValue(null).ToString().ToLower().Replace("\"", "");




            if (!path.EndsWith("exe"))
            {
                path = path.Substring(0, path.LastIndexOf("exe") + 4);
            }


            try
            {                
                // If the process cannot be started, a localized error message is shown instead.
                System.Diagnostics.Process.Start(path,
                             mail);
            }
            catch (Exception)
            {
                MessageBox.Show(Language.GetValue("MessageStr", "Dlg_noEmailErr"), "CYREZO");
            }

        }


    }
}
