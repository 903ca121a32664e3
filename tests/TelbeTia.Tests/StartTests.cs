using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TelbeTia.Tests
{
    // The start: frmMain starts as Program starts it, on a project file with two modules.
    public class StartTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        // Calls a (non-public) method by name, choosing the overload by the number of arguments.
        internal static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(Any).Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        // Pumps the UI until done holds or the time is up; returns done().
        internal static bool Wait(System.Func<bool> done, int seconds = 15)
        {
            for (System.DateTime end = System.DateTime.Now.AddSeconds(seconds); !done() && System.DateTime.Now < end; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            return done();
        }

        // Puts the sample project file where the program reads it, then runs Load and Shown.
        internal static frmMain Start(string projectFile = "data/DL-Logger.xml")
        {
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(StartTests).Assembly.Location), projectFile), App.app.Path + "DL-Logger.xml", true);
            // Each start opens Log\DataLog_<second>.txt, so two starts may not share a second.
            System.Threading.Thread.Sleep(1001 - System.DateTime.Now.Millisecond);
            var form = new frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void MainWindowShowsTheProjectsDevicesAndToolbar()
        {
            frmMain form = Start();
            try
            {
                var grid = Field<DataGridView>(form, "dgvDeviceInProject");
                Assert.Equal(new object[] { "127.0.0.1", "127.0.0.2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvcEditIP"].Value));
                Assert.Same(form, Field<ToolStrip>(form, "x").FindForm());
                Assert.Equal(new[] { "ALL", "Lab" }, Field<ListBox>(form, "lbGroup").Items.Cast<string>());
            }
            finally { form.Dispose(); }
        }
    }
}
