using System;
using System.Data.SQLite;
using System.IO;
using TelbeTia;
using Xunit;

namespace TelbeTia.Tests
{
    public class DataLayerTests
    {
        private static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "telbetia-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        [Fact]
        public void ProjectFileWrittenBySaveIsReadBackByANewProject()
        {
            string file = TempFile("DL-Logger.xml");
            Project project = new Project();
            project.ProjectFilePath = file;
            project.SetSystem("52406", "3");
            project.AddDevice("00:11:22_AA", "127.0.0.1", "255.0.0.0", "127.0.0.254", "G1", "desc", "Hall", "iAir", "1", "502", "", "9600", "None", "8", "One", false, 0);
            project.AddDevice("00:11:22_AA", "127.0.0.2", "255.0.0.0", "127.0.0.254", "G1", "desc", "Unit", "iAir", "2", "502", "", "9600", "None", "8", "One", true, 1);
            project.AddGroup("G1");
            project.Save();

            Project reread = new Project();
            reread.ProjectFilePath = file;
            Assert.Equal("3", reread.GetSystem("52406"));
            Assert.Equal("", reread.GetSystem("unset"));
            Assert.Equal(new[] { "MAC001122AA", "MAC001122AAtGW1" }, reread.GetDeviceMAC());
            Assert.Equal("127.0.0.2", reread.GetDevice("MAC001122AAtGW1", "IP"));
            Assert.Equal(new[] { "G1" }, reread.GetGroup());

            reread.DeleteDevice("00:11:22_AA", true, "2", 1);
            reread.Save();
            Project third = new Project();
            third.ProjectFilePath = file;
            Assert.Equal(1, third.GetDeviceNum());
        }

        [Fact]
        public void LanguageFallsBackToEnglishAndGivesNullForAMissingKey()
        {
            string file = TempFile("Chosen.ini");
            File.WriteAllText(file, "[Report]\nRaw=Rohdaten\n; comment\n[About]\nVersion=\n");
            Language.Initial(file);
            Assert.Equal("Rohdaten", Language.GetValue("Report", "Raw"));
            Assert.Equal("Version", Language.GetValue("About", "Version"));
            Assert.Null(Language.GetValue("Report", "missing"));
        }

        [Fact]
        public void WarningRowIsWrittenToTheWeatherDatabase()
        {
            Directory.CreateDirectory(Path.Combine(App.app.Path, "db"));
            DatabaseWarning dbw = new DatabaseWarning();
            string mac = Guid.NewGuid().ToString("N");
            dbw.AddWarning(mac, new DateTime(2026, 12, 18, 10, 0, 0), "2100", "", "", "", "", "", "", "", "", "", "", "", "", "", "25", "50", "", "CO2 HH");
            dbw.Disconnect();

            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Path.Combine(App.app.Path, "db", "weather.db")))
            {
                connection.Open();
                SQLiteCommand cmd = new SQLiteCommand("SELECT CO2, Temperature, Warning FROM Warnings WHERE MAC = @mac", connection);
                cmd.Parameters.AddWithValue("@mac", mac);
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("2100", reader.GetString(0));
                    Assert.Equal("25", reader.GetString(1));
                    Assert.Equal("CO2 HH", reader.GetString(2));
                }
            }
        }
    }
}
