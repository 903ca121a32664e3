using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("TelbeTia")]
[assembly: AssemblyDescription("Air-quality and climate sensor monitor")]
[assembly: AssemblyProduct("TelbeTia")]
[assembly: AssemblyCopyright("Copyright © TelbeTia")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("TelbeTia.Tests")]
