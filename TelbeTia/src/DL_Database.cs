/*
 * Keeps one SQLite database file per logging device and writes that device's sensor readings into
 * it. The constructor builds the file name from the device address, adding the slave number behind
 * a gateway. It opens the shared connection and creates the device's table with a column layout
 * picked from the device name. Each AddData_* method then inserts one reading row through that
 * same connection, binding one value per measurement. GetRecordLast and UpdateQueryTime read
 * timestamps back, and UpdateQueryTime writes them into the shared Project object and saves it.
 * BeginTransaction must run before Commit or Rollback, which act on the transaction it stores; the
 * ...Old methods use separate OleDb command, reader and connection fields instead.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace TelbeTia
{
    /// <summary>
    /// An instance is tied to one device. The SQLite connection, the table created on it and the
    /// stored transaction all belong to that device's file. Disconnect ends the instance's use of
    /// the file.
    /// </summary>
    class DL_Database
    {
        /// <summary>
        /// OleDb connection touched only by UpdateQueryTimeOld, which closes it on its fallback
        /// path.
        /// </summary>
        OleDbConnection conn;
        /// <summary>
        /// Shared OleDb command used by the Old methods. Each one overwrites CommandText before
        /// executing, so two Old calls cannot be interleaved on one instance.
        /// </summary>
        private OleDbCommand cmd;
        /// <summary>
        /// Holds the open OleDb reader between ExecuteReader and Close inside the Old methods. Only
        /// one reader can be open at a time.
        /// </summary>
        private OleDbDataReader reader;
        /// <summary>
        /// The SQLite connection behind every insert and query except the Old methods. It stays
        /// null when the constructor returns early with checkUpdate false, so IsOpen reports false
        /// and those methods have no connection to run on.
        /// </summary>
        private SQLiteConnection connection;
        /// <summary>
        /// Assigned only when checkUpdate is true; left null otherwise.
        /// </summary>
        private string DevName;
        /// <summary>
        /// The caller must assign this before UpdateQueryTime or UpdateQueryTimeOld runs. Both
        /// write start and end times into it and call Save.
        /// </summary>
        public Project project;
        /// <summary>
        /// Set by BeginTransaction. Commit and Rollback dereference it, so calling either before
        /// any BeginTransaction throws NullReferenceException.
        /// </summary>
        private System.Data.Common.DbTransaction dbTransaction;
        /// <summary>
        /// Set first in the constructor, even when checkUpdate is false. This lets UpdateQueryTime
        /// log errors on an instance that opened nothing.
        /// </summary>
        public StreamWriter log;

        /// <summary>
        /// The JIT will not inline this constructor. With checkUpdate false it only stores log and
        /// returns, with no file, connection or table. Otherwise it opens the mac-named file and
        /// creates the table. A failure there is shown and logged rather than thrown, so
        /// construction succeeds either way and callers should check IsOpen. The log write before
        /// the try throws out of the constructor if log is null and checkUpdate is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DL_Database(string mac, string devName, bool checkUpdate, byte slaveID, bool tgw, StreamWriter log)
        {
            this.log = log;
            if (!checkUpdate)
                return;
            this.DevName = devName;
            // Appending the slave ID in decimal gives each slave behind one mac its own name. For
            // example, mac "0A1B" with slaveID 7 becomes "0A1B7", and with slaveID 12 becomes
            // "0A1B12". That string then names both the database file and the table created in it.
            if (tgw)
                mac += Convert.ToString(slaveID);
            // The file sits in the data folder under the application path, one file per (possibly
            // slave-suffixed) mac.
            string name = App.app.Path + "\\data\\" + mac + ".db";
            string connectionstring = string.Format("", name);
            log.WriteLine("新增資料庫 : Device(" + devName + ") Mac : " + mac + ";");
            try
            {
                // Open runs inside the try. If the file cannot be opened, control lands in the
                // catch below with connection assigned but not open, and IsOpen then reports
                // false.
                connection = new SQLiteConnection(connectionstring);
                this.connection.Open();
                // Only the first matching branch runs, so at most one table is created per
                // construction. Most checks are substring tests; two are exact comparisons. Branch
                // order matters whenever a device name would match more than one test. A name that
                // matches none leaves the database open with no table created here.
                if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName == "")
                    CreateTable(mac, devName, "", log);
                else if (devName == "")
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1 || devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
                else if (devName.IndexOf("") > -1)
                    CreateTable(mac, devName, "", log);
            }
            catch (Exception ex)
            {
                // A failure while opening or creating the table goes to a message box shown with
                // DefaultDesktopOnly, so it appears on the active desktop without an owner window.
                // It is then written to the log and execution carries on. The instance may
                // therefore hold an open connection whose table was never created.
                MessageBox.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                log.WriteLine(ex.ToString());
            }
            log.WriteLine("");
        }

        /// <summary>
        /// The statement is the opening bracket plus mac followed directly by columns, so the
        /// column text has to close the bracketed name and supply the column definitions. IF NOT
        /// EXISTS makes a rerun for a known device do nothing. It also means a changed column
        /// layout never reaches a table already on disk. The success line is logged only after
        /// ExecuteNonQuery returns; any error propagates to the constructor's catch.
        /// </summary>
        private void CreateTable(string mac, string devName, string columns, StreamWriter log)
        {
            string text = "CREATE TABLE IF NOT EXISTS [" + mac + columns;
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.ExecuteNonQuery();
            }
            log.WriteLine(devName + ") Mac : " + mac + "新增資料表成功.");
        }

        // False when the constructor's open failed (or it opened nothing).
        public bool IsOpen => connection != null && connection.State == System.Data.ConnectionState.Open;

        /// <summary>
        /// Closes and disposes the shared SQLite connection, swallowing any exception. That
        /// includes the NullReferenceException raised when the constructor opened nothing, so the
        /// call returns quietly either way.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                this.connection.Close();
                this.connection.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The column list names five columns, and five values are bound in that same order. The
        /// statement text goes to the supplied log before the insert runs. Apart from dt, every
        /// value is passed as the string given, with no numeric conversion here.
        /// </summary>
        public void AddData(string table, DateTime dt, string co2, string humidity, string temp, string dewpoint, StreamWriter log)
        {
            string text = "INSERT INTO [" + table + "](Time,CO2,Humidity,Temperature,Dewpoint) VALUES";
            log.WriteLine(text);
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", co2);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each AddData_* method follows the same steps. It builds the INSERT text around the
        /// bracketed table name, creates a fresh SQLiteCommand on the shared connection, adds one
        /// parameter per value, executes once and disposes the command. table must name a table
        /// that exists in this file. Errors propagate to the caller. This one binds four values in
        /// argument order.
        /// </summary>
        public void AddData_DL100(string table, DateTime dt, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds five values: dt, co, humidity, temp, dewpoint, in argument order.
        /// </summary>
        public void AddData_DL301(string table, DateTime dt, string co, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", co);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds six values: dt, co, co2, humidity, temp, dewpoint, in argument order.
        /// </summary>
        public void AddData_DL303(string table, DateTime dt, string co, string co2, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", co);
                command.Parameters.AddWithValue("", co2);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// dt is the last argument but is bound first, ahead of humidity and temp, so the binding
        /// order is not the signature order.
        /// </summary>
        public void AddData_DL100485(string table, string humidity, string temp, DateTime dt)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same body as AddData_DL100485: three values with dt bound first even though it comes
        /// last in the arguments.
        /// </summary>
        public void AddData_DL100T485(string table, string humidity, string temp, DateTime dt)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The column list names thirteen columns, and thirteen values are bound. The binding order
        /// differs from the column order: the eight particle values follow pm, and humidity, temp
        /// and dewpoint come last. Any change to the column list or the binding list needs checking
        /// against the other.
        /// </summary>
        public void AddData_DL1020(string table, DateTime dt, string pm, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "](Time,PM,Humidity,Temperature,Dewpoint,PM1,PM10,PC03,PC05,PC1,PC25,PC5,PC75) VALUES";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", pm1);
                command.Parameters.AddWithValue("", pm10);
                command.Parameters.AddWithValue("", pc03);
                command.Parameters.AddWithValue("", pc05);
                command.Parameters.AddWithValue("", pc1);
                command.Parameters.AddWithValue("", pc25);
                command.Parameters.AddWithValue("", pc5);
                command.Parameters.AddWithValue("", pc75);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds fourteen values. After dt, co2 and pm come the eight particle values, then
        /// humidity, temp and dewpoint. That moves the last three ahead of their position in the
        /// argument list.
        /// </summary>
        public void AddData_DL1022(string table, DateTime dt, string co2, string pm, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", co2);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", pm1);
                command.Parameters.AddWithValue("", pm10);
                command.Parameters.AddWithValue("", pc03);
                command.Parameters.AddWithValue("", pc05);
                command.Parameters.AddWithValue("", pc1);
                command.Parameters.AddWithValue("", pc25);
                command.Parameters.AddWithValue("", pc5);
                command.Parameters.AddWithValue("", pc75);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds fifteen values. co is bound before pm although the arguments give pm first. The
        /// eight particle values precede humidity, temp and dewpoint.
        /// </summary>
        public void AddData_DL1023(string table, DateTime dt, string co2, string pm, string co, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", co2);
                command.Parameters.AddWithValue("", co);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", pm1);
                command.Parameters.AddWithValue("", pm10);
                command.Parameters.AddWithValue("", pc03);
                command.Parameters.AddWithValue("", pc05);
                command.Parameters.AddWithValue("", pc1);
                command.Parameters.AddWithValue("", pc25);
                command.Parameters.AddWithValue("", pc5);
                command.Parameters.AddWithValue("", pc75);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds fourteen values in the same shape as AddData_DL1022, with nh3 in the slot where
        /// that method binds co2.
        /// </summary>
        public void AddData_DL1025(string table, DateTime dt, string nh3, string pm, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", nh3);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", pm1);
                command.Parameters.AddWithValue("", pm10);
                command.Parameters.AddWithValue("", pc03);
                command.Parameters.AddWithValue("", pc05);
                command.Parameters.AddWithValue("", pc1);
                command.Parameters.AddWithValue("", pc25);
                command.Parameters.AddWithValue("", pc5);
                command.Parameters.AddWithValue("", pc75);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds sixteen values: dt, co2, pm, co, tvoc, the eight particle values, then humidity,
        /// temp and dewpoint. Like AddData, it writes the statement text to the supplied log before
        /// executing.
        /// </summary>
        public void AddData_DL1038(string table, DateTime dt, string co2, string pm, string co, string tvoc, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75, StreamWriter log)
        {
            string text = "INSERT INTO [" + table + "";
            log.WriteLine(text);
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", co2);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", co);
                command.Parameters.AddWithValue("", tvoc);
                command.Parameters.AddWithValue("", pm1);
                command.Parameters.AddWithValue("", pm10);
                command.Parameters.AddWithValue("", pc03);
                command.Parameters.AddWithValue("", pc05);
                command.Parameters.AddWithValue("", pc1);
                command.Parameters.AddWithValue("", pc25);
                command.Parameters.AddWithValue("", pc5);
                command.Parameters.AddWithValue("", pc75);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The smallest reading: dt, humidity and temp, three values in argument order.
        /// </summary>
        public void AddData_DL101(string table, DateTime dt, string humidity, string temp)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds five values: dt, o2, humidity, temp, dewpoint, in argument order.
        /// </summary>
        public void AddData_DL1050(string table, DateTime dt, string o2, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", o2);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// illuminance is the last argument but is bound second, right after dt, so the binding
        /// order departs from the signature.
        /// </summary>
        public void AddData_DL110(string table, DateTime dt, string humidity, string temp, string dewpoint, string illuminance)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", illuminance);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds only dt and illuminance.
        /// </summary>
        public void AddData_DL120(string table, DateTime dt, string illuminance)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", illuminance);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// pm is bound before co2 although the arguments give co2 first; six values in all.
        /// </summary>
        public void AddData_CL212(string table, DateTime dt, string co2, string pm, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", co2);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds five values: dt, pm, humidity, temp, dewpoint, in argument order.
        /// </summary>
        public void AddData_CL210(string table, DateTime dt, string pm, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Like AddData_CL212, pm is bound ahead of the gas value, here co; six values in all.
        /// </summary>
        public void AddData_CL211(string table, DateTime dt, string co, string pm, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", co);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Seven values. The three gas/particle readings are bound as pm, co, co2, reversing the
        /// argument order co2, pm, co.
        /// </summary>
        public void AddData_CL213(string table, DateTime dt, string co2, string pm, string co, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", co);
                command.Parameters.AddWithValue("", co2);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds seventeen values in argument order. tempF and dewpointF are bound right after temp
        /// and dewpoint respectively. The catch rethrows with a bare throw, so the caller gets the
        /// original exception and stack trace.
        /// </summary>
        public void AddData_CL223(string table, DateTime dt, string co2, string pm, string co, string humidity, string temp, string tempF, string dewpoint, string dewpointF, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "";
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(text, connection))
                {
                    command.Parameters.AddWithValue("", dt);
                    command.Parameters.AddWithValue("", co2);
                    command.Parameters.AddWithValue("", pm);
                    command.Parameters.AddWithValue("", co);
                    command.Parameters.AddWithValue("", humidity);
                    command.Parameters.AddWithValue("", temp);
                    command.Parameters.AddWithValue("", tempF);
                    command.Parameters.AddWithValue("", dewpoint);
                    command.Parameters.AddWithValue("", dewpointF);
                    command.Parameters.AddWithValue("", pm1);
                    command.Parameters.AddWithValue("", pm10);
                    command.Parameters.AddWithValue("", pc03);
                    command.Parameters.AddWithValue("", pc05);
                    command.Parameters.AddWithValue("", pc1);
                    command.Parameters.AddWithValue("", pc25);
                    command.Parameters.AddWithValue("", pc5);
                    command.Parameters.AddWithValue("", pc75);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Seventeen values in argument order: dt, hcho, tvoc, pm, the four temperature and
        /// humidity values, then the eight particle values. Errors are rethrown unchanged.
        /// </summary>
        public void AddData_CL224(string table, DateTime dt, string hcho, string tvoc, string pm, string humidity, string temp, string tempF, string dewpoint, string dewpointF, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "";
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(text, connection))
                {
                    command.Parameters.AddWithValue("", dt);
                    command.Parameters.AddWithValue("", hcho);
                    command.Parameters.AddWithValue("", tvoc);
                    command.Parameters.AddWithValue("", pm);
                    command.Parameters.AddWithValue("", humidity);
                    command.Parameters.AddWithValue("", temp);
                    command.Parameters.AddWithValue("", tempF);
                    command.Parameters.AddWithValue("", dewpoint);
                    command.Parameters.AddWithValue("", dewpointF);
                    command.Parameters.AddWithValue("", pm1);
                    command.Parameters.AddWithValue("", pm10);
                    command.Parameters.AddWithValue("", pc03);
                    command.Parameters.AddWithValue("", pc05);
                    command.Parameters.AddWithValue("", pc1);
                    command.Parameters.AddWithValue("", pc25);
                    command.Parameters.AddWithValue("", pc5);
                    command.Parameters.AddWithValue("", pc75);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The widest CL insert: nineteen values in argument order. Errors are rethrown unchanged
        /// to the caller.
        /// </summary>
        public void AddData_CL229(string table, DateTime dt, string hcho, string tvoc, string co2, string pm, string co, string humidity, string temp, string tempF, string dewpoint, string dewpointF, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "";
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(text, connection))
                {
                    command.Parameters.AddWithValue("", dt);
                    command.Parameters.AddWithValue("", hcho);
                    command.Parameters.AddWithValue("", tvoc);
                    command.Parameters.AddWithValue("", co2);
                    command.Parameters.AddWithValue("", pm);
                    command.Parameters.AddWithValue("", co);
                    command.Parameters.AddWithValue("", humidity);
                    command.Parameters.AddWithValue("", temp);
                    command.Parameters.AddWithValue("", tempF);
                    command.Parameters.AddWithValue("", dewpoint);
                    command.Parameters.AddWithValue("", dewpointF);
                    command.Parameters.AddWithValue("", pm1);
                    command.Parameters.AddWithValue("", pm10);
                    command.Parameters.AddWithValue("", pc03);
                    command.Parameters.AddWithValue("", pc05);
                    command.Parameters.AddWithValue("", pc1);
                    command.Parameters.AddWithValue("", pc25);
                    command.Parameters.AddWithValue("", pc5);
                    command.Parameters.AddWithValue("", pc75);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The arguments give TVOC before HCHO, but HCHO is bound first, then TVOC, humidity, temp
        /// and Dew; six values in all.
        /// </summary>
        public void AddData_CL204(string table, DateTime dt, string humidity, string temp, string TVOC, string HCHO, string Dew)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", HCHO);
                command.Parameters.AddWithValue("", TVOC);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", Dew);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds five values: dt, NH3, humidity, temp, Dew. The gas reading goes directly after dt.
        /// </summary>
        public void AddData_CL205(string table, DateTime dt, string humidity, string temp, string NH3, string Dew)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", NH3);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", Dew);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same shape as AddData_CL205, with H2S in the gas slot.
        /// </summary>
        public void AddData_CL206(string table, DateTime dt, string humidity, string temp, string H2S, string Dew)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", H2S);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", Dew);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Unlike AddData_CL204 to CL206, the gas value HCHO is bound last, after Dew, not directly
        /// after dt.
        /// </summary>
        public void AddData_CL207(string table, DateTime dt, string humidity, string temp, string HCHO, string Dew)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", Dew);
                command.Parameters.AddWithValue("", HCHO);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds the whole statement by concatenating the values into the text instead of binding
        /// parameters. It runs through the shared OleDb cmd field, not the SQLite connection. dt
        /// goes through DateTime.ToString, so its text follows the current culture.
        /// </summary>
        public void AddData_CL207Old(string table, DateTime dt, string humidity, string temp, string HCHO, string Dew)
        {
            string text = "INSERT INTO [" + table + "" + dt + "" + humidity + "" + temp + "" + HCHO + "" + Dew + "";
            cmd.CommandText = text;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds five values: dt, TVOC, humidity, temp, Dew.
        /// </summary>
        public void AddData_CL208(string table, DateTime dt, string humidity, string temp, string TVOC, string Dew)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", TVOC);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", Dew);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds five values: dt, CO, humidity, temp, Dew.
        /// </summary>
        public void AddData_CL201(string table, DateTime dt, string humidity, string temp, string CO, string Dew)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", CO);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", Dew);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Twenty values in argument order: gases, the five wind, pressure and light readings,
        /// humidity, temp and dewpoint, then the eight particle values.
        /// </summary>
        public void AddData_DLW1023(string table, DateTime dt, string co2, string pm, string co, string WindSpeed, string WindDirection, string AirPressure, string Sealevel, string Illuminance, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", co2);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", co);
                command.Parameters.AddWithValue("", WindSpeed);
                command.Parameters.AddWithValue("", WindDirection);
                command.Parameters.AddWithValue("", AirPressure);
                command.Parameters.AddWithValue("", Sealevel);
                command.Parameters.AddWithValue("", Illuminance);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.Parameters.AddWithValue("", pm1);
                command.Parameters.AddWithValue("", pm10);
                command.Parameters.AddWithValue("", pc03);
                command.Parameters.AddWithValue("", pc05);
                command.Parameters.AddWithValue("", pc1);
                command.Parameters.AddWithValue("", pc25);
                command.Parameters.AddWithValue("", pc5);
                command.Parameters.AddWithValue("", pc75);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Eleven values in argument order, with no particle or gas readings.
        /// </summary>
        public void AddData_DLW1100(string table, DateTime dt, string WindSpeed, string WindDirection, string AirPressure, string Sealevel, string Illuminance, string PreInt, string AccumPre, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", WindSpeed);
                command.Parameters.AddWithValue("", WindDirection);
                command.Parameters.AddWithValue("", AirPressure);
                command.Parameters.AddWithValue("", Sealevel);
                command.Parameters.AddWithValue("", Illuminance);
                command.Parameters.AddWithValue("", PreInt);
                command.Parameters.AddWithValue("", AccumPre);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Twenty values. The eight particle values are bound right after AccumPre and before
        /// humidity, temp and dewpoint, although the arguments list them last.
        /// </summary>
        public void AddData_DLW1120(string table, DateTime dt, string pm, string WindSpeed, string WindDirection, string AirPressure, string Sealevel, string Illuminance, string PreInt, string AccumPre, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", pm);
                command.Parameters.AddWithValue("", WindSpeed);
                command.Parameters.AddWithValue("", WindDirection);
                command.Parameters.AddWithValue("", AirPressure);
                command.Parameters.AddWithValue("", Sealevel);
                command.Parameters.AddWithValue("", Illuminance);
                command.Parameters.AddWithValue("", PreInt);
                command.Parameters.AddWithValue("", AccumPre);
                command.Parameters.AddWithValue("", pm1);
                command.Parameters.AddWithValue("", pm10);
                command.Parameters.AddWithValue("", pc03);
                command.Parameters.AddWithValue("", pc05);
                command.Parameters.AddWithValue("", pc1);
                command.Parameters.AddWithValue("", pc25);
                command.Parameters.AddWithValue("", pc5);
                command.Parameters.AddWithValue("", pc75);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds six values: dt, WindSpeed, WindDirection, humidity, temp, dewpoint, in argument
        /// order.
        /// </summary>
        public void AddData_DLW1200(string table, DateTime dt, string WindSpeed, string WindDirection, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", WindSpeed);
                command.Parameters.AddWithValue("", WindDirection);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Nine values. humidity is bound straight after the wind values, ahead of CO, CO2 and NH3,
        /// although it follows them in the arguments.
        /// </summary>
        public void AddData_DLW1243(string table, DateTime dt, string WindSpeed, string WindDirection, string CO, string CO2, string NH3, string humidity, string temp, string dewpoint)
        {
            string text = "INSERT INTO [" + table + "";
            using (SQLiteCommand command = new SQLiteCommand(text, connection))
            {
                command.Parameters.AddWithValue("", dt);
                command.Parameters.AddWithValue("", WindSpeed);
                command.Parameters.AddWithValue("", WindDirection);
                command.Parameters.AddWithValue("", humidity);
                command.Parameters.AddWithValue("", CO);
                command.Parameters.AddWithValue("", CO2);
                command.Parameters.AddWithValue("", NH3);
                command.Parameters.AddWithValue("", temp);
                command.Parameters.AddWithValue("", dewpoint);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs one query built around the table name and reads column 1 of the first row as a
        /// DateTime. It returns 2000-01-01 when the result has no rows, and also when anything
        /// throws: a missing table, a null or closed connection, or a value that is not a date.
        /// Callers therefore cannot tell an empty table from a failed read. For example, a freshly
        /// created table gives 2000-01-01 00:00:00.
        /// </summary>
        public DateTime GetRecordLast(string table)
        {
            DateTime last = new DateTime(2000, 1, 1);
            string text = "" + table + "";
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(text, connection))
                {
                    using (SQLiteDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.HasRows)
                        {
                            // Only the first row is read; any further rows are ignored.
                            dataReader.Read();
                            last = dataReader.GetDateTime(1);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return last;
        }

        /// <summary>
        /// Follows the same result rule as GetRecordLast, but uses the shared OleDb cmd and reader
        /// fields and has no catch, so errors reach the caller. The reader field is closed before
        /// returning so cmd can run another query.
        /// </summary>
        public DateTime GetRecordLastOld(string table)
        {
            DateTime last = new DateTime(2000, 1, 1);
            string text = "" + table + "";
            cmd.CommandText = text;
            reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                last = reader.GetDateTime(1);
            }
            reader.Close();
            return last;
        }

        /// <summary>
        /// Runs two queries on the table, taking a start time from the first and an end time from
        /// the second, each from column 1 of the first row. Both are written into project as
        /// formatted strings, and project is saved. Either time stays default(DateTime), 0001-01-01
        /// 00:00:00, when its query returns no rows or column 0 of that row is null.
        /// </summary>
        public void UpdateQueryTime(string table)
        {
            DateTime start = default(DateTime);
            DateTime end = default(DateTime);
            string text = "" + table + "";
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(text, connection))
                {
                    using (SQLiteDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            if (!dataReader.IsDBNull(0))
                                start = dataReader.GetDateTime(1);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // If the first query throws, for example because the table is missing, project
                // gets the fixed fallback strings for both times and is saved, and the second
                // query is skipped. Nothing catches errors raised here, so a null project throws
                // out of the method.
                project.AddDeviceQueryTimeStart(table, "");
                project.AddDeviceQueryTimeEnd(table, "");
                project.Save();
                return;
            }
            text = "" + table + "";
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(text, connection))
                {
                    using (SQLiteDataReader dataReader = command.ExecuteReader())
                    {
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            if (!dataReader.IsDBNull(0))
                                end = dataReader.GetDateTime(1);
                        }
                    }
                }
                // project is updated only after both queries succeed. An error in the second query
                // or in project is logged when log is set, and nothing is saved in that case.
                project.AddDeviceQueryTimeStart(table, start.ToString(""));
                project.AddDeviceQueryTimeEnd(table, end.ToString(""));
                project.Save();
            }
            catch (Exception ex)
            {
                if (log != null)
                    log.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Runs the same two-query sequence on the OleDb fields, but picks the fallback
        /// differently. An empty first result triggers the fallback strings, while a query error is
        /// not caught and reaches the caller. On the fallback path the reader is closed, cmd
        /// disposed and conn closed before project is updated, so later Old calls on this instance
        /// find cmd disposed.
        /// </summary>
        public void UpdateQueryTimeOld(string table)
        {
            DateTime start = default(DateTime);
            DateTime end = default(DateTime);
            string text = "" + table + "";
            cmd.CommandText = text;
            reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                if (!reader.IsDBNull(0))
                    start = reader.GetDateTime(1);
            }
            else
            {
                reader.Close();
                cmd.Dispose();
                conn.Close();
                project.AddDeviceQueryTimeStart(table, "");
                project.AddDeviceQueryTimeEnd(table, "");
                project.Save();
                return;
            }
            // The first reader must be closed before cmd runs ExecuteReader again, because an
            // OleDb command cannot open a second reader while one is still open.
            reader.Close();
            cmd.CommandText = "" + table + "";
            reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                if (!reader.IsDBNull(0))
                    end = reader.GetDateTime(1);
            }
            reader.Close();
            // Only the project update is guarded here, and its errors are swallowed, so a failed
            // Save goes unreported.
            try
            {
                project.AddDeviceQueryTimeStart(table, start.ToString(""));
                project.AddDeviceQueryTimeEnd(table, end.ToString(""));
                project.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts a transaction on the shared SQLite connection and keeps it in dbTransaction.
        /// SQLite transactions belong to the connection, so inserts made through it before Commit
        /// or Rollback fall inside the transaction even though those commands never reference it.
        /// Throws if connection is null.
        /// </summary>
        public void BeginTransaction()
        {
            dbTransaction = connection.BeginTransaction();
        }

        /// <summary>
        /// Makes every insert since BeginTransaction permanent. dbTransaction is not cleared
        /// afterwards, so a new BeginTransaction is needed before the next batch.
        /// </summary>
        public void Commit()
        {
            dbTransaction.Commit();
        }

        /// <summary>
        /// Discards every insert made on the connection since BeginTransaction. Like Commit, it
        /// leaves the field pointing at the finished transaction.
        /// </summary>
        public void Rollback()
        {
            dbTransaction.Rollback();
        }
    }
}
