/*
 * Keeps a log of sensor warnings in a local SQLite file. The constructor makes sure the db folder
 * exists, opens one connection and makes sure the Warnings table exists. That connection is kept
 * for the object's whole lifetime. AddWarning then writes one row per call over that connection,
 * and Disconnect closes it, so calls must run in that order. Every step catches and discards its
 * exceptions, so a failed open or insert gives the caller no signal.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Data.OleDb;

namespace TelbeTia
{
    /// <summary>
    /// Only the SQLite connection is used by the shown methods. The OleDb fields and the
    /// transaction field are never assigned here.
    /// </summary>
    class DatabaseWarning
    {
        private OleDbConnection conn;
        private OleDbCommand cmd;
        private OleDbDataReader reader;
        /// <summary>
        /// The constructor opens this connection, AddWarning uses it and Disconnect disposes it. If
        /// the open fails, it stays null or closed, and later inserts fail quietly.
        /// </summary>
        private SQLiteConnection connection;
        private System.Data.Common.DbTransaction dbTransaction;

        public DatabaseWarning()
        {
            bool newfile = false;
            // The database sits in a db folder under the application path. That folder is
            // created here when it is missing.
            string dbfile = App.app.Path + "\\db\\weather.db";
            // For example, an App.app.Path of C:\TelbeTia gives Data
            // Source=C:\TelbeTia\db\weather.db;.
            string connectionString = string.Format("Data Source={0};", dbfile);

            try
            {
                // This does nothing when the folder already exists. It must run before Open,
                // because SQLite cannot create the file in a missing directory.
                Directory.CreateDirectory(App.app.Path + "\\db");
                // Connection / create database file if not exist
                connection = new SQLiteConnection(connectionString);
                connection.Open();

                // Create file
                string sql;
                // newfile is decided after Open has already run on the same path, and CreateFile
                // runs only when the file is still missing at that point.
                if (!File.Exists(dbfile)) newfile = true;
                if (newfile)
                {
                    SQLiteConnection.CreateFile(dbfile);
                }

                // create table when not exists
                sql = "CREATE TABLE IF NOT EXISTS Warnings(Idx INTEGER PRIMARY KEY AUTOINCREMENT, Time TEXT NOT NULL COLLATE NOCASE, MAC TEXT NOT NULL COLLATE NOCASE" +
                    ", CO2 TEXT, CO TEXT, PM25 TEXT, H2S TEXT, TVOC TEXT, O2 TEXT, NH3 TEXT, HCHO TEXT, Wind_Speed TEXT, Wind_Dir TEXT" +
                    ", Air_Pressure TEXT, Pressure_Intensity TEXT, Illumination TEXT, SeaLvl TEXT, Temperature TEXT, Humidity TEXT, Dew_Point TEXT, Warning TEXT)";
                // IF NOT EXISTS lets this run on every start without error and without touching
                // existing rows. Idx is filled by AUTOINCREMENT, and Time and MAC must be
                // non-null.
                using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
                {
                    cmd.ExecuteNonQuery();
                }

                // check whether table exist
                sql = "SELECT name FROM sqlite_master WHERE type = 'table' AND name = 'Warnings'";
                // haveTable turns true only when sqlite_master returns a row named Warnings. If
                // the query throws, it stays false.
                bool haveTable = false;
                try
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
                    {
                        using (SQLiteDataReader rdr = cmd.ExecuteReader())
                        {
                            if (rdr.HasRows)
                            {
                                haveTable = true;
                            }
                        }
                    }
                }
                catch (Exception) { }
                // This second create runs only when the check above found no table or failed. IF
                // NOT EXISTS keeps it harmless when the table was in fact already made.
                if (!haveTable)
                {
                    sql = "CREATE TABLE IF NOT EXISTS Warnings(Idx INTEGER PRIMARY KEY AUTOINCREMENT, Time TEXT NOT NULL COLLATE NOCASE, MAC TEXT NOT NULL COLLATE NOCASE" +
                        ", CO2 TEXT, CO TEXT, PM25 TEXT, H2S TEXT, TVOC TEXT, O2 TEXT, NH3 TEXT, HCHO TEXT, Wind_Speed TEXT, Wind_Dir TEXT" +
                        ", Air_Pressure TEXT, Pressure_Intensity TEXT, Illumination TEXT, SeaLvl TEXT, Temperature TEXT, Humidity TEXT, Dew_Point TEXT, Warning TEXT)";
                    using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Close and Dispose are wrapped so that a second call, or a call when the connection never
        /// opened, does not throw.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                connection.Close();
                connection.Dispose();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Every reading is passed and stored as text, and only the time is a DateTime. Each call
        /// is a separate insert with no transaction, and errors are dropped, so a failed row is
        /// simply not stored.
        /// </summary>
        public void AddWarning(string mac, DateTime dt, string co2, string co, string pm25, string h2s, string tvoc,
            string o2, string nh3, string hcho, string windspeed, string winddirection, string airpressure, string preint,
            string illumn, string sealevel, string temp, string humidity, string dewpoint, string msg)
        {
            try
            {
                string sql = "INSERT INTO Warnings(Time, MAC, CO2, CO, PM25, H2S, TVOC, O2, NH3, HCHO, Wind_Speed, Wind_Dir, Air_Pressure" +
                    ", Pressure_Intensity, Illumination, SeaLvl, Temperature, Humidity, Dew_Point, Warning) VALUES(" +
                    "@Val1,@Val2,@Val3,@Val4,@Val5,@Val6,@Val7,@Val8,@Val9,@Val10,@Val11,@Val12,@Val13,@Val14,@Val15,@Val16,@Val17,@Val18,@Val19,@Val20)";
                using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
                {
                    // Parameters bind by name, not by the order they are added. So @Val1 to @Val20
                    // follow the column list in the INSERT even though @Val2 is added before @Val1
                    // and @Val18 before @Val17.
                    cmd.Parameters.AddWithValue("@Val2", mac);
                    cmd.Parameters.AddWithValue("@Val1", dt);
                    cmd.Parameters.AddWithValue("@Val3", co2);
                    cmd.Parameters.AddWithValue("@Val4", co);
                    cmd.Parameters.AddWithValue("@Val5", pm25);
                    cmd.Parameters.AddWithValue("@Val6", h2s);
                    cmd.Parameters.AddWithValue("@Val7", tvoc);
                    cmd.Parameters.AddWithValue("@Val8", o2);
                    cmd.Parameters.AddWithValue("@Val9", nh3);
                    cmd.Parameters.AddWithValue("@Val10", hcho);
                    cmd.Parameters.AddWithValue("@Val11", windspeed);
                    cmd.Parameters.AddWithValue("@Val12", winddirection);
                    cmd.Parameters.AddWithValue("@Val13", airpressure);
                    cmd.Parameters.AddWithValue("@Val14", preint);
                    cmd.Parameters.AddWithValue("@Val15", illumn);
                    cmd.Parameters.AddWithValue("@Val16", sealevel);
                    cmd.Parameters.AddWithValue("@Val18", humidity);
                    cmd.Parameters.AddWithValue("@Val17", temp);
                    cmd.Parameters.AddWithValue("@Val19", dewpoint);
                    cmd.Parameters.AddWithValue("@Val20", msg);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception) { }
        }

        private bool IsColumnExist(string column)
        {
            return true;
        }
    }
}
