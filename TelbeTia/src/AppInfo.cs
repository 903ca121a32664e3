using System;
using System.IO;
using System.Reflection;

namespace TelbeTia
{
    /// <summary>
    /// The program's own name, version and copyright, read from the assembly's attributes
    /// (Properties/AssemblyInfo.cs); the build date is the assembly file's write date.
    /// </summary>
    static class AppInfo
    {
        private static readonly Assembly assembly = typeof(AppInfo).Assembly;

        public static string AssemblyTitle { get { return Attribute<AssemblyTitleAttribute>()?.Title ?? ""; } }

        public static string AssemblyProduct { get { return Attribute<AssemblyProductAttribute>()?.Product ?? ""; } }

        public static string AssemblyCopyright { get { return Attribute<AssemblyCopyrightAttribute>()?.Copyright ?? ""; } }

        public static string AssemblyVersion { get { return assembly.GetName().Version.ToString(); } }

        public static string AssemblyBuildDate { get { return File.GetLastWriteTime(assembly.Location).ToString("yyyy/MM/dd"); } }

        private static T Attribute<T>() where T : Attribute
        {
            return (T)System.Attribute.GetCustomAttribute(assembly, typeof(T));
        }
    }
}
