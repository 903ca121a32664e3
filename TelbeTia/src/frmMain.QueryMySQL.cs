/*
 * Runs one history query against MySQL for the device picked in lbSelectDevice and shows the rows
 * in the lab grid. It reads the connection settings from project, confirms a table exists for the
 * device, and selects rows inside an inclusive date-time window, narrowed to alarm rows when any
 * alarm box is ticked. The selection, table name, window bounds and result set are kept in form
 * fields (QuerySelectedIndex, QueryTableName, Queryt1, Queryt2, ds). After binding, QueryColor
 * runs if rows came back, headers are picked from a token in the device name, and widths are set
 * by matching header text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Media;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region Query
        /// <summary>
        /// Runs one query for the device selected in lbSelectDevice over the chosen date and time
        /// range and shows the rows in lab. If any alarm check boxes are ticked, only
        /// rows that break at least one ticked limit are returned. Column headers are then set from
        /// the device type found in the device name, and widths are set from the header text.
        /// </summary>
        private void btQueryMySQL_Click(object sender, EventArgs e)
        {
            // Copied into a field rather than a local. Every later lookup in this method indexes
            // listDevice through it, so the whole click works on the device that was selected at
            // this moment.
            QuerySelectedIndex = lbSelectDevice.SelectedIndex;
            // The trend grid is emptied first, before any check, so it ends up empty after every
            // click, including clicks that stop at the no-selection or connection-failure message.
            dgvForQueryTrend.Columns.Clear();
            dgvForQueryTrend.DataSource = null;

            // t0 is read before the connection opens, so the query time printed later covers
            // connecting, the table check, the fetch and the binding. All three are uint, so a
            // difference still comes out right across one counter wrap, because unsigned
            // subtraction wraps the same way.
            uint t1 = 0, t2 = 0, t0 = GetTickCount();
            // A ListBox reports -1 when nothing is selected. That is the only case stopped here,
            // before any database work, and it ends the click without changing the cursor.
            if (QuerySelectedIndex < 0)
            {
                string str = "";
                // A non-empty sLngPath means a language file is in use, so the prompt is looked up
                // through Language; otherwise a fixed prompt is shown. The same test decides later
                // whether column headers come from Language or from fixed texts with units.
                if (sLngPath != "")
                    str = Language.GetValue("未选择设备", "请选择设备");
                else
                    str = "请选择设备";
                // The title is fixed text and is not looked up through Language, whichever branch
                // chose the message.
                MessageBox.Show(str, "未选择设备");
            }
            else
            {
                // The wait cursor is set here. Every exit path below puts Cursors.Default back:
                // connection failure, missing table, query failure and the normal end.
                this.Cursor = Cursors.WaitCursor;
                // iAlarm is raised by the temperature, humidity, CO2 and CO checks. AB records
                // whether sAlarm already holds a condition, which decides whether the next one
                // needs a leading OR. IsDataExisting is set only by the table check below.
                int iAlarm = 0;
                bool AB = false, IsDataExisting = false;
                // sAlarm collects the OR-joined alarm conditions. It stays empty when no box is
                // ticked, and then the query carries only the time window.
                string sAlarm = "";
                string sql;
                MySqlCommand cmd;

                // All five settings come from project under fixed keys and are used as given. An
                // empty or wrong value only shows up as the Open failure caught below.
                string host = project.GetSystem("MySQLServer"), user = project.GetSystem("MySQLUser"), password = project.GetSystem("MySQLPass"),
                    dbname = project.GetSystem("MySQLDBName"), port = project.GetSystem("MySQLPort");
                // Database is set in the connection string, so the unqualified table name in the
                // final SELECT resolves in dbname, the same schema the existence check searches.
                string connStr = "Server=" + host + ";Port=" + port + ";Uid=" + user + ";Pwd=" + password + ";Database=" + dbname;

                // One connection serves both the table check and the data fetch. It is closed
                // explicitly on the missing-table, success and query-failure paths rather than by
                // a using block.
                MySqlConnection mySQLconn = new MySqlConnection(connStr);
                try
                {
                    // Open and CreateCommand share one try, so a failure in either ends the click
                    // with the connection-failure message. cmd is assigned only when both succeed,
                    // which is why the catch must return instead of falling through.
                    mySQLconn.Open();
                    cmd = mySQLconn.CreateCommand();
                }
                catch (Exception)
                {
                    // The text is looked up through Language even when sLngPath is empty, under
                    // the same section as the no-selection prompt. ServiceNotification shows the
                    // box on the active desktop instead of owning it to this form.
                    MessageBox.Show(Language.GetValue("未选择设备", "数据库连接失败"), "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // When tGW is set, the table name is the first 15 characters of Key, an underscore
                // and the slave ID. A 17-character Key with SlaveID 3 becomes its first 15
                // characters followed by _3. Remove throws unless Key is longer than 15
                // characters, and no try surrounds this line. Other devices use Key unchanged.
                if (listDevice[QuerySelectedIndex].tGW)
                    QueryTableName = listDevice[QuerySelectedIndex].Key.Remove(15) + "_" + listDevice[QuerySelectedIndex].SlaveID.ToString();
                else
                    QueryTableName = listDevice[QuerySelectedIndex].Key;
                #region

                try
                {
                    // Existence is checked in information_schema. Both the schema and the table
                    // name are passed as parameters, so they are compared as values here and are
                    // not spliced into this statement.
                    cmd.CommandText = "SELECT TABLE_NAME FROM information_schema.TABLES Where TABLE_SCHEMA = @schema AND TABLE_NAME = @table";
                    // cmd is reused below only through its connection, but its parameter list is
                    // cleared first so this lookup runs with exactly these two values.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@schema", dbname);
                    cmd.Parameters.AddWithValue("@table", QueryTableName);
                    // The reader must be disposed before the adapter uses the same connection,
                    // because a MySQL connection allows only one open reader at a time. HasRows is
                    // true whenever Read returned a row, so the flag is set on the first row.
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            if (dr.HasRows)
                            {
                                IsDataExisting = true;
                            }
                        }
                    }
                }
                catch (Exception)
                { }
                #endregion
                // The empty catch above swallows any error from the check and leaves
                // IsDataExisting false. A failed check and a missing table therefore end here in
                // the same way: the no-data message, the default cursor and a closed connection.
                if (IsDataExisting == false)
                {
                    // The caption reuses the no-selection title, and the text is fixed rather than
                    // looked up through Language.
                    MessageBox.Show("该设备无数据", "未选择设备");
                    this.Cursor = Cursors.Default;
                    // This path closes the connection itself because it skips the query section,
                    // which does its own close.
                    mySQLconn.Close();
                }
                else
                {
                    #region
                    // Each bound joins the date of a date picker with the time of a time picker,
                    // both formatted with cuinfo as yyyy-MM-dd HH:mm:ss. The time part of the date
                    // pickers and the date part of the time pickers are ignored. Both bounds are
                    // inclusive in the final query.
                    Queryt1 = dtpStartDate.Value.ToString("yyyy-MM-dd", cuinfo) + " " + dtpStartTime.Value.ToString("HH:mm:ss", cuinfo);
                    // Start and end are not compared here. If the end comes before the start, the
                    // query simply returns no rows.
                    Queryt2 = dtpEndDate.Value.ToString("yyyy-MM-dd", cuinfo) + " " + dtpEndTime.Value.ToString("HH:mm:ss", cuinfo);

                    #region
                    // Temperature checks use the TH and STH columns for devices whose name
                    // contains 0049, and T and ST for every other device. A row matches when its
                    // status flag is 1 or its value crosses the limit.
                    if (chkTempWarning.Checked)
                    {
                        if (listDevice[QuerySelectedIndex].Name.IndexOf("0049") > -1)
                        {
                            iAlarm++;
                            AB = true;
                            // With TempUnit set to ℉ the limit is converted from Fahrenheit to
                            // Celsius, (F + 40) / 1.8 - 40, before it is compared. A limit of 86
                            // gives 126 / 1.8 - 40 = 30. This first check assigns sAlarm outright,
                            // since nothing can be in it yet.
                            if (TempUnit == "℉")
                                sAlarm = "((STH=1) OR (TH>=" + ((Limit_TH + 40) / 1.8 - 40).ToString() + "))";
                            else
                                sAlarm = "((STH=1) OR (TH>=" + Limit_TH.ToString() + "))";
                        }
                        else
                        {
                            // Same condition as the 0049 branch, but on the T and ST columns, with
                            // the same unit conversion.
                            iAlarm++;
                            AB = true;
                            if (TempUnit == "℉")
                                sAlarm = "((ST=1) OR (T>=" + ((Limit_TH + 40) / 1.8 - 40).ToString() + "))";
                            else
                                sAlarm = "((ST=1) OR (T>=" + Limit_TH.ToString() + "))";
                        }
                    }
                    if (chkTempWarningL.Checked)
                    {
                        // This block assigns sAlarm instead of appending to it, so sPrev carries
                        // the high-temperature condition, if one was set, followed by OR. Without
                        // it, ticking both temperature boxes would drop the high check.
                        string sPrev = AB ? sAlarm + " OR " : "";
                        if (listDevice[QuerySelectedIndex].Name.IndexOf("0049") > -1)
                        {
                            iAlarm++;
                            AB = true;
                            // Low limits compare with a strict < while high limits use >=, so a
                            // value exactly at Limit_TL is not low. The same conversion applies: a
                            // limit of 32 ℉ gives 72 / 1.8 - 40 = 0.
                            if (TempUnit == "℉")
                                sAlarm = sPrev + "((STH=1) OR (TH<" + ((Limit_TL + 40) / 1.8 - 40).ToString() + "))";
                            else
                                sAlarm = sPrev + "((STH=1) OR (TH<" + Limit_TL.ToString() + "))";
                        }
                        else
                        {
                            // The non-0049 low check on T and ST, joined to any earlier condition
                            // through sPrev.
                            iAlarm++;
                            AB = true;
                            if (TempUnit == "℉")
                                sAlarm = sPrev + "((ST=1) OR (T<" + ((Limit_TL + 40) / 1.8 - 40).ToString() + "))";
                            else
                                sAlarm = sPrev + "((ST=1) OR (T<" + Limit_TL.ToString() + "))";
                        }
                    }
                    // From here on, each ticked box appends its condition and AB decides whether a
                    // leading OR is needed. When AB is false sAlarm is still empty, so appending
                    // is the same as assigning. Humidity uses H and SH for every device type.
                    if (chkHumWarning.Checked)
                    {
                        iAlarm++;
                        if (AB)
                            sAlarm = sAlarm + " OR ((SH=1) OR (H>=" + Limit_HumH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SH=1) OR (H>=" + Limit_HumH.ToString() + ") )";
                        AB = true;
                    }
                    // High and low humidity share the SH flag, so with both boxes ticked a row
                    // with SH=1 matches through either condition, and the low test is a strict <
                    // against Limit_HumL.
                    if (chkHumLWarning.Checked)
                    {
                        iAlarm++;
                        if (AB)
                            sAlarm = sAlarm + " OR ((SH=1) OR (H<" + Limit_HumL.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SH=1) OR (H<" + Limit_HumL.ToString() + "))";
                        AB = true;
                    }
                    // CO2 follows the same shape: status column SCO2 equal to 1 or value at or
                    // above Limit_CO2H. Like the humidity high branch, its first-condition form
                    // has an extra space before the closing parenthesis, which changes nothing in
                    // SQL.
                    if (chkCO2Warning.Checked)
                    {
                        iAlarm++;
                        if (AB)
                            sAlarm = sAlarm + " OR ((SCO2=1) OR (CO2>=" + Limit_CO2H.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SCO2=1) OR (CO2>=" + Limit_CO2H.ToString() + ") )";
                        AB = true;
                    }

                    // CO is the last check that raises iAlarm. The blocks after it only extend
                    // sAlarm and set AB.
                    if (chkCOWarning.Checked)
                    {
                        iAlarm++;
                        if (AB)
                            sAlarm = sAlarm + " OR ((SCO=1) OR (CO>=" + Limit_COH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SCO=1) OR (CO>=" + Limit_COH.ToString() + "))";
                        AB = true;
                    }

                    // PM25 and every later gas or weather check follow the same pattern:
                    // S<column>=1 OR <column> >= its limit, with OR in front only when AB is
                    // already true.
                    if (chkPM25Warning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SPM25=1) OR (PM25>=" + Limit_PM25H.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SPM25=1) OR (PM25>=" + Limit_PM25H.ToString() + "))";
                        AB = true;
                    }
                    if (chkH2SWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SH2S=1) OR (H2S>=" + Limit_H2SH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SH2S=1) OR (H2S>=" + Limit_H2SH.ToString() + "))";
                        AB = true;
                    }
                    if (chkTVOCWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((STVOC=1) OR (TVOC>=" + Limit_TVOCH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((STVOC=1) OR (TVOC>=" + Limit_TVOCH.ToString() + "))";
                        AB = true;
                    }
                    // Oxygen has a high and a low limit, like temperature and humidity, and both
                    // test the same SO2 status column, so a flagged row matches either one.
                    if (chkO2Warning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SO2=1) OR (O2>=" + Limit_O2H.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SO2=1) OR (O2>=" + Limit_O2H.ToString() + "))";
                        AB = true;
                    }
                    // The low oxygen check is a strict < against Limit_O2min, so a value equal to
                    // the minimum does not match.
                    if (chkO2LWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SO2=1) OR (O2<" + Limit_O2min.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SO2=1) OR (O2<" + Limit_O2min.ToString() + "))";
                        AB = true;
                    }

                    if (chkNH3Warning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SNH3=1) OR (NH3>=" + Limit_NH3H.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SNH3=1) OR (NH3>=" + Limit_NH3H.ToString() + "))";
                        AB = true;
                    }
                    if (chkHCHOWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SHCHO=1) OR (HCHO>=" + Limit_HCHOH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SHCHO=1) OR (HCHO>=" + Limit_HCHOH.ToString() + "))";
                        AB = true;
                    }
                    // The weather checks use upper-case column names. MySQL column names are not
                    // case sensitive, so these match the table's columns in whatever case they
                    // were created.
                    if (chkWindSpeedWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SWINDSPEED=1) OR (WINDSPEED>=" + Limit_WindSpeedH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SWINDSPEED=1) OR (WINDSPEED>=" + Limit_WindSpeedH.ToString() + "))";
                        AB = true;
                    }
                    if (chkAirPressureWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SAIRPRESSURE=1) OR (AIRPRESSURE>=" + Limit_AirPressureH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SAIRPRESSURE=1) OR (AIRPRESSURE>=" + Limit_AirPressureH.ToString() + "))";
                        AB = true;
                    }
                    // Each weather check tests only its upper limit with >=. None of them has a
                    // low-limit box.
                    if (chkPreIntWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SPRECIPITATIONINTENSITY=1) OR (PRECIPITATIONINTENSITY>=" + Limit_PreIntH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SPRECIPITATIONINTENSITY=1) OR (PRECIPITATIONINTENSITY>=" + Limit_PreIntH.ToString() + "))";
                        AB = true;
                    }
                    if (chkSealevelWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SSEALEVELPRESSURE=1) OR (SEALEVELPRESSURE>=" + Limit_SealevelH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SSEALEVELPRESSURE=1) OR (SEALEVELPRESSURE>=" + Limit_SealevelH.ToString() + "))";
                        AB = true;
                    }
                    // Illumination is the last alarm check. After it, AB is true exactly when at
                    // least one box was ticked.
                    if (chkIllumnWarning.Checked)
                    {
                        if (AB)
                            sAlarm = sAlarm + " OR ((SILLUMINATION=1) OR (ILLUMINATION>=" + Limit_IllumnH.ToString() + "))";
                        else
                            sAlarm = sAlarm + "((SILLUMINATION=1) OR (ILLUMINATION>=" + Limit_IllumnH.ToString() + "))";
                        AB = true;
                    }
                    #endregion

                    // The OR chain is wrapped in parentheses before AND, so the time window
                    // applies to every alarm condition. High temperature and high humidity on a
                    // non-0049 Celsius device with limits 30 and 80 give WHERE (((ST=1) OR
                    // (T>=30)) OR ((SH=1) OR (H>=80))) AND ((DT>=@t1) AND (DT<=@t2)). The table
                    // name is put in backticks with each backtick doubled, which is MySQL's rule
                    // for quoting identifiers.
                    if (AB)
                        sql = "SELECT * FROM `" + QueryTableName.Replace("`", "``") + "` WHERE (" + sAlarm + ") AND ((DT>=@t1) AND (DT<=@t2))";
                    else
                        sql = "SELECT * FROM `" + QueryTableName.Replace("`", "``") + "` WHERE ((DT>=@t1) AND (DT<=@t2))";
                    #endregion

                    MySqlCommandBuilder cmdBuilder;
                    try
                    {
                        cmd.CommandText = sql;
                        // The adapter builds its own select command from sql on the shared,
                        // already open connection. Fill leaves a connection it did not open still
                        // open, which is why it is closed after the using block.
                        using (MySqlDataAdapter adp = new MySqlDataAdapter(sql, mySQLconn))
                        {
                            // Only the two time bounds are parameters. The alarm limits are
                            // already written into the SQL text.
                            adp.SelectCommand.Parameters.AddWithValue("@t1", Queryt1);
                            adp.SelectCommand.Parameters.AddWithValue("@t2", Queryt2);
                            cmdBuilder = new MySqlCommandBuilder(adp);
                            // The previous result in the ds field is disposed and replaced, so the
                            // field holds only the latest query's DataSet.
                            if (ds != null)
                            {
                                ds.Dispose();
                                ds = null;
                            }
                            ds = new DataSet();
                            // Fill creates table 0 with the result's columns even when no row
                            // matches, so the column set-up and headers below still have columns
                            // to work on when the result is empty.
                            adp.Fill(ds);
                            adp.Dispose();
                            cmdBuilder.Dispose(); cmdBuilder = null;

                            #region
                            // DataSource is cleared and the columns are removed before rebinding,
                            // so no column from the previous device survives. The columns indexed
                            // below are the ones the grid generates from the bound table, in the
                            // table's column order.
                            lab.DataSource = null;
                            lab.Columns.Clear();
                            // The grid's Name and AccessibleName are overwritten with the selected
                            // device's name and alias, so the grid itself records which device its
                            // rows belong to.
                            lab.Name = listDevice[QuerySelectedIndex].Name;
                            lab.AccessibleName = listDevice[QuerySelectedIndex].Alias;
                            // Read-only, so cells cannot be edited while the grid is bound to the
                            // query result.
                            lab.ReadOnly = true;
                            lab.DataSource = ds.Tables[0];

                            // Column 0 is hidden and column 1 is shown as date and time at width
                            // 200. This assumes every device table has at least two columns with
                            // the timestamp second, the same layout each header branch below
                            // assumes with its time header at index 1.
                            lab.Columns[0].Visible = false;
                            lab.Columns[1].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
                            lab.Columns[1].Width = 200;
                            // Clearing the selection leaves no cell highlighted after the
                            // rebinding.
                            lab.ClearSelection();
                            ds.Dispose();
                            #endregion
                        }
                        // Closed only after the using block, once the adapter has finished with
                        // the connection.
                        mySQLconn.Close();
                    }
                    catch (Exception ex)
                    {
                        // A failed query closes its connection and shows why, leaving the grid as
                        // it was without relabelling it.
                        mySQLconn.Close();
                        MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // t1 marks the end of the fetch and binding. t2 is taken only when rows exist,
                    // so the render time printed covers QueryColor alone.
                    t1 = GetTickCount();
                    // With no matching rows, QueryColor is skipped, nothing is printed, and the
                    // clear and export buttons keep whatever enabled state they already had.
                    // Headers and widths below are still set on the empty grid.
                    if (lab.Rows.Count > 0)
                    {
                        // QueryColor receives the device name, the same string the header branches
                        // below test for type tokens.
                        QueryColor(listDevice[QuerySelectedIndex].Name);
                        t2 = GetTickCount();

                        #region
                        // Row count, query time and render time go to the console only. The two
                        // times are tick differences computed from t0, t1 and t2.
                        Console.WriteLine("查询行数： " + lab.Rows.Count.ToString());
                        Console.WriteLine("查询时间： " + (t1 - t0).ToString());
                        Console.WriteLine("渲染时间： " + (t2 - t1).ToString());
                        #endregion
                        // The three buttons are enabled only after a query that returned rows.
                        btQueryClear.Enabled = true;
                        btExportTrend.Enabled = true;
                        btExportQuery.Enabled = true;
                    }

                    #region
                    // Headers are chosen by a type token found anywhere in the device name. With a
                    // language file, each header is fetched from Language under the Query section;
                    // without one, the fixed texts in the else branch are used, and those include
                    // units, which matters to the width table at the end.
                    if (sLngPath != "")
                    {
                        // Tokens are tested with IndexOf and the first match wins, so a name that
                        // contains two tokens gets the earlier branch. Each branch writes to fixed
                        // column indexes and assumes the result has at least that many columns; a
                        // narrower table makes the indexer throw, and no try surrounds this block.
                        // A name that matches no token keeps the raw column names from the table
                        // as headers.
                        if (listDevice[QuerySelectedIndex].Name.IndexOf("1_FS") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("2_SM") > -1)
                        {
                            // Five-column layouts such as this one label time, one measurement,
                            // battery, signal and power-on interval at indexes 1 to 5.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("3_DA") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("4_HQ") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[7].HeaderText = Language.GetValue("Query", "开机间隔");
                            // Some types also label trailing columns with fixed codes such as isL,
                            // isH and STUV, which are not passed through Language. These exact
                            // texts are the ones the width loop widens later.
                            lab.Columns[8].HeaderText = "isL";
                            lab.Columns[9].HeaderText = "isH";
                            lab.Columns[10].HeaderText = "isDS";
                            lab.Columns[11].HeaderText = "isD";
                            lab.Columns[12].HeaderText = "isA";
                            lab.Columns[13].HeaderText = "STUV";
                            lab.Columns[14].HeaderText = "isB";
                            lab.Columns[15].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("5_WS") > -1)
                        {
                            // 5_WS has a single measurement column before battery, so its coded
                            // columns start at index 6, two earlier than for 4_HQ.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                            lab.Columns[6].HeaderText = "isL";
                            lab.Columns[7].HeaderText = "isH";
                            lab.Columns[8].HeaderText = "isDS";
                            lab.Columns[9].HeaderText = "isD";
                            lab.Columns[10].HeaderText = "isA";
                            lab.Columns[11].HeaderText = "STUV";
                            lab.Columns[12].HeaderText = "isB";
                            lab.Columns[13].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("6_MW") > -1)
                        {
                            // 6_MW has temperature and CO2 before battery, so its coded columns
                            // run from index 7 to 14.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "开机间隔");
                            lab.Columns[7].HeaderText = "isL";
                            lab.Columns[8].HeaderText = "isH";
                            lab.Columns[9].HeaderText = "isDS";
                            lab.Columns[10].HeaderText = "isD";
                            lab.Columns[11].HeaderText = "isA";
                            lab.Columns[12].HeaderText = "STUV";
                            lab.Columns[13].HeaderText = "isB";
                            lab.Columns[14].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("9_Lmc") > -1 || listDevice[QuerySelectedIndex].Name.IndexOf("12_Lmc") > -1)
                        {
                            // Names containing either 9_Lmc or 12_Lmc share one layout, with CO at
                            // index 5 and the coded columns from 9 to 16.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "一氧化碳");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[7].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[8].HeaderText = Language.GetValue("Query", "开机间隔");
                            lab.Columns[9].HeaderText = "isL";
                            lab.Columns[10].HeaderText = "isH";
                            lab.Columns[11].HeaderText = "isDS";
                            lab.Columns[12].HeaderText = "isD";
                            lab.Columns[13].HeaderText = "isA";
                            lab.Columns[14].HeaderText = "STUV";
                            lab.Columns[15].HeaderText = "isB";
                            lab.Columns[16].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("28_CO2") > -1)
                        {
                            // 28_CO2 is tested after 4_HQ through 12_Lmc, so a name holding one of
                            // those tokens as well never reaches this branch.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("7_Chi") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("29_HCO2") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("19_SIAQ") > -1)
                        {
                            // 19_SIAQ has the same measurement order as 4_HQ (temperature, CO2,
                            // humidity) but no coded columns after the power-on interval.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[7].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("22_HS") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("23_TS") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("24_THS") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("8_Mic") > -1)
                        {
                            // 8_Mic labels two gas columns, CO then H2S, before battery, signal
                            // and power-on interval.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "一氧化碳");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "硫化氢");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("25_NS") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "噪声");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("26_HCHO") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "甲醛");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("20_H2S") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "硫化氢");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("27_CO") > -1)
                        {
                            // 27_CO is tested after 28_CO2 and 26_HCHO.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "一氧化碳");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("0049") > -1)
                        {
                            // Names with 0049 reach this branch only when no earlier token
                            // matched. The same token selects the TH and STH columns in the
                            // temperature alarm filter above.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "电池电量");
                            // The columns after battery are labelled as in the untranslated
                            // branch. Both assume the same table width, with the isC column at
                            // index 17.
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "信号");
                            // Between signal and power-on interval this layout has an extra
                            // column, with a fourth one after the interval, so its coded columns
                            // start at index 10, not 8 as for 4_HQ.
                            lab.Columns[7].HeaderText = Language.GetValue("Query", "烟感浓度");
                            lab.Columns[8].HeaderText = Language.GetValue("Query", "开机间隔");
                            lab.Columns[9].HeaderText = Language.GetValue("Query", "烟感状态");
                            lab.Columns[10].HeaderText = "isL";
                            lab.Columns[11].HeaderText = "isH";
                            lab.Columns[12].HeaderText = "isDS";
                            lab.Columns[13].HeaderText = "isD";
                            lab.Columns[14].HeaderText = "isA";
                            lab.Columns[15].HeaderText = "STUV";
                            lab.Columns[16].HeaderText = "isB";
                            lab.Columns[17].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("21_GW") > -1)
                        {
                            // 21_GW labels only three columns: time, battery and signal, with no
                            // power-on interval.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "信号");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("33_RLY") > -1)
                        {
                            // 33_RLY puts signal before battery, while 32_RL lists battery first.
                            // Neither token contains the other, so their order in the chain does
                            // not decide between them.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("32_RL") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "信号");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("13_OS") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "氧气");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("10_IAQ") > -1)
                        {
                            // 10_IAQ has the widest layout in this chain: eight measurements after
                            // time, then battery, signal, interval and coded columns up to index
                            // 20.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "风速");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "风向");
                            lab.Columns[7].HeaderText = Language.GetValue("Query", "照度");
                            lab.Columns[8].HeaderText = Language.GetValue("Query", "降水强度");
                            lab.Columns[9].HeaderText = Language.GetValue("Query", "大气压力");
                            lab.Columns[10].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[11].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[12].HeaderText = Language.GetValue("Query", "开机间隔");
                            lab.Columns[13].HeaderText = "isL";
                            lab.Columns[14].HeaderText = "isH";
                            lab.Columns[15].HeaderText = "isDS";
                            lab.Columns[16].HeaderText = "isD";
                            lab.Columns[17].HeaderText = "isA";
                            lab.Columns[18].HeaderText = "STUV";
                            lab.Columns[19].HeaderText = "isB";
                            lab.Columns[20].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("14_IAGS") > -1)
                        {
                            // 14_IAGS has the same weather columns as 34_AWS but no CO2 column and
                            // no coded columns, so it ends at index 11.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "风速");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "风向");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "照度");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "降水强度");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "大气压力");
                            lab.Columns[7].HeaderText = Language.GetValue("Query", "海平面气压");
                            lab.Columns[8].HeaderText = Language.GetValue("Query", "雨量");
                            lab.Columns[9].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[10].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[11].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("34_AWS") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "二氧化碳");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "风速");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "风向");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "照度");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "降水强度");
                            lab.Columns[7].HeaderText = Language.GetValue("Query", "大气压力");
                            lab.Columns[8].HeaderText = Language.GetValue("Query", "海平面气压");
                            lab.Columns[9].HeaderText = Language.GetValue("Query", "雨量");
                            lab.Columns[10].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[11].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[12].HeaderText = Language.GetValue("Query", "开机间隔");
                            lab.Columns[13].HeaderText = "isL";
                            lab.Columns[14].HeaderText = "isH";
                            lab.Columns[15].HeaderText = "isDS";
                            lab.Columns[16].HeaderText = "isD";
                            lab.Columns[17].HeaderText = "isA";
                            lab.Columns[18].HeaderText = "STUV";
                            lab.Columns[19].HeaderText = "isB";
                            lab.Columns[20].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("16_RS") > -1)
                        {
                            // 16_RS labels only wind speed and wind direction before battery,
                            // signal and interval.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "风速");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "风向");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("15_PIR") > -1)
                        {
                            // In 15_PIR, humidity comes before temperature, unlike most layouts
                            // here.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "风速");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "风向");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "湿度");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "温度");
                            lab.Columns[6].HeaderText = Language.GetValue("Query", "噪声");
                            lab.Columns[7].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[8].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[9].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("18_WQS") > -1)
                        {
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "大气压力");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("17_GMS") > -1)
                        {
                            // 17_GMS labels only two columns; any further columns keep the names
                            // from the table.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "大气压力");
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("30_O2") > -1)
                        {
                            // 30_O2 uses the same layout as 13_OS, which is tested earlier in this
                            // chain.
                            lab.Columns[1].HeaderText = Language.GetValue("Query", "时间");
                            lab.Columns[2].HeaderText = Language.GetValue("Query", "氧气");
                            lab.Columns[3].HeaderText = Language.GetValue("Query", "电池电量");
                            lab.Columns[4].HeaderText = Language.GetValue("Query", "信号");
                            lab.Columns[5].HeaderText = Language.GetValue("Query", "开机间隔");
                        }
                    }
                    else
                    {
                        // The fixed texts repeat the same layouts with units in parentheses, but
                        // the branches are in a different order. 0049, for example, is tested
                        // before 22_HS here and after 27_CO in the translated chain, so for a name
                        // holding two tokens the chosen layout can differ between the two header
                        // sources.
                        if (listDevice[QuerySelectedIndex].Name.IndexOf("1_FS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            // Units are part of the header text here. The width switch below
                            // matches exact strings, so changing a unit text changes which width
                            // the column gets.
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "湿度(%)";
                            lab.Columns[4].HeaderText = "电池电量";
                            lab.Columns[5].HeaderText = "信号";
                            lab.Columns[6].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("2_SM") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "湿度(%)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("3_DA") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("28_CO2") > -1)
                        {
                            // 28_CO2 comes earlier in this chain than in the translated one, ahead
                            // of 7_Chi.
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("7_Chi") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[4].HeaderText = "电池电量";
                            lab.Columns[5].HeaderText = "信号";
                            lab.Columns[6].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("29_HCO2") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "湿度(%)";
                            lab.Columns[3].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[4].HeaderText = "电池电量";
                            lab.Columns[5].HeaderText = "信号";
                            lab.Columns[6].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("19_SIAQ") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[4].HeaderText = "湿度(%)";
                            lab.Columns[5].HeaderText = "电池电量";
                            lab.Columns[6].HeaderText = "信号";
                            lab.Columns[7].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("0049") > -1)
                        {
                            // Same column layout as the translated 0049 branch, with the coded
                            // columns from index 10 to 17.
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[4].HeaderText = "湿度(%)";
                            lab.Columns[5].HeaderText = "电池电量";
                            lab.Columns[6].HeaderText = "信号";
                            lab.Columns[7].HeaderText = "烟感浓度";
                            lab.Columns[8].HeaderText = "开机间隔";
                            lab.Columns[9].HeaderText = "烟感状态";
                            lab.Columns[10].HeaderText = "isL";
                            lab.Columns[11].HeaderText = "isH";
                            lab.Columns[12].HeaderText = "isDS";
                            lab.Columns[13].HeaderText = "isD";
                            lab.Columns[14].HeaderText = "isA";
                            lab.Columns[15].HeaderText = "STUV";
                            lab.Columns[16].HeaderText = "isB";
                            lab.Columns[17].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("22_HS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "湿度(%)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("23_TS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("24_THS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "湿度(%)";
                            lab.Columns[4].HeaderText = "电池电量";
                            lab.Columns[5].HeaderText = "信号";
                            lab.Columns[6].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("8_Mic") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "一氧化碳(ppm)";
                            lab.Columns[3].HeaderText = "硫化氢(ppm)";
                            lab.Columns[4].HeaderText = "电池电量";
                            lab.Columns[5].HeaderText = "信号";
                            lab.Columns[6].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("25_NS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "噪声(dB)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("26_HCHO") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "甲醛(ug/m3)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("20_H2S") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "硫化氢(ppm)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("27_CO") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "一氧化碳(ppm)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("21_GW") > -1)
                        {
                            // 21_GW again has only time, battery and signal.
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "电池电量";
                            lab.Columns[3].HeaderText = "信号";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("33_RLY") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "信号";
                            lab.Columns[3].HeaderText = "电池电量";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("32_RL") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "电池电量";
                            lab.Columns[3].HeaderText = "信号";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("13_OS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "氧气(%)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("30_O2") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "氧气(%)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("5_WS") > -1)
                        {
                            // 5_WS, 6_MW, 4_HQ and the Lmc pair come near the end of this chain,
                            // while the translated chain tests them near the start.
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                            lab.Columns[6].HeaderText = "isL";
                            lab.Columns[7].HeaderText = "isH";
                            lab.Columns[8].HeaderText = "isDS";
                            lab.Columns[9].HeaderText = "isD";
                            lab.Columns[10].HeaderText = "isA";
                            lab.Columns[11].HeaderText = "STUV";
                            lab.Columns[12].HeaderText = "isB";
                            lab.Columns[13].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("6_MW") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[4].HeaderText = "电池电量";
                            lab.Columns[5].HeaderText = "信号";
                            lab.Columns[6].HeaderText = "开机间隔";
                            lab.Columns[7].HeaderText = "isL";
                            lab.Columns[8].HeaderText = "isH";
                            lab.Columns[9].HeaderText = "isDS";
                            lab.Columns[10].HeaderText = "isD";
                            lab.Columns[11].HeaderText = "isA";
                            lab.Columns[12].HeaderText = "STUV";
                            lab.Columns[13].HeaderText = "isB";
                            lab.Columns[14].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("4_HQ") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            // This header uses the Latin CO2(ppm), while other layouts label the
                            // same unit with the Chinese name.
                            lab.Columns[3].HeaderText = "CO2(ppm)";
                            lab.Columns[4].HeaderText = "湿度(%)";
                            lab.Columns[5].HeaderText = "电池电量";
                            lab.Columns[6].HeaderText = "信号";
                            lab.Columns[7].HeaderText = "开机间隔";
                            lab.Columns[8].HeaderText = "isL";
                            lab.Columns[9].HeaderText = "isH";
                            lab.Columns[10].HeaderText = "isDS";
                            lab.Columns[11].HeaderText = "isD";
                            lab.Columns[12].HeaderText = "isA";
                            lab.Columns[13].HeaderText = "STUV";
                            lab.Columns[14].HeaderText = "isB";
                            lab.Columns[15].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("9_Lmc") > -1 || listDevice[QuerySelectedIndex].Name.IndexOf("12_Lmc") > -1)
                        {
                            // As in the translated chain, either Lmc token selects this layout.
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[4].HeaderText = "湿度(%)";
                            lab.Columns[5].HeaderText = "一氧化碳(ppm)";
                            lab.Columns[6].HeaderText = "电池电量";
                            lab.Columns[7].HeaderText = "信号";
                            lab.Columns[8].HeaderText = "开机间隔";
                            lab.Columns[9].HeaderText = "isL";
                            lab.Columns[10].HeaderText = "isH";
                            lab.Columns[11].HeaderText = "isDS";
                            lab.Columns[12].HeaderText = "isD";
                            lab.Columns[13].HeaderText = "isA";
                            lab.Columns[14].HeaderText = "STUV";
                            lab.Columns[15].HeaderText = "isB";
                            lab.Columns[16].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("10_IAQ") > -1)
                        {
                            // None of the unit texts for temperature, humidity, CO2, precipitation
                            // or pressure is listed in the width switch, so those columns keep the
                            // default width. Wind speed, wind direction and illuminance are listed
                            // and get 145.
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "温度(℃)";
                            lab.Columns[3].HeaderText = "湿度(%)";
                            lab.Columns[4].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[5].HeaderText = "风速(m/s)";
                            lab.Columns[6].HeaderText = "风向(°)";
                            lab.Columns[7].HeaderText = "照度(Lux)";
                            lab.Columns[8].HeaderText = "降水强度(mm/h)";
                            lab.Columns[9].HeaderText = "大气压力(kPa)";
                            lab.Columns[10].HeaderText = "电池电量";
                            lab.Columns[11].HeaderText = "信号";
                            lab.Columns[12].HeaderText = "开机间隔";
                            lab.Columns[13].HeaderText = "isL";
                            lab.Columns[14].HeaderText = "isH";
                            lab.Columns[15].HeaderText = "isDS";
                            lab.Columns[16].HeaderText = "isD";
                            lab.Columns[17].HeaderText = "isA";
                            lab.Columns[18].HeaderText = "STUV";
                            lab.Columns[19].HeaderText = "isB";
                            lab.Columns[20].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("14_IAGS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "风速(m/s)";
                            lab.Columns[3].HeaderText = "风向(°)";
                            lab.Columns[4].HeaderText = "照度(Lux)";
                            lab.Columns[5].HeaderText = "降水强度(mm/h)";
                            lab.Columns[6].HeaderText = "大气压力(kPa)";
                            // Sea level pressure with its unit is one of the texts the width
                            // switch widens to 230.
                            lab.Columns[7].HeaderText = "海平面气压(kPa)";
                            lab.Columns[8].HeaderText = "雨量(mm)";
                            lab.Columns[9].HeaderText = "电池电量";
                            lab.Columns[10].HeaderText = "信号";
                            lab.Columns[11].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("34_AWS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "二氧化碳(ppm)";
                            lab.Columns[3].HeaderText = "风速(m/s)";
                            lab.Columns[4].HeaderText = "风向(°)";
                            lab.Columns[5].HeaderText = "照度(Lux)";
                            lab.Columns[6].HeaderText = "降水强度(mm/h)";
                            lab.Columns[7].HeaderText = "大气压力(kPa)";
                            lab.Columns[8].HeaderText = "海平面气压(kPa)";
                            lab.Columns[9].HeaderText = "雨量(mm)";
                            lab.Columns[10].HeaderText = "电池电量";
                            lab.Columns[11].HeaderText = "信号";
                            lab.Columns[12].HeaderText = "开机间隔";
                            lab.Columns[13].HeaderText = "isL";
                            lab.Columns[14].HeaderText = "isH";
                            lab.Columns[15].HeaderText = "isDS";
                            lab.Columns[16].HeaderText = "isD";
                            lab.Columns[17].HeaderText = "isA";
                            lab.Columns[18].HeaderText = "STUV";
                            lab.Columns[19].HeaderText = "isB";
                            lab.Columns[20].HeaderText = "isC";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("16_RS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "风速(m/s)";
                            lab.Columns[3].HeaderText = "风向(°)";
                            lab.Columns[4].HeaderText = "电池电量";
                            lab.Columns[5].HeaderText = "信号";
                            lab.Columns[6].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("15_PIR") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "风速(m/s)";
                            lab.Columns[3].HeaderText = "风向(°)";
                            lab.Columns[4].HeaderText = "湿度(%)";
                            lab.Columns[5].HeaderText = "温度(℃)";
                            lab.Columns[6].HeaderText = "噪声(dB)";
                            lab.Columns[7].HeaderText = "电池电量";
                            lab.Columns[8].HeaderText = "信号";
                            lab.Columns[9].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("18_WQS") > -1)
                        {
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "大气压力(kPa)";
                            lab.Columns[3].HeaderText = "电池电量";
                            lab.Columns[4].HeaderText = "信号";
                            lab.Columns[5].HeaderText = "开机间隔";
                        }
                        else if (listDevice[QuerySelectedIndex].Name.IndexOf("17_GMS") > -1)
                        {
                            // 17_GMS again labels only two columns here.
                            lab.Columns[1].HeaderText = "时间";
                            lab.Columns[2].HeaderText = "大气压力(kPa)";
                        }
                    }
                    // Widths are set by exact header text once the headers are final. The list
                    // covers both the fixed Chinese texts and English texts, and it includes two
                    // other spellings for wind. Any header that is not listed keeps the grid's
                    // default width. The loop runs for every device, including names that matched
                    // no token, in which case it tests the raw table column names.
                    for (int n = 0; n < lab.ColumnCount; n++)
                    {
                        switch (lab.Columns[n].HeaderText)
                        {
                            // Signal gets 140 whichever header source produced the text.
                            case "信号":
                            case "Signal":
                                lab.Columns[n].Width = 140;
                                break;
                            // Power-on interval gets 210. Only sea level pressure, at 230, is
                            // wider.
                            case "开机间隔":
                            case "Power On Interval":
                                lab.Columns[n].Width = 210;
                                break;
                            // The unit-bearing texts match only these exact strings. A header
                            // without the unit, or with different spacing, keeps the default
                            // width.
                            case "风速(m/s)":
                            case "风向(°)":
                            case "照度(Lux)":
                            case "Wind Speed(m/s)":
                            case "Wind Direction(°)":
                            case "Illuminance(Lux)":
                            case "風速(m/s)":
                            case "風向(°)":
                                lab.Columns[n].Width = 145;
                                break;
                            case "海平面气压(kPa)":
                            case "Sea Level Pressure(kPa)":
                                lab.Columns[n].Width = 230;
                                break;
                            // The coded columns get 170. isL and isH are not listed, so they keep
                            // the default width.
                            case "isDS":
                            case "isD":
                            case "isA":
                            case "STUV":
                            case "isB":
                            case "isC":
                                lab.Columns[n].Width = 170;
                                break;
                        }
                    }
                    // IsQueryingMDB is cleared only on this path. Every early exit above leaves it
                    // as it was.
                    IsQueryingMDB = false;
                    #endregion
                    // The cursor is restored last, after headers and widths, so it stays busy
                    // through the whole layout step.
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion
    }
}
