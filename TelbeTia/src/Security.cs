using System;
using System.Security.Cryptography;
using System.Text;

namespace TelbeTia
{
    /// <summary>
    /// The administrator password, kept as a SHA-256 hash under Project/System/Password of the
    /// project file. No password stored reads as the empty one, so until one is set an empty entry
    /// logs in; without that nobody could reach frmUser's panel that sets the first password.
    /// </summary>
    static class Security
    {
        /// <summary>
        /// The project that keeps the password: frmUser hands in the one it edits and saves. Until
        /// then the program's project file is opened on its own.
        /// </summary>
        public static Project project;

        static Project P { get { return project ?? (project = new Project { ProjectFilePath = App.app.Path + "\\DL-Logger.xml" }); } }

        static string Hash(string password)
        {
            if (string.IsNullOrEmpty(password)) return "";
            return BitConverter.ToString(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(password))).Replace("-", "");
        }

        public static bool CheckPassword(string password)
        {
            return P.GetSystem("Password") == Hash(password);
        }

        /// <summary>Changes the password in the project; the caller saves the project.</summary>
        public static void SetPassword(string password)
        {
            P.SetSystem("Password", Hash(password));
        }
    }
}
