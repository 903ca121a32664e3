/*
 * Keeps the main form's query, device-lookup and plot controls in step with the data behind them.
 * SetQueryDate works out a device's query time range from the times saved in the project. If a
 * saved time is missing, it reads the device's local SQLite file or, when licensed, a MySQL
 * server, and saves any time it finds back to the project. It then enables the date pickers and
 * the two query buttons according to which store holds data. The Set* helpers route control
 * updates onto the UI thread so worker threads can call them, the iKAN handlers start the PolliKAN
 * thread or open per-row dialogs, and the lookup helpers map a MAC, and for some devices a slave
 * ID, to a list index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using System.Data.SQLite;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using System.Text;
using System.Speech.Synthesis;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region Implementation
        /// <summary>
        /// Enables or disables btQuery, btQueryClear, btExportTrend and btExportQuery together.
        /// Each button is checked in turn, and if one reports InvokeRequired the whole method is
        /// re-run on that control's thread through Invoke. Invoke blocks the caller until the UI
        /// thread has run it, so a worker thread sees all four buttons updated when the call
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetbtQuery(bool state)
        {
            if (btQuery.InvokeRequired)
            {
                btQuery.Invoke(new Action<bool>(SetbtQuery), new object[] { state });
            }
            else
            {
                btQuery.Enabled = state;
                if (btQueryClear.InvokeRequired)
                {
                    btQueryClear.Invoke(new Action<bool>(SetbtQuery), new object[] { state });
                }
                else
                {
                    btQueryClear.Enabled = state;
                    if (btExportTrend.InvokeRequired)
                    {
                        btExportTrend.Invoke(new Action<bool>(SetbtQuery), new object[] { state });
                    }
                    else
                    {
                        btExportTrend.Enabled = state;
                        if (btExportQuery.InvokeRequired)
                        {
                            btExportQuery.Invoke(new Action<bool>(SetbtQuery), new object[] { state });
                        }
                        else
                            btExportQuery.Enabled = state;
                    }
                }

            }
        }
        /// <summary>
        /// Returns the form to the default cursor. Off the UI thread the work is handed to
        /// ResetCursor through a blocking Invoke on the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCursor(string state)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action(ResetCursor));
            }
            else
                this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Shows a localized message in labDatabaseExist when state is true and clears the label
        /// when false. A worker thread can call it because the method re-enters itself on the
        /// label's thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetQueryMessage(bool state)
        {
            if (labDatabaseExist.InvokeRequired)
            {
                labDatabaseExist.Invoke(new Action<bool>(SetQueryMessage), new object[] { state });
            }
            else
            {
                if (state)
                {
                    labDatabaseExist.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(76636));
                }
                else
                    labDatabaseExist.Text = "";
            }
        }
        /// <summary>
        /// Fills the four query date and time pickers for listDevice[index] and decides which query
        /// buttons are usable. Times already saved in the project win. A missing start or end is
        /// read from the device's SQLite file first, and from the MySQL copy only if that file is
        /// absent or reading it throws. Found times go back to the project so later calls take the
        /// saved path. It sets control properties directly, so it must run on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetQueryDate(int index)
        {
            String StartTime = "";
            String EndTime = "";
            SQLiteConnection m_dbConnection;
            /*DBMySQL */
            String PortMySQL;
            String NameMySQL;
            String UserMySQL;
            String PassMySQL;
            String IPMySQL;
            // Host, user, password, database name and port come from the project's system settings
            // and are joined into one MySQL connection string, with StringTable pieces between
            // them.
            IPMySQL = project.GetSystem(StringTable.Get(75892));
            UserMySQL = project.GetSystem(StringTable.Get(75918));
            PassMySQL = project.GetSystem(StringTable.Get(75940));
            NameMySQL = project.GetSystem(StringTable.Get(75962));
            PortMySQL = project.GetSystem(StringTable.Get(75992));
            String connectionStringMySql;
            connectionStringMySql = StringTable.Get(31204) + IPMySQL + StringTable.Get(31222) + PortMySQL + StringTable.Get(31238) + UserMySQL + StringTable.Get(31252) + PassMySQL + StringTable.Get(31266) + NameMySQL;
            // Made in the licensed probe below, whose catch also takes a connection string it can't parse.
            MySqlConnection dbclone = null;
            MySqlCommand dbconnectionclone;
            /*DBSQLite */
            string connectionString = "";
            // keyserver names the device both in the project's saved times and in the SQL text
            // built below. connectionString here holds the SQLite file path, which is tested with
            // File.Exists and then formatted into the real connection string.
            string keyserver = "";
            /*Data */
            DateTime ReadST = default(DateTime);
            DateTime ReadET = default(DateTime);
            // Set only when the licensed MySQL probe gets at least one row back for keyserver. It
            // gates the MySQL read-back and also picks the enable branch at the end.
            bool ReadDBHaveTable = false;
            //chang TGW file name & key name 
            if (listDevice[index].tGW == true)
            {
                // For a tGW device the key is cut to its first 15 characters and given a separator
                // string plus the slave ID. Each slave behind one gateway therefore gets its own
                // saved times and its own SQLite file. String.Remove(15) throws unless the key is
                // longer than 15 characters.
                StartTime = project.GetDeviceQueryTimeStart(listDevice[index].Key.Remove(15) + StringTable.Get(2548) + listDevice[index].SlaveID.ToString());
                EndTime = project.GetDeviceQueryTimeEnd(listDevice[index].Key.Remove(15) + StringTable.Get(2548) + listDevice[index].SlaveID.ToString());
                // The file path is App.app.Path, a StringTable prefix, the device name used for
                // keyserver and a StringTable suffix, so keyserver and the file name always match.
                connectionString = App.app.Path + StringTable.Get(2558) + listDevice[index].Key.Remove(15) + StringTable.Get(2548) + listDevice[index].SlaveID.ToString() + StringTable.Get(2568);
                keyserver = listDevice[index].Key.Remove(15) + StringTable.Get(2548) + listDevice[index].SlaveID.ToString();
            }
            else
            {
                StartTime = project.GetDeviceQueryTimeStart(listDevice[index].Key);
                EndTime = project.GetDeviceQueryTimeEnd(listDevice[index].Key);
                connectionString = App.app.Path + StringTable.Get(2558) + listDevice[index].Key + StringTable.Get(2568);
                keyserver = listDevice[index].Key;
            }
            // The probe runs only with the licence on and with a non-empty user and database name.
            // Any failure to open or query the server lands in the catch and leaves
            // ReadDBHaveTable false, so MySQL is then treated as holding no data.
            if (isLicenseEnable)
            {
                try
                {
                    dbclone = new MySqlConnection(connectionStringMySql);
                    if (UserMySQL != "" && NameMySQL != "")
                    {
                        dbclone.Open();
                        dbconnectionclone = dbclone.CreateCommand();
                        // The command text splices NameMySQL and keyserver between StringTable
                        // pieces. Any row returned counts as this device having data on the
                        // server.
                        dbconnectionclone.CommandText = StringTable.Get(76050) + NameMySQL + StringTable.Get(76174) + keyserver + StringTable.Get(76216);
                        using (MySqlDataReader readerclone = dbconnectionclone.ExecuteReader())
                        {
                            // HasRows stays true once Read has succeeded, so the first row read is
                            // enough to set the flag. Later rows change nothing.
                            while (readerclone.Read())
                            {
                                if (readerclone.HasRows)
                                {
                                    ReadDBHaveTable = true;
                                }
                            }
                        }
                        dbconnectionclone.Dispose();
                        dbclone.Close();
                        dbclone.Dispose();
                    }
                }
                catch (Exception ex)
                {

                }
            }
            // The databases are read only when at least one saved time is empty. With both times
            // saved, the else branch just parses them.
            if (StartTime == "" || EndTime == "")
            {
                // The SQLite file is tried first, and on success the method returns at once. It
                // then skips the MySQL read-back and the enable rules below, so the pickers and
                // buttons keep the Enabled state they had before the call.
                if (File.Exists(connectionString))
                {
                    // StringTable.Get(2578) is a format string that takes the file path as its {0}
                    // argument.
                    string myConnectionString = string.Format(StringTable.Get(2578), connectionString);
                    try
                    {
                        m_dbConnection = new SQLiteConnection(myConnectionString);
                        m_dbConnection.Open();
                        if (StartTime == "")
                        {
                            // The start time is taken from the first row of this query, read from
                            // column 1 as a DateTime. It is stored in the project as text
                            // formatted with StringTable.Get(886).
                            String sql = StringTable.Get(30752) + keyserver + StringTable.Get(76668);
                            using (SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection))
                            {
                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows)
                                    {
                                        reader.Read();
                                        if (!reader.IsDBNull(0))
                                        {
                                            ReadST = reader.GetDateTime(1);
                                            project.AddDeviceQueryTimeStart(keyserver, ReadST.ToString(StringTable.Get(886)));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A saved time is parsed with Convert.ToDateTime under the current
                            // culture. Text that does not parse throws into the catch below, after
                            // which the MySQL path is tried.
                            ReadST = Convert.ToDateTime(StartTime);
                        }
                        if (EndTime == "")
                        {
                            String sql = StringTable.Get(30752) + keyserver + StringTable.Get(30784);
                            using (SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection))
                            {
                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows)
                                    {
                                        reader.Read();
                                        if (!reader.IsDBNull(0))
                                        {
                                            ReadET = reader.GetDateTime(1);
                                            project.AddDeviceQueryTimeEnd(keyserver, ReadET.ToString(StringTable.Get(886)));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            ReadET = Convert.ToDateTime(EndTime);
                        }
                        // Saving keeps any time just added, so the next call for this device finds
                        // both times saved and skips the databases.
                        project.Save();
                        // If a query returned no row, the value is still default(DateTime) with
                        // year 1. That lies below a DateTimePicker's MinDate, so the assignment
                        // throws, the catch logs it, and control falls through to the MySQL
                        // fallback.
                        dtpStartDate.Value = ReadST.Date;
                        dtpEndDate.Value = ReadET.Date;
                        // The time pickers get the full date and time rebuilt from its parts,
                        // which drops anything below whole seconds.
                        dtpStartTime.Value = new DateTime(ReadST.Year, ReadST.Month, ReadST.Day, ReadST.Hour, ReadST.Minute, ReadST.Second);
                        dtpEndTime.Value = new DateTime(ReadET.Year, ReadET.Month, ReadET.Day, ReadET.Hour, ReadET.Minute, ReadET.Second);
                        m_dbConnection.Close();
                        m_dbConnection.Dispose();
                        return;
                    }
                    catch (Exception ex)
                    {
                        // The failure is only written to the console, and control continues to the
                        // licensed MySQL read.
                        Console.WriteLine(StringTable.Get(76726) + ex.ToString());
                    }
                }
                // Reached when the SQLite file is absent or reading it threw. MySQL is read only
                // if the earlier probe found data for this device.
                if (isLicenseEnable)
                {
                    if (ReadDBHaveTable)
                    {
                        // dbclone is the connection object made for the probe, opened again here.
                        // Both reads share one command object, and only its CommandText changes
                        // between them.
                        dbclone.Open();
                        dbconnectionclone = dbclone.CreateCommand();
                        if (StartTime == "")
                        {
                            // The start time is read like the SQLite one: first row, column 1,
                            // stored in the project with the StringTable.Get(886) format.
                            dbconnectionclone.CommandText = StringTable.Get(30752) + keyserver + StringTable.Get(76740);
                            using (MySqlDataReader readerclone = dbconnectionclone.ExecuteReader())
                            {
                                if (readerclone.HasRows)
                                {
                                    readerclone.Read();
                                    if (!readerclone.IsDBNull(0))
                                    {
                                        ReadST = readerclone.GetDateTime(1);
                                        project.AddDeviceQueryTimeStart(keyserver, ReadST.ToString(StringTable.Get(886)));
                                    }
                                }
                                // The reader is closed before the command is reused, because a
                                // MySQL connection allows only one open reader at a time.
                                readerclone.Close();
                            }
                        }
                        else
                        {
                            ReadST = Convert.ToDateTime(StartTime);
                        }
                        if (EndTime == "")
                        {
                            // Same steps as the start read, with a different StringTable suffix on
                            // the query and AddDeviceQueryTimeEnd as the target.
                            dbconnectionclone.CommandText = StringTable.Get(30752) + keyserver + StringTable.Get(76780);
                            using (MySqlDataReader readerclone = dbconnectionclone.ExecuteReader())
                            {
                                if (readerclone.HasRows)
                                {
                                    readerclone.Read();
                                    if (!readerclone.IsDBNull(0))
                                    {
                                        ReadET = readerclone.GetDateTime(1);
                                        project.AddDeviceQueryTimeEnd(keyserver, ReadET.ToString(StringTable.Get(886)));
                                    }
                                }
                                readerclone.Close();
                            }
                        }
                        else
                        {
                            ReadET = Convert.ToDateTime(EndTime);
                        }
                        project.Save();
                        dbconnectionclone.Dispose();
                        // Unlike the SQLite path, each picker pair is set only when its time was
                        // found. A missing end therefore leaves the end pickers showing their
                        // earlier values, and the year-1 marker never reaches a picker.
                        if (ReadST.Year != 1)
                        {
                            dtpStartDate.Value = ReadST.Date;
                            dtpStartTime.Value = new DateTime(ReadST.Year, ReadST.Month, ReadST.Day, ReadST.Hour, ReadST.Minute, ReadST.Second);
                        }
                        if (ReadET.Year != 1)
                        {
                            dtpEndDate.Value = ReadET.Date;
                            dtpEndTime.Value = new DateTime(ReadET.Year, ReadET.Month, ReadET.Day, ReadET.Hour, ReadET.Minute, ReadET.Second);
                        }
                        dbconnectionclone.Dispose();
                        dbclone.Close();
                        dbclone.Dispose();
                    }
                }
            }
            else
            {
                // With both times saved they are only parsed and shown. A parse or picker error is
                // swallowed, leaving ReadST and ReadET as far as they got before the throw; an
                // unparsed value stays at year 1.
                try
                {
                    ReadST = Convert.ToDateTime(StartTime);
                    ReadET = Convert.ToDateTime(EndTime);
                    dtpEndDate.Value = ReadET.Date;
                    dtpStartDate.Value = ReadST.Date;
                    dtpEndTime.Value = new DateTime(ReadET.Year, ReadET.Month, ReadET.Day, ReadET.Hour, ReadET.Minute, ReadET.Second);
                    dtpStartTime.Value = new DateTime(ReadST.Year, ReadST.Month, ReadST.Day, ReadST.Hour, ReadST.Minute, ReadST.Second);
                }
                catch (Exception ex)
                {

                }
            }
            // Because && binds tighter than ||, the first case is either no SQLite file and no
            // MySQL data, or neither time found. It disables every query control and shows a
            // message. Otherwise MySQL-only data enables btQueryMySQL, SQLite-only data enables
            // btQuery, and data in both enables both. For example, with no file, a MySQL row and a
            // start time read, the second branch runs.
            if (!File.Exists(connectionString) && !ReadDBHaveTable || ReadST.Year == 1 && ReadET.Year == 1)
            {
                this.Cursor = Cursors.Default;
                labDatabaseExist.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(76822));
                btQuery.Enabled = false;
                btQueryMySQL.Enabled = false;
                dtpStartDate.Enabled = false;
                dtpStartTime.Enabled = false;
                dtpEndDate.Enabled = false;
                dtpEndTime.Enabled = false;
            }
            else if (!File.Exists(connectionString) & ReadDBHaveTable)
            {
                this.Cursor = Cursors.Default;
                labDatabaseExist.Text = Language.GetValue(StringTable.Get(73854), StringTable.Get(76854));
                btQuery.Enabled = false;
                btQueryMySQL.Enabled = true;
                dtpStartDate.Enabled = true;
                dtpStartTime.Enabled = true;
                dtpEndDate.Enabled = true;
                dtpEndTime.Enabled = true;
            }
            else if (File.Exists(connectionString) && !ReadDBHaveTable)
            {
                this.Cursor = Cursors.Default;
                labDatabaseExist.Text = "";
                btQuery.Enabled = true;
                btQueryMySQL.Enabled = false;
                dtpStartDate.Enabled = true;
                dtpStartTime.Enabled = true;
                dtpEndDate.Enabled = true;
                dtpEndTime.Enabled = true;
            }
            else
            {
                labDatabaseExist.Text = "";
                btQuery.Enabled = true;
                btQueryMySQL.Enabled = true;
                dtpStartDate.Enabled = true;
                dtpStartTime.Enabled = true;
                dtpEndDate.Enabled = true;
                dtpEndTime.Enabled = true;
            }
        }
        /// <summary>
        /// Switches the view to the iKAN panel by setting the three view flags and bringing
        /// panel_iKAN to the front, then makes sure the PolliKAN thread runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsb_iKAN_Click(System.Object sender, System.EventArgs e)
        {
            warning_isfroint = false;
            bAlarmPicture = true;
            dgvproject_bringtofront = false;
            panel_iKAN.BringToFront();
            // The first click starts PolliKAN (Poll already runs on threadScan); a restart after
            // the thread has ended first clears the abort and disconnect flags. A thread that is
            // still alive is left running, so clicks never start a second poller.
            if (threadScaniKAN == null)
            {
                threadScaniKAN = new Thread(new ThreadStart(PolliKAN));
                threadScaniKAN.Start();
            }
            else
            {
                if (threadScaniKAN.IsAlive == false)
                {
                    bThreadAbort = false;
                    bDisconnectedi = false;
                    threadScaniKAN = new Thread(new ThreadStart(PolliKAN));
                    threadScaniKAN.Start();
                }
            }
        }
        /// <summary>
        /// Opens the iKAN settings dialog modally on the shared project. UpdateSystemSetting runs
        /// only if the dialog reports iKANSettingFinish, and the dialog is disposed either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItemiKAN_Click(System.Object sender, System.EventArgs e)
        {
            frmiKANSetting frm = new frmiKANSetting();
            frm.project = project;
            frm.ShowDialog();
            if (frm.iKANSettingFinish)
                UpdateSystemSetting();
            frm.Dispose();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgviKAN_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        /// <summary>
        /// Acts on a click in dgviKAN only when the status cell of that row's device, at column 1
        /// of row StatusRowIndex, holds the given localized text. Column 2 opens settings, columns
        /// 3 to 5 open value dialogs, and column 7 sends an HTTP request. e.RowIndex indexes
        /// listiKAN, the grid and the MAC list alike, so all three must keep the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgviKAN_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgviKAN.Rows[listiKAN[e.RowIndex].StatusRowIndex].Cells[1].Value == Language.GetValue(StringTable.Get(52906), StringTable.Get(71472)))
            {
                if (e.ColumnIndex == 2)
                {
                    // The MAC list is read from the project again on every click and indexed by
                    // the clicked row.
                    iKanMAC = project.GetiKANMAC();
                    frmiKANSetting frm = new frmiKANSetting();
                    frm.project = project;
                    frm.mac = iKanMAC[e.RowIndex];
                    // When sLngPath is set, Change_iKANSetting returns the dialog prepared with
                    // it, shown under a wait cursor.
                    if (sLngPath != "")
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        frm = Change_iKANSetting(sLngPath, frm);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    frm.ShowDialog();
                    // A device list reload follows an OK result only, once PolliKAN, which
                    // reads listiKAN, has stopped.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (threadScaniKAN != null)
                        {
                            while (threadScaniKAN.IsAlive)
                                threadScaniKAN.Abort();
                        }
                        // ReadAllDevice reloads the device lists once the poller has stopped. The
                        // poller is not restarted here; the next tsb_iKAN click starts it again
                        // because the thread is no longer alive.
                        ReadAllDevice();
                    }
                    frm.Dispose();
                }
                if (e.ColumnIndex == 3)
                {
                    // Columns 3, 4 and 5 open the float, integer and bool dialogs for the row's
                    // device, passing its IP, MAC, name and serial settings. Each dialog is modal
                    // and is disposed after it closes.
                    frmiKANFloat frm = new frmiKANFloat();
                    frm.AddiKANFloat(listiKAN[e.RowIndex].IP, listiKAN[e.RowIndex].MAC, listiKAN[e.RowIndex].Name, listiKAN[e.RowIndex].Baudrate, listiKAN[e.RowIndex].theParity, listiKAN[e.RowIndex].Databit, listiKAN[e.RowIndex].StopBit);
                    if (sLngPath != "")
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        frm = Change_lormeRaFloat(sLngPath, frm);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    frm.ShowDialog();
                    frm.Dispose();
                }
                if (e.ColumnIndex == 4)
                {
                    frmiKANInt frm = new frmiKANInt();
                    frm.AddiKANINT(listiKAN[e.RowIndex].IP, listiKAN[e.RowIndex].MAC, listiKAN[e.RowIndex].Name, listiKAN[e.RowIndex].Baudrate, listiKAN[e.RowIndex].theParity, listiKAN[e.RowIndex].Databit, listiKAN[e.RowIndex].StopBit);
                    if (sLngPath != "")
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        frm = Change_lormeRaInt(sLngPath, frm);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    frm.ShowDialog();
                    frm.Dispose();
                }
                if (e.ColumnIndex == 5)
                {
                    frmiKANBool frm = new frmiKANBool();
                    frm.AddiKANBool(listiKAN[e.RowIndex].IP, listiKAN[e.RowIndex].MAC, listiKAN[e.RowIndex].Name, listiKAN[e.RowIndex].Baudrate, listiKAN[e.RowIndex].theParity, listiKAN[e.RowIndex].Databit, listiKAN[e.RowIndex].StopBit);
                    if (sLngPath != "")
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        frm = Change_iKANBool(sLngPath, frm);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    frm.ShowDialog();
                    frm.Dispose();
                }
                if (e.ColumnIndex == 7)
                {
                    // The MAC is taken from grid column 6 while the IP comes from listiKAN, and
                    // the URL is built from both between StringTable pieces. The Uri overload with
                    // true sets dontEscape, so the text is used as given.
                    string MAC = dgviKAN.Rows[e.RowIndex].Cells[6].Value.ToString();
                    String url = StringTable.Get(76892) + listiKAN[e.RowIndex].IP + StringTable.Get(76910) + MAC;
                    System.Uri xyz2 = new Uri(url, true);
                    System.Net.HttpWebRequest myHttpWebRequest1 = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(xyz2);
                    myHttpWebRequest1.Method = StringTable.Get(76948);
                    // GetResponse blocks the UI thread until the device answers or the request
                    // times out. An error status or a timeout throws a WebException out of this
                    // handler.
                    using (System.Net.WebResponse response = myHttpWebRequest1.GetResponse())
                    using (var stream = response.GetResponseStream())
                    using (var reader = new System.IO.StreamReader(stream, Encoding.GetEncoding(StringTable.Get(76958))))
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Returns the index of the first listDevice entry matching mac, or -1. When tgw equals
        /// either of two StringTable values, the slave ID must match too, so slaves sharing one
        /// gateway MAC are told apart. Otherwise the first MAC match wins. Because &amp;&amp; tests
        /// the MAC first, Convert.ToByte(slvID) runs only for a matching MAC, and only then does a
        /// non-numeric value or one above 255 throw. For example, slvID "3" picks the entry with
        /// that MAC and SlaveID 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetDeviceIndex(string mac, string slvID, string tgw)
        {
            for (int i = 0; i < listDevice.Count; i++)
            {
                if (tgw == StringTable.Get(52596) || tgw == StringTable.Get(68894))
                {
                    if (listDevice[i].MAC == mac && listDevice[i].SlaveID == Convert.ToByte(slvID))
                        return i;
                }
                else
                {
                    if (listDevice[i].MAC == mac)
                        return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Linear search over listiKAN that returns the first entry with an equal MAC, or -1 when
        /// none matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetiKANIndex(string mac)
        {
            for (int i = 0; i < listiKAN.Count; i++)
            {
                if (listiKAN[i].MAC == mac)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Toggles the group panel and resets the device splitter to 25 pixels on every click. The
        /// arrow image is chosen from the new collapsed state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btSetSplitcontainer_Click(System.Object sender, System.EventArgs e)
        {
            splitContainer_GroupAndAll.Panel1Collapsed = !splitContainer_GroupAndAll.Panel1Collapsed;
            splitContainer_Devices.SplitterDistance = 25;
            if (splitContainer_GroupAndAll.Panel1Collapsed)
                btSetSplitcontainer.Image = global::TelbeTia.Properties.Resources.arrow_right_noback2;
            else
                btSetSplitcontainer.Image = global::TelbeTia.Properties.Resources.arrow_left_removebg_preview;
        }
        /// <summary>
        /// A click that hits no row, such as on the header or below the last row, clears the
        /// selection and disables the modify, delete and web-setting buttons. Clicks on a row are
        /// left to the grid's own selection handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvDeviceInGroup_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            DataGridViewRow row = GetClickedRow(dgv, e.Y);
            if (row == null)
            {
                dgv.ClearSelection();
                btDeviceModify.Enabled = false;
                btDeviceDelete.Enabled = false;
                btDeviceSettingWeb.Enabled = false;
            }
        }
        /// <summary>
        /// Maps a mouse Y, in grid client coordinates, to the displayed row under it. It walks
        /// forward from the first displayed row, skips hidden rows without counting them, and tests
        /// each visible row's display rectangle. r counts visible rows up to
        /// DisplayedRowCount(true), which includes a partly shown last row. Example: header 23 px
        /// high, rows 22 px, first shown row 10. Y 30 falls in row 10's span from 23 up to 45 and
        /// returns that row, while a Y past the last shown row returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            // A negative FirstDisplayedScrollingRowIndex means no rows are displayed at all.
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
            {
                return null;
            }
            if (dgv.ColumnHeadersVisible && mouseY <= dgv.ColumnHeadersHeight)
            {
                return null;
            }
            int iRowIndex = dgv.FirstDisplayedScrollingRowIndex;
            int dCnt = dgv.DisplayedRowCount(true);
            int r = 1;
            while (r <= dCnt)
            {
                if (dgv.Rows[iRowIndex].Visible)
                {
                    Rectangle rect = dgv.GetRowDisplayRectangle(iRowIndex, true);
                    // The top edge is inclusive and the bottom exclusive, so a Y on the border
                    // between two rows belongs to the lower one.
                    if (rect.Top <= mouseY && mouseY < rect.Bottom)
                    {
                        return dgv.Rows[iRowIndex];
                    }
                    r += 1;
                }
                iRowIndex += 1;
            }
            return null;
        }
        /// <summary>
        /// Reuses the frmTime window unless it has been disposed, hands it the project and queues
        /// every device for a time read. Devices whose Key does not contain searchStr go in with
        /// zeroed serial settings and a fixed gateway string, and the rest with their own baudrate,
        /// parity, data bits, stop bits and gateway. The window is shown modeless and kept on top.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btDevicetime_Click(System.Object sender, System.EventArgs e)
        {
            if (frt.IsDisposed)
                frt = new frmTime();
            frt.project = project;
            for (int i = 0; i <= listDevice.Count - 1; i++)
            {
                if (listDevice[i].Key.IndexOf(searchStr) == -1)
                {
                    frt.AddDeviceToRead(listDevice[i].IP, listDevice[i].Key, listDevice[i].Name, 0, System.IO.Ports.Parity.None, 0, System.IO.Ports.StopBits.None, StringTable.Get(67652), listDevice[i].SlaveID, listDevice[i].tGW);
                }
                else
                {
                    frt.AddDeviceToRead(listDevice[i].IP, listDevice[i].Key, listDevice[i].Name, listDevice[i].Baudrate, listDevice[i].theParity, listDevice[i].Databit, listDevice[i].StopBit, listDevice[i].Gateway, listDevice[i].SlaveID, listDevice[i].tGW);
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Chang_TimeLanguage is called even when sLngPath is empty, unlike the iKAN dialogs,
            // which check it first.
            frt = Chang_TimeLanguage(sLngPath, frt);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            frt.Show();
            frt.TopMost = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvDeviceInProject_CellContentClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Turns X-axis tracking back on for every plot and sets dtpPlot to the current time. It
        /// also resets the zoom, with Scale_TimeZoom becoming 900 times Scale_Sec and ZoomOutCount
        /// going back to 0, and disables the start button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btStartAllPlot_Click(System.Object sender, System.EventArgs e)
        {
            for (int i = 0; i < plots_All.Count(); i++)
            {
                plots_All[i].XAxes[0].Tracking.Enabled = true;
            }
            dt_plot_time_value = System.DateTime.Now;
            dtpPlot.Value = dt_plot_time_value;
            btStartAllPlot.Enabled = false;
            Scale_TimeZoom = Scale_Sec * 900;
            ZoomOutCount = 0;
        }
        /// <summary>
        /// Copies the X range of the plot named plot_AlignFrom to every other plot and turns their
        /// tracking off so the copied range stays in place. If no plot has that name, index stays 0
        /// and the first plot's range is used; with duplicate names the last match wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btPlot_All_Time_Click(System.Object sender, System.EventArgs e)
        {
            int index = 0;
            for (int i = 0; i < plots_All.Count(); i++)
            {
                if ((plots_All[i].Name) == plot_AlignFrom)
                {
                    index = i;
                }
            }
            for (int i = 0; i < plots_All.Count(); i++)
            {
                if ((plots_All[i].Name) != plot_AlignFrom)
                {
                    // Tracking is turned off before the range is set, so the axes keep the copied
                    // minimum and maximum.
                    plots_All[i].XAxes[0].Tracking.Enabled = false;
                    plots_All[i].XAxes[0].ScaleRange.SetMinMax(plots_All[index].XAxes[0].ScaleRange.Min, plots_All[index].XAxes[0].ScaleRange.Max);
                }
            }
        }
        #endregion
    }
}
