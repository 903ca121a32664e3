/*
 * Stores sensor readings in MySQL, one table per device, with the column layout chosen from the
 * device's model name. The first constructor opens a connection, creates the table if it is
 * missing, adds a PM25 column to existing DL1020, DL1022, DL1023, DL1025 and DL1038 tables that
 * have too few columns, and reports the outcome in testMySQL. While that connection stays open,
 * GetRecordLast reads the newest stored timestamp, and each AddData method writes one timestamped
 * row through the same shared command object. These calls therefore have to come after a
 * successful first constructor and before Disconnect. The second constructor and ConnectTest form
 * a separate path that only checks whether the server accepts the settings.
 */
using System;
using System.Data;
using System.Linq;
using TelbeTia;
using MySql.Data.MySqlClient;

namespace TelbeTia
{
    //MySQL
    class DatabaseMySQL
    {
        //MySQL Connection Parameters
        private string dbHost;
        /// <summary>
        /// These four fields and dbHost hold the first constructor's arguments and are read only
        /// while connStr is built there. The second constructor leaves them unset.
        /// </summary>
        private string dbUser;
        private string dbPass;
        private string dbName;
        private string dbPort;
        /// <summary>
        /// Both constructors fill this with the same key order: server, port, user, password,
        /// database. The first constructor uses it to create conn, and ConnectTest opens a
        /// short-lived connection of its own from it.
        /// </summary>
        private string connStr;
        /// <summary>
        /// Created only by the first constructor, and only when checkUpdate is true. It stays open
        /// across every GetRecordLast and AddData call until Disconnect closes it. With checkUpdate
        /// false or with the second constructor it remains null, so those methods need the first
        /// path to have run in full.
        /// </summary>
        private MySqlConnection conn;
        /// <summary>
        /// One command serves every query on this instance. Each method overwrites CommandText and,
        /// for writes, clears and refills Parameters before executing. Because this state is
        /// shared, two calls on the same instance must not run at the same time, or one call's text
        /// or parameters could replace another's before execution.
        /// </summary>
        private MySqlCommand command;
        /// <summary>
        /// Kept as a field rather than a local. The constructor and GetRecordLast each assign it
        /// and must close it before the shared command runs anything else on the connection.
        /// </summary>
        private MySqlDataReader reader;
        /// <summary>
        /// Public result of the first constructor, read by the caller after construction to decide
        /// whether the AddData methods can be used. The second constructor never assigns it, so
        /// there it keeps the default false.
        /// </summary>
        public bool testMySQL;

        /// <summary>
        /// Opens a connection for one device and makes sure its table exists and has the PM25
        /// column where needed. testMySQL tells the caller whether this worked. The connection
        /// stays open for the AddData methods and GetRecordLast until Disconnect is called.
        /// </summary>
        public DatabaseMySQL(string mac,string devName,bool checkUpdate, string Server, string User, string Pass, string DB, string Port,byte slvID, bool tgw)
        {
            // Set first so that only the last statement in the try block can turn it true.
            testMySQL = false;
            // When checkUpdate is false, nothing is opened or created, and testMySQL stays false.
            if (checkUpdate == false) return;
            // The arguments are copied into fields only after checkUpdate passes, so a constructor
            // that returns early leaves these fields null.
            dbHost = Server;
            dbUser = User;
            dbPass = Pass;
            dbName = DB;
            dbPort = Port;
            // Empty only until one of the two branches below replaces it. The same name is then
            // used for the create, select and any ALTER statement.
            string tableName = "";
            // With tgw set, the slave ID is appended to the MAC so that each slave gets its own
            // table. For example, mac "A1" with slvID 3 gives table "A1_3".
            if(tgw) tableName = mac + "_" + Convert.ToString(slvID);
            else tableName = mac;
            // Set when one of the PM25 checks below prepares an ALTER. It decides whether a second
            // statement runs after the reader is closed.
            bool update = false;
            // The connection string is built by plain concatenation. A value containing ';' would
            // split into extra keys.
            connStr = "server=" + dbHost + ";port=" + dbPort + ";user=" + dbUser + ";password=" + dbPass + ";database=" + dbName + ";";

            // Creating the connection object does not contact the server. The first network
            // traffic is conn.Open inside the try, so connection failures land in the catch below
            // rather than escaping here.
            conn = new MySqlConnection(connStr);
            // CreateCommand ties the command to conn, so every later method on this instance runs
            // on this one open connection.
            command = conn.CreateCommand();
            // Only MySqlException is caught. Any other exception thrown inside escapes the
            // constructor to the caller.
            try
            {
                // Open throws MySqlException for an unreachable host, wrong credentials or a
                // missing database. Those cases are sorted by the switch in the catch below.
                conn.Open();
                // The order of these checks matters because matching is by substring: "DL100T485"
                // and "DL100TBUS" must be tested before "DL100", since any name containing either
                // also contains "DL100". CL212, CL214, DL1050 and the DLW models match only the
                // exact name. A name that matches none leaves the command text empty, and
                // executing it then throws.
                if (devName.IndexOf("DL301") > -1) command.CommandText = "create table if not exists " + tableName + "(CO double, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL302") > -1) command.CommandText = "create table if not exists " + tableName + "(CO2 int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL303") > -1) command.CommandText = "create table if not exists " + tableName + "(CO2 int, CO double, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL100T485") > -1) command.CommandText = "create table if not exists " + tableName + "(humidity double, temp double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL100TBUS") > -1) command.CommandText = "create table if not exists " + tableName + "(humidity double, temp double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL100") > -1) command.CommandText = "create table if not exists " + tableName + "(humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL110") > -1) command.CommandText = "create table if not exists " + tableName + "(humidity double, temp double, dewpoint double, illuminance int, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL120") > -1) command.CommandText = "create table if not exists " + tableName + "(illuminance int, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL1020") > -1) command.CommandText = "create table if not exists " + tableName + "(PM03 int, humidity double, temp double, dewpoint double,apmPM01 int,apmPM25 int,apmPM10 int,apmPC03 int,apmPC05 int,apmPC1 int,apmPC25 int,apmPC5 int,apmPC75 int,datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL1022") > -1) command.CommandText = "create table if not exists " + tableName + "(CO2 int,PM03 int, humidity double, temp double, dewpoint double,apmPM01 int,apmPM25 int,apmPM10 int,apmPC03 int,apmPC05 int,apmPC1 int,apmPC25 int,apmPC5 int,apmPC75 int,datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL1023") > -1) command.CommandText = "create table if not exists " + tableName + "(CO2 int,PM03 int,CO double, humidity double, temp double, dewpoint double,apmPM01 int,apmPM25 int,apmPM10 int,apmPC03 int,apmPC05 int,apmPC1 int,apmPC25 int,apmPC5 int,apmPC75 int,datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL1025") > -1) command.CommandText = "create table if not exists " + tableName + "(NH3 int,PM03 int, humidity double, temp double, dewpoint double,apmPM01 int,apmPM25 int,apmPM10 int,apmPC03 int,apmPC05 int,apmPC1 int,apmPC25 int,apmPC5 int,apmPC75 int,datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("DL1038") > -1) command.CommandText = "create table if not exists " + tableName + "(CO2 int,PM03 int,CO int,TVOC int, humidity double, temp double, dewpoint double,apmPM01 int,apmPM25 int,apmPM10 int,apmPC03 int,apmPC05 int,apmPC1 int,apmPC25 int,apmPC5 int,apmPC75 int,datetime datetime, UNIQUE(datetime));";
                else if (devName == "CL212") command.CommandText = "create table if not exists " + tableName + "(CO2 double,PM01 int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName == "CL214") command.CommandText = "create table if not exists " + tableName + "(CO2 double,PM01 int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL213") > -1 || devName.IndexOf("CL213W") > -1) command.CommandText = "create table if not exists " + tableName + "(PM01 int,PM03 int,CO int,CO2 int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL210") > -1) command.CommandText = "create table if not exists " + tableName + "(PM01 int,humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL211") > -1) command.CommandText = "create table if not exists " + tableName + "(PM01 int,CO int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL204") > -1) command.CommandText = "create table if not exists " + tableName + "(TVOC double,HCHO double, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL205") > -1) command.CommandText = "create table if not exists " + tableName + "(NH3 double,humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL206") > -1) command.CommandText = "create table if not exists " + tableName + "(h2s int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL207") > -1) command.CommandText = "create table if not exists " + tableName + "(HCHO double, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL208") > -1) command.CommandText = "create table if not exists " + tableName + "(TVOC double, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL201") > -1) command.CommandText = "create table if not exists " + tableName + "(CO int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName.IndexOf("CL223") > -1) command.CommandText = "create table if not exists " + tableName + "(CO double,CO2 int,PM01 int, humidity double, temp double, tempF double, dewpoint double, dewpointF double,apc_PM1 int,apc_PM10 int,apc_PM03 int,apc_PM05 int,apc_PM1p0 int,apc_PM2p5 int,apc_PM5p0 int,apc_PM7p5 int, datetime datetime, UNIQUE(datetime));";
                else if (devName == "DL1050") command.CommandText = "create table if not exists " + tableName + "(O2 double, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName == "DLW1023") command.CommandText = "create table if not exists " + tableName + "(CO int,CO2 int,PM03 int,WindSpeed double,WindDirection int,AirPressure double,Sealevel double,Illuminance int, humidity double, temp double, dewpoint double,pacPM01 int,pacPM25 int,pacPM10 int,pacPC03 int,pacPC05 int,pacPC1 int,pacPC25 int,pacPC5 int,pacPC75 int,datetime datetime, UNIQUE(datetime));";
                else if (devName == "DLW1100") command.CommandText = "create table if not exists " + tableName + "(WindSpeed double,WindDirection int,AirPressure double,Sealevel double,Illuminance int,PreInt double,AccumPre double, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName == "DLW1120") command.CommandText = "create table if not exists " + tableName + "(PM03 int,WindSpeed double,WindDirection int,AirPressure double,Sealevel double,Illuminance int,PreInt double,AccumPre double, humidity double, temp double, dewpoint double,pacPM01 int,pacPM25 int,pacPM10 int,pacPC03 int,pacPC05 int,pacPC1 int,pacPC25 int,pacPC5 int,pacPC75 int,datetime datetime, UNIQUE(datetime));";
                else if (devName == "DLW1200") command.CommandText = "create table if not exists " + tableName + "(WindSpeed double,WindDirection int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                else if (devName == "DLW1243") command.CommandText = "create table if not exists " + tableName + "(WindSpeed double,WindDirection int, CO int, CO2 int, NH3 int, humidity double, temp double, dewpoint double, datetime datetime, UNIQUE(datetime));";
                // Every layout has a UNIQUE datetime column. The REPLACE statements in the AddData
                // methods rely on it to keep one row per timestamp.
                command.ExecuteNonQuery();
                //Update Column
                command.CommandText = "select * from " + tableName + ";";
                // Only tables that already hold rows are checked. A new or empty table was just
                // created with the full layout, so it needs no extra column.
                reader = command.ExecuteReader();
                // HasRows is true only when the table already held at least one row. For example,
                // a DL1020 table with one old reading goes through the checks below, while a table
                // created empty a moment ago skips them.
                if (reader.HasRows)
                {
                    // This is a substring match, the same way the create branch matches, so any
                    // devName containing DL1020 is checked. A table created by the branch above
                    // has 14 columns, which never falls below 7, so only stored tables with 6 or
                    // fewer columns get PM25. After the ALTER a 6-column table has 7, so the next
                    // start does not add the column again.
                    if (devName.IndexOf("DL1020") > -1)
                    {
                        // FieldCount counts every column returned by "select *". A table with
                        // fewer columns than the threshold gets a PM25 column. The threshold
                        // differs per model because each model's column set has a different size.
                        if (reader.FieldCount < 7)
                        {
                            // This only prepares the ALTER. It is executed further down, after the
                            // reader has been closed.
                            command.CommandText = "ALTER TABLE " + tableName + " ADD (PM25 int);";
                            // Marks that an ALTER is waiting. Checking CommandText alone would not
                            // do, because it still holds the earlier select when no branch
                            // matched.
                            update = true;
                        }
                    }
                    // A new DL1022 table has 15 columns, one more than DL1020 because of CO2, so
                    // this check fires only for stored tables with 7 or fewer.
                    if (devName.IndexOf("DL1022") > -1)
                    {
                        if (reader.FieldCount < 8)
                        {
                            command.CommandText = "ALTER TABLE " + tableName + " ADD (PM25 int);";
                            update = true;
                        }
                    }
                    // A new DL1023 table has 16 columns, with CO2, PM03 and CO ahead of the shared
                    // set. A stored table with 8 or fewer gets PM25.
                    if (devName.IndexOf("DL1023") > -1)
                    {
                        if (reader.FieldCount < 9)
                        {
                            command.CommandText = "ALTER TABLE " + tableName + " ADD (PM25 int);";
                            update = true;
                        }
                    }
                    // DL1025 and DL1038 share one threshold of 10 columns.
                    if (devName.IndexOf("DL1025") > -1 || devName.IndexOf("DL1038") > -1)
                    {
                        // A new DL1025 table has 15 columns and a new DL1038 table has 17, so
                        // neither reaches this threshold. An existing table with 9 or fewer
                        // columns under either name gets PM25.
                        if (reader.FieldCount < 10)
                        {
                            command.CommandText = "ALTER TABLE " + tableName + " ADD (PM25 int);";
                            update = true;
                        }
                    }
                }
                // The reader must be closed before the ALTER runs, because the connection cannot
                // execute another command while a reader is open on it.
                reader.Close();
                // At most one ALTER runs. The last matching branch sets the command text, and
                // every branch adds the same PM25 column.
                if (update)
                {
                    // Runs the prepared ALTER on the same open connection. A failure here jumps to
                    // the catch after the create statement has already run, so the table exists
                    // even though the constructor reports failure.
                    command.ExecuteNonQuery();
                }
                // This is set only when the table exists and any column update succeeded. A
                // MySqlException leaves it false.
                testMySQL = true;
            }
            catch (MySqlException ex)
            {
                // Holds the code that picks the message. One of the two branches below always
                // assigns it before the switch reads it.
                int errNumber;
                // The error number is taken from the inner MySqlException when there is one, and
                // from the outer exception otherwise. Each number then selects which localized
                // message is shown.
                if (ex.InnerException != null && ex.InnerException is MySqlException) errNumber = ((MySqlException)ex.InnerException).Number;
                else errNumber = ex.Number;
                // Matching is on exact numbers only. Any code not listed, including other server
                // errors, falls to the default message.
                switch (errNumber)
                {
                    // Number 0 is the connector's generic code, used when it has no server error
                    // number, for example when the host cannot be reached.
                    case 0:
                        // DefaultDesktopOnly shows the message box on the active desktop without
                        // tying it to an owner form.
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "ConnErr_Project"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                    // 1042, 1045 and 1049 are MySQL server error codes: host lookup failed, access
                    // denied for this user and password, and unknown database.
                    case 1042:
                        // Each case passes a different lookup key to Language.GetValue. In all
                        // five boxes the caption is empty and the icon is Exclamation.
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_IPError"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                    case 1045:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_UserPWError"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                    case 1049:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_NotFoundFile"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                    // Any error number not listed above ends up here with the general Event
                    // message.
                    default:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "Event"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                }
            }
        }

        /// <summary>
        /// Only for ConnectTest: the link settings, with nothing opened.
        /// </summary>
        public DatabaseMySQL(string Server, string User, string Pass, string DB, string Port)
        {
            // Only connStr is set here. conn, command, reader and the credential fields stay null,
            // so this instance supports ConnectTest and nothing that uses the shared command.
            connStr = "server=" + Server + ";port=" + Port + ";user=" + User + ";password=" + Pass + ";database=" + DB + ";";
        }

        /// <summary>
        /// Returns false unless the try block sets result. On a MySqlException, it reports the
        /// error with the same message keys as the constructor, but with an Asterisk icon.
        /// </summary>
        public bool ConnectTest()
        {
            // Starts as failure, so every MySqlException path returns false.
            bool result = false;
            try
            {
                // A separate connection is opened here and disposed by the using block straight
                // away, independent of conn, so a successful test leaves nothing open.
                using (MySqlConnection test = new MySqlConnection(connStr)) test.Open();
                // Reached only when Open returned without throwing.
                result = true;
            }
            catch (MySqlException ex)
            {
                result = false;
                int errNumber;
                // Same number extraction as the constructor: the inner MySqlException's code wins
                // when there is one.
                if (ex.InnerException != null && ex.InnerException is MySqlException) errNumber = ((MySqlException)ex.InnerException).Number;
                else errNumber = ex.Number;
                switch (errNumber)
                {
                    case 0:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "ConnErr_Project"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                    case 1042:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_IPError"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                    case 1045:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_UserPWError"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                    case 1049:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_NotFoundFile"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                    default:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "Event"), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                        break;
                }
            }
            // True only after a successful Open. Exceptions other than MySqlException are not
            // caught, so they reach the caller instead of producing a return value.
            return result;
        }
        /// <summary>
        /// Returns the newest datetime stored in the table, or 2000-01-01 when the table is empty
        /// or the query fails. Callers cannot tell those two cases apart from the value alone.
        /// </summary>
        public DateTime GetRecordLast(string table)
        {
            // Built before the query, so both the empty result and the catch path return it
            // untouched. Its time part is midnight.
            DateTime r = new DateTime(2000, 1, 1);
            // The table name is concatenated rather than passed as a parameter, because
            // identifiers cannot be bound as parameters.
            command.CommandText = "select * from " + table + " order by datetime desc limit 1";
            // Only MySqlException is caught. An exception of another type thrown while reading the
            // row goes to the caller.
            try
            {
                // Uses the shared command and connection from the constructor. This needs a
                // successful first constructor and must come before Disconnect.
                reader = command.ExecuteReader();
                // Because of limit 1 there is at most one row. With none, r keeps its fallback.
                if (reader.HasRows)
                {
                    // Read moves onto that single row. Without it, GetDateTime would have no
                    // current row to read from.
                    reader.Read();
                    // The column is looked up by name, so the result does not depend on where
                    // datetime sits in the column order.
                    r = reader.GetDateTime(reader.GetOrdinal("datetime"));
                }
                // The reader is closed here so the shared command can be reused. It is not closed
                // if an exception is thrown.
                reader.Close();
            }
            catch (MySqlException ex)
            {
                // Same number extraction and message keys as the constructor, but the boxes below
                // use the plain Show overload, with no caption, icon or desktop option.
                int errNumber;
                if (ex.InnerException != null && ex.InnerException is MySqlException) errNumber = ((MySqlException)ex.InnerException).Number;
                else errNumber = ex.Number;
                switch (errNumber)
                {
                    case 0:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "ConnErr_Project"));
                        break;
                    case 1042:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_IPError"));
                        break;
                    case 1045:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_UserPWError"));
                        break;
                    case 1049:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "DBErr_NotFoundFile"));
                        break;
                    default:
                        System.Windows.Forms.MessageBox.Show(Language.GetValue("Database", "Event"));
                        break;
                }
                // The error is also written to the console, in addition to the message box.
                Console.WriteLine("MySQL Request Error!");
            }
            // Either the newest stored datetime or the fallback set at the top.
            return r;
        }
        /// <summary>
        /// REPLACE deletes any row with the same datetime and inserts the new one. A repeated
        /// timestamp therefore overwrites the reading, and any column not listed in the statement
        /// becomes NULL or its default.
        /// </summary>
        public void AddData_DL301(string table, string dt, string co, string humidity, string temp, string dewpoint)
        {
            // Columns are named, so the statement does not depend on the table's column order. The
            // table argument must name a table created with the DL301 layout, or the server
            // rejects the unknown columns.
            command.CommandText = "replace into " + table + "(datetime,CO,humidity,temp,dewpoint) values(@dt,@co,@humidity,@temp,@dewpoint);";
            // The same command object is shared by every method, so parameters left over from the
            // previous call must be cleared first.
            command.Parameters.Clear();
            // The timestamp and all readings are bound as strings, and MySQL converts them to the
            // column types. A value that cannot be converted fails or is coerced according to the
            // server's SQL mode.
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            // ExecuteNonQuery throws on failure, and like every AddData method this one has no
            // catch, so a bad value, a missing table or a closed connection reaches the caller.
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes the dewpoint column, which only the plain DL100 layout has. Tables created for
        /// DL100T485 or DL100TBUS lack it, so they need AddData_DL100T485 instead.
        /// </summary>
        public void AddData_DL100(string table, string dt, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,humidity,temp,dewpoint) values(@dt,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        public void AddData_DL302(string table, string dt, string co2, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,CO2,humidity,temp,dewpoint) values(@dt,@co2,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        public void AddData_DL303(string table, string dt, string co, string co2, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,CO,CO2,humidity,temp,dewpoint) values(@dt,@co,@co2,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            // Parameters bind by name, not by position. @co2 reaches CO2 whatever order the
            // AddWithValue calls come in, so reordering these calls changes nothing.
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// This method serves tables created for DL100T485 and DL100TBUS, which have no dewpoint
        /// column.
        /// </summary>
        public void AddData_DL100T485(string table, string dt, string humidity, string temp)
        {
            // Only three columns are named, so this statement is also valid on a plain DL100
            // table, where REPLACE would leave dewpoint NULL.
            command.CommandText = "replace into " + table + "(datetime,humidity,temp) values(@dt,@humidity,@temp);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// This writes CO, CO2 and PM01 only. A CL213 table also has a PM03 column, which REPLACE
        /// leaves at NULL.
        /// </summary>
        public void AddData_CL213(string table, string dt, string co2, string pm, string co, string humidity, string temp, string dewpoint)
        {
            // The co argument comes third in the signature but is bound to CO, which is listed
            // first here. The link between them is the parameter name.
            command.CommandText = "replace into " + table + "(datetime,CO,CO2,PM01,humidity,temp,dewpoint) values(@dt,@co,@co2,@pm,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// apmPM25, and the PM25 column added for older tables, are not written, so REPLACE leaves
        /// them NULL.
        /// </summary>
        public void AddData_DL1020(string table, string dt, string pm, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            // pm goes to PM03, pm1 to apmPM01 and pm10 to apmPM10. The six pc values go to the
            // apmPC column with the same suffix, for example pc25 to apmPC25.
            command.CommandText = "replace into " + table + "(datetime,PM03,humidity,temp,dewpoint,apmPM01,apmPM10,apmPC03,apmPC05,apmPC1,apmPC25,apmPC5,apmPC75) values(@dt,@pm,@humidity,@temp,@dewpoint,@pm1,@pm10,@pc03,@pc05,@pc1,@pc25,@pc5,@pc75);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.Parameters.AddWithValue("@pm1", pm1);
            command.Parameters.AddWithValue("@pm10", pm10);
            command.Parameters.AddWithValue("@pc03", pc03);
            command.Parameters.AddWithValue("@pc05", pc05);
            command.Parameters.AddWithValue("@pc1", pc1);
            command.Parameters.AddWithValue("@pc25", pc25);
            command.Parameters.AddWithValue("@pc5", pc5);
            command.Parameters.AddWithValue("@pc75", pc75);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same mapping as AddData_DL1020, with co2 added for CO2. apmPM25, and PM25 where the
        /// constructor added it, are not in the list, so each REPLACE leaves them NULL.
        /// </summary>
        public void AddData_DL1022(string table, string dt, string co2, string pm, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            command.CommandText = "replace into " + table + "(datetime,CO2,PM03,humidity,temp,dewpoint,apmPM01,apmPM10,apmPC03,apmPC05,apmPC1,apmPC25,apmPC5,apmPC75) values(@dt,@co2,@pm,@humidity,@temp,@dewpoint,@pm1,@pm10,@pc03,@pc05,@pc1,@pc25,@pc5,@pc75);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.Parameters.AddWithValue("@pm1", pm1);
            command.Parameters.AddWithValue("@pm10", pm10);
            command.Parameters.AddWithValue("@pc03", pc03);
            command.Parameters.AddWithValue("@pc05", pc05);
            command.Parameters.AddWithValue("@pc1", pc1);
            command.Parameters.AddWithValue("@pc25", pc25);
            command.Parameters.AddWithValue("@pc5", pc5);
            command.Parameters.AddWithValue("@pc75", pc75);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The DL1023 layout has CO, CO2 and PM03 plus the shared humidity, temp, dewpoint and nine
        /// apm columns. Eight of those apm columns are written here, so apmPM25 and any added PM25
        /// stay NULL.
        /// </summary>
        public void AddData_DL1023(string table, string dt, string co2, string pm, string co, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            command.CommandText = "replace into " + table + "(datetime,CO,CO2,PM03,humidity,temp,dewpoint,apmPM01,apmPM10,apmPC03,apmPC05,apmPC1,apmPC25,apmPC5,apmPC75) values(@dt,@co,@co2,@pm,@humidity,@temp,@dewpoint,@pm1,@pm10,@pc03,@pc05,@pc1,@pc25,@pc5,@pc75);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.Parameters.AddWithValue("@pm1", pm1);
            command.Parameters.AddWithValue("@pm10", pm10);
            command.Parameters.AddWithValue("@pc03", pc03);
            command.Parameters.AddWithValue("@pc05", pc05);
            command.Parameters.AddWithValue("@pc1", pc1);
            command.Parameters.AddWithValue("@pc25", pc25);
            command.Parameters.AddWithValue("@pc5", pc5);
            command.Parameters.AddWithValue("@pc75", pc75);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// NH3 is an int column in the DL1025 table. The rest mirrors AddData_DL1020, including the
        /// unlisted apmPM25 and PM25.
        /// </summary>
        public void AddData_DL1025(string table, string dt, string nh3, string pm, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            command.CommandText = "replace into " + table + "(datetime,NH3,PM03,humidity,temp,dewpoint,apmPM01,apmPM10,apmPC03,apmPC05,apmPC1,apmPC25,apmPC5,apmPC75) values(@dt,@nh3,@pm,@humidity,@temp,@dewpoint,@pm1,@pm10,@pc03,@pc05,@pc1,@pc25,@pc5,@pc75);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@nh3", nh3);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.Parameters.AddWithValue("@pm1", pm1);
            command.Parameters.AddWithValue("@pm10", pm10);
            command.Parameters.AddWithValue("@pc03", pc03);
            command.Parameters.AddWithValue("@pc05", pc05);
            command.Parameters.AddWithValue("@pc1", pc1);
            command.Parameters.AddWithValue("@pc25", pc25);
            command.Parameters.AddWithValue("@pc5", pc5);
            command.Parameters.AddWithValue("@pc75", pc75);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes 16 columns, datetime included, of the 17 in a new DL1038 table. apmPM25 is the
        /// one left out, plus PM25 where the constructor added it.
        /// </summary>
        public void AddData_DL1038(string table, string dt, string co2, string pm, string co, string tvoc, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            command.CommandText = "replace into " + table + "(datetime,CO,CO2,PM03,TVOC,humidity,temp,dewpoint,apmPM01,apmPM10,apmPC03,apmPC05,apmPC1,apmPC25,apmPC5,apmPC75) values(@dt,@co,@co2,@pm,@tvoc,@humidity,@temp,@dewpoint,@pm1,@pm10,@pc03,@pc05,@pc1,@pc25,@pc5,@pc75);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@tvoc", tvoc);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.Parameters.AddWithValue("@pm1", pm1);
            command.Parameters.AddWithValue("@pm10", pm10);
            command.Parameters.AddWithValue("@pc03", pc03);
            command.Parameters.AddWithValue("@pc05", pc05);
            command.Parameters.AddWithValue("@pc1", pc1);
            command.Parameters.AddWithValue("@pc25", pc25);
            command.Parameters.AddWithValue("@pc5", pc5);
            command.Parameters.AddWithValue("@pc75", pc75);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// This matches the CL212 and CL214 layout, which are identical.
        /// </summary>
        public void AddData_CL212(string table, string dt, string co2, string pm, string humidity, string temp, string dewpoint)
        {
            // CO2 is a double column in this layout, unlike the int CO2 of the DL models, so a
            // decimal string such as "415.5" keeps its fraction.
            command.CommandText = "replace into " + table + "(datetime,CO2,PM01,humidity,temp,dewpoint) values(@dt,@co2,@pm,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// For the CL210 table, which holds PM01 and the three climate values. pm goes to PM01
        /// here, not to PM03 as in the DL10xx methods.
        /// </summary>
        public void AddData_CL210(string table, string dt, string pm, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,PM01,humidity,temp,dewpoint) values(@dt,@pm,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// CL211 adds an int CO column to the CL210 set. The statement lists every column of that
        /// table.
        /// </summary>
        public void AddData_CL211(string table, string dt, string co, string pm, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,CO,PM01,humidity,temp,dewpoint) values(@dt,@co,@pm,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Both TVOC and HCHO are double columns in the CL204 layout, and both are written along
        /// with the climate values.
        /// </summary>
        public void AddData_CL204(string table, string dt, string tvoc, string hcho, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,TVOC,HCHO,humidity,temp,dewpoint) values(@dt,@tvoc,@hcho,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@tvoc", tvoc);
            command.Parameters.AddWithValue("@hcho", hcho);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// NH3 is a double column here, while the DL1025 and DLW1243 tables declare it int.
        /// </summary>
        public void AddData_CL205(string table, string dt, string nh3, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,NH3,humidity,temp,dewpoint) values(@dt,@nh3,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@nh3", nh3);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The column name is lowercase h2s, matching the CL206 create statement, and it is an int
        /// column.
        /// </summary>
        public void AddData_CL206(string table, string dt, string h2s, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,h2s,humidity,temp,dewpoint) values(@dt,@h2s,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@h2s", h2s);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes HCHO and the climate values, which together with datetime cover every CL207
        /// column.
        /// </summary>
        public void AddData_CL207(string table, string dt, string hcho, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,HCHO,humidity,temp,dewpoint) values(@dt,@hcho,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@hcho", hcho);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// TVOC is a double column in CL208, while DL1038 stores it as int.
        /// </summary>
        public void AddData_CL208(string table, string dt, string tvoc, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,TVOC,humidity,temp,dewpoint) values(@dt,@tvoc,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@tvoc", tvoc);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The column list here is identical to AddData_DL301's, but CL201 declares CO as int while
        /// DL301 declares it double, so the same string can be stored differently in the two
        /// tables.
        /// </summary>
        public void AddData_CL201(string table, string dt, string co, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,CO,humidity,temp,dewpoint) values(@dt,@co,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// illuminance is the last method argument but comes right after datetime in the statement.
        /// The named parameter links them.
        /// </summary>
        public void AddData_DL110(string table, string dt, string humidity, string temp, string dewpoint, string illuminance)
        {
            command.CommandText = "replace into " + table + "(datetime,illuminance,humidity,temp,dewpoint) values(@dt,@illuminance,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@illuminance", illuminance);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The DL120 table has only illuminance and datetime, so this writes every column it has.
        /// </summary>
        public void AddData_DL120(string table, string dt, string illuminance)
        {
            command.CommandText = "replace into " + table + "(datetime,illuminance) values(@dt,@illuminance);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@illuminance", illuminance);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// pm1 through pc75 map in order onto apc_PM1, apc_PM10, apc_PM03, apc_PM05, apc_PM1p0,
        /// apc_PM2p5, apc_PM5p0 and apc_PM7p5. Changing the parameter order changes which column
        /// each value lands in.
        /// </summary>
        public void AddData_CL223(string table, string dt, string co2, string pm, string co, string humidity, string temp, string tempF, string dewpoint, string dewpointF, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            command.CommandText = "replace into " + table + "(datetime,CO,CO2,PM01,humidity,temp,tempF,dewpoint,dewpointF,apc_PM1,apc_PM10,apc_PM03,apc_PM05,apc_PM1p0,apc_PM2p5,apc_PM5p0,apc_PM7p5) values(@dt,@co,@co2,@pm,@humidity,@temp,@tempF,@dewpoint,@dewpointF,@pm1,@pm10,@pc03,@pc05,@pc1,@pc25,@pc5,@pc75);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            // tempF and dewpointF come straight from the caller. This method computes nothing from
            // temp or dewpoint.
            command.Parameters.AddWithValue("@tempF", tempF);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.Parameters.AddWithValue("@dewpointF", dewpointF);
            command.Parameters.AddWithValue("@pm1", pm1);
            command.Parameters.AddWithValue("@pm10", pm10);
            command.Parameters.AddWithValue("@pc03", pc03);
            command.Parameters.AddWithValue("@pc05", pc05);
            command.Parameters.AddWithValue("@pc1", pc1);
            command.Parameters.AddWithValue("@pc25", pc25);
            command.Parameters.AddWithValue("@pc5", pc5);
            command.Parameters.AddWithValue("@pc75", pc75);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// O2 is stored as double in the DL1050 table, which is created only when devName equals
        /// DL1050 exactly.
        /// </summary>
        public void AddData_DL1050(string table, string dt, string o2, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,O2,humidity,temp,dewpoint) values(@dt,@o2,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@o2", o2);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// pacPM25 is not written and is left NULL on every REPLACE.
        /// </summary>
        public void AddData_DLW1023(string table, string dt, string co2, string pm, string co, string WindSpeed, string WindDirection, string AirPressure, string Sealevel, string Illuminance,string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            // The pac columns follow the same pattern as the apm columns in the DL10xx methods:
            // pm1, pm10 and the six pc values fill pacPM01, pacPM10 and pacPC03 through pacPC75.
            command.CommandText = "replace into " + table + "(datetime,CO,CO2,PM03,WindSpeed,WindDirection,AirPressure,Sealevel,Illuminance,humidity,temp,dewpoint,pacPM01,pacPM10,pacPC03,pacPC05,pacPC1,pacPC25,pacPC5,pacPC75) values(@dt,@co,@co2,@pm,@WindSpeed,@WindDirection,@AirPressure,@Sealevel,@Illuminance,@humidity,@temp,@dewpoint,@pm1,@pm10,@pc03,@pc05,@pc1,@pc25,@pc5,@pc75);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@co", co);
            command.Parameters.AddWithValue("@co2", co2);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@WindSpeed", WindSpeed);
            command.Parameters.AddWithValue("@WindDirection", WindDirection);
            command.Parameters.AddWithValue("@AirPressure", AirPressure);
            command.Parameters.AddWithValue("@Sealevel", Sealevel);
            command.Parameters.AddWithValue("@Illuminance", Illuminance);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.Parameters.AddWithValue("@pm1", pm1);
            command.Parameters.AddWithValue("@pm10", pm10);
            command.Parameters.AddWithValue("@pc03", pc03);
            command.Parameters.AddWithValue("@pc05", pc05);
            command.Parameters.AddWithValue("@pc1", pc1);
            command.Parameters.AddWithValue("@pc25", pc25);
            command.Parameters.AddWithValue("@pc5", pc5);
            command.Parameters.AddWithValue("@pc75", pc75);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// DLW1100 has no particle columns. PreInt and AccumPre are doubles, and WindDirection and
        /// Illuminance are ints, each bound from a string and converted by the server.
        /// </summary>
        public void AddData_DLW1100(string table, string dt, string WindSpeed, string WindDirection, string AirPressure, string Sealevel, string Illuminance, string PreInt, string AccumPre, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,WindSpeed,WindDirection,AirPressure,Sealevel,Illuminance,PreInt,AccumPre,humidity,temp,dewpoint) values(@dt,@WindSpeed,@WindDirection,@AirPressure,@Sealevel,@Illuminance,@PreInt,@AccumPre,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@WindSpeed", WindSpeed);
            command.Parameters.AddWithValue("@WindDirection", WindDirection);
            command.Parameters.AddWithValue("@AirPressure", AirPressure);
            command.Parameters.AddWithValue("@Sealevel", Sealevel);
            command.Parameters.AddWithValue("@Illuminance", Illuminance);
            command.Parameters.AddWithValue("@PreInt", PreInt);
            command.Parameters.AddWithValue("@AccumPre", AccumPre);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// Same weather columns as AddData_DLW1100, plus PM03 and eight of the nine pac columns.
        /// pacPM25 is left NULL by each REPLACE.
        /// </summary>
        public void AddData_DLW1120(string table, string dt, string pm, string WindSpeed, string WindDirection, string AirPressure, string Sealevel, string Illuminance, string PreInt, string AccumPre, string humidity, string temp, string dewpoint, string pm1, string pm10, string pc03, string pc05, string pc1, string pc25, string pc5, string pc75)
        {
            command.CommandText = "replace into " + table + "(datetime,PM03,WindSpeed,WindDirection,AirPressure,Sealevel,Illuminance,PreInt,AccumPre,humidity,temp,dewpoint,pacPM01,pacPM10,pacPC03,pacPC05,pacPC1,pacPC25,pacPC5,pacPC75) values(@dt,@pm,@WindSpeed,@WindDirection,@AirPressure,@Sealevel,@Illuminance,@PreInt,@AccumPre,@humidity,@temp,@dewpoint,@pm1,@pm10,@pc03,@pc05,@pc1,@pc25,@pc5,@pc75);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@pm", pm);
            command.Parameters.AddWithValue("@WindSpeed", WindSpeed);
            command.Parameters.AddWithValue("@WindDirection", WindDirection);
            command.Parameters.AddWithValue("@AirPressure", AirPressure);
            command.Parameters.AddWithValue("@Sealevel", Sealevel);
            command.Parameters.AddWithValue("@Illuminance", Illuminance);
            command.Parameters.AddWithValue("@PreInt", PreInt);
            command.Parameters.AddWithValue("@AccumPre", AccumPre);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.Parameters.AddWithValue("@pm1", pm1);
            command.Parameters.AddWithValue("@pm10", pm10);
            command.Parameters.AddWithValue("@pc03", pc03);
            command.Parameters.AddWithValue("@pc05", pc05);
            command.Parameters.AddWithValue("@pc1", pc1);
            command.Parameters.AddWithValue("@pc25", pc25);
            command.Parameters.AddWithValue("@pc5", pc5);
            command.Parameters.AddWithValue("@pc75", pc75);
            command.ExecuteNonQuery();
        }
        /// <summary>
        /// The smallest DLW layout: wind speed and direction plus the three climate values. Every
        /// one of them is written along with datetime.
        /// </summary>
        public void AddData_DLW1200(string table, string dt, string WindSpeed, string WindDirection, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,WindSpeed,WindDirection,humidity,temp,dewpoint) values(@dt,@WindSpeed,@WindDirection,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@WindSpeed", WindSpeed);
            command.Parameters.AddWithValue("@WindDirection", WindDirection);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }
        public void AddData_DLW1243(string table, string dt, string WindSpeed, string WindDirection, string CO, string CO2, string NH3, string humidity, string temp, string dewpoint)
        {
            command.CommandText = "replace into " + table + "(datetime,WindSpeed,WindDirection,CO,CO2,NH3,humidity,temp,dewpoint) values(@dt,@WindSpeed,@WindDirection,@CO,@CO2,@NH3,@humidity,@temp,@dewpoint);";
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@dt", dt);
            command.Parameters.AddWithValue("@WindSpeed", WindSpeed);
            command.Parameters.AddWithValue("@WindDirection", WindDirection);
            command.Parameters.AddWithValue("@CO", CO);
            command.Parameters.AddWithValue("@CO2", CO2);
            command.Parameters.AddWithValue("@NH3", NH3);
            command.Parameters.AddWithValue("@humidity", humidity);
            command.Parameters.AddWithValue("@temp", temp);
            command.Parameters.AddWithValue("@dewpoint", dewpoint);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Closes the connection before disposing of the shared command. No AddData method or
        /// GetRecordLast call may follow this on the same instance.
        /// </summary>
        public void Disconnect()
        {
            // Closing the connection ends the session that every AddData and GetRecordLast call on
            // this instance used.
            conn.Close();
            // After this the shared command cannot be reused, so writing again needs a new
            // instance built with the first constructor.
            command.Dispose();
        }

    }
}
