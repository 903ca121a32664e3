/*
 * Runs a history query for the device selected in lbSelectDevice and shows the result rows in
 * dgvForQueryTrend. The click handler first works out a database file and a table name for the
 * device from listDevice. It then builds a WHERE clause from the checked warning boxes and from
 * the start and end date and time pickers. It fills the form's shared ds DataSet through SQLite
 * and binds the first table to the grid. After binding, it hides the first column, formats the
 * timestamp column, sets header text by matching substrings of the device name, and sizes columns
 * by their final header text. The selected index, file, table and time bounds stay in form fields,
 * and IsQueryingMDB is set once a query has reached the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Diagnostics.Eventing;
using System.Drawing.Imaging;
using System.Xml.XPath;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Data.SqlClient;
using System.Speech.Synthesis;
using MySql.Data.MySqlClient;


namespace TelbeTia
{
    /// <summary>
    /// Main form of the application.
    /// </summary>
    public partial class frmMain : Form
    {
       
        /// <summary>
        /// SELECT表格中查詢按鈕事件處理
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btQuery_Click(object sender, EventArgs e)
        {
            // The index is stored in the form field QuerySelectedIndex and used below to pick the
            // device from listDevice, so the list box items and listDevice entries are taken to be
            // in the same order. A value of -1 means nothing is selected.
            QuerySelectedIndex = lbSelectDevice.SelectedIndex;
            // The previous result is cleared before any check. When no device is selected or the
            // database file is missing, the grid is left empty instead of showing the earlier
            // query.
            dgvForQueryTrend.Columns.Clear();
            dgvForQueryTrend.DataSource = null;

            // Three readings of the tick counter split the elapsed time into two parts: the
            // query-and-bind part and the QueryColor part. Both are written to the console only
            // when rows come back.
            uint start_tick, end_tick, color_tick;
            // Timing starts before the file check, so the logged query time also covers building
            // the path and the SQL text.
            start_tick = GetTickCount();

            // With no selection, only a message is shown and everything else is skipped. The
            // cursor, the database fields and IsQueryingMDB are left as they were.
            if (QuerySelectedIndex < 0)
            {
                string str = "";
                // A non-empty sLngPath selects text from the Language lookup, which takes a key
                // and the English text. Otherwise the built-in Chinese text is used. The same test
                // decides which header set the grid gets further down.
                if (sLngPath != "")
                {
                    str = Language.GetValue("SearchMsg001", "Please select a device to search.");

                }
                else
                {
                    str = "請選擇要搜尋的設備";
                }
                MessageBox.Show(str, "訊息");
            }
            else
            {
                // The wait cursor is set back to Default in two places: on the missing-file path
                // and at the end of the query path.
                this.Cursor = Cursors.WaitCursor;

                int s = 0;
                // f records whether any warning term has been added to whereStr. It decides
                // whether a term is prefixed with "or " or opens its own double parentheses, and
                // later whether the SQL gets a warning filter at all.
                bool f = false;
                // whereStr collects the OR-joined LIKE terms. It stays empty when no warning box
                // is checked, and the query then filters only by time.
                string whereStr = "";


                // When tGW is true, the file and table names use only the first 15 characters of
                // Key, then an underscore and the SlaveID, and a Key shorter than 15 characters
                // makes Remove throw. Example: Key "ABCDEFGHIJKLMNOPQ" with SlaveID 3 gives table
                // ABCDEFGHIJKLMNO_3 and file <app path>/data/ABCDEFGHIJKLMNO_3.mdb.
                if (listDevice[QuerySelectedIndex].tGW == true)
                {
                    QueryDBName = App.app.Path + "/data/" + listDevice[QuerySelectedIndex].Key.Remove(15) + "_" + listDevice[QuerySelectedIndex].SlaveID.ToString() + ".mdb";
                    QueryTableName = listDevice[QuerySelectedIndex].Key.Remove(15) + "_" + listDevice[QuerySelectedIndex].SlaveID.ToString();
                }
                else
                {
                    // Otherwise the whole Key is used both as the file name stem under /data and
                    // as the table name inside that file.
                    QueryDBName = App.app.Path + "/data/" + listDevice[QuerySelectedIndex].Key + ".mdb";
                    QueryTableName = listDevice[QuerySelectedIndex].Key;

                }

                // The existence check runs before any connection is opened. A device without a
                // file therefore produces only a message, and IsQueryingMDB is not set on this
                // path.
                if (!System.IO.File.Exists(QueryDBName))
                {
                    MessageBox.Show("資料庫檔案不存在,請修改記錄間隔.", "訊息");
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // The connection string carries the computed file path as Data Source,
                    // together with Version=3.
                    string connectionString =
                                string.Format("Data Source={0};Version=3;", QueryDBName);

                    // Each bound joins a date picker's date and the matching time picker's time as
                    // text in the form yyyy-MM-dd HH:mm:ss, formatted with the cuinfo culture.
                    // Because every field is fixed-width and zero-padded, these strings sort in
                    // time order as text.
                    Queryt1 = dtpStartDate.Value.ToString("yyyy-MM-dd", cuinfo) + " " + dtpStartTime.Value.ToString("HH:mm:ss", cuinfo);
                    Queryt2 = dtpEndDate.Value.ToString("yyyy-MM-dd", cuinfo) + " " + dtpEndTime.Value.ToString("HH:mm:ss", cuinfo);

                    // High-temperature term. For device names containing any of the listed
                    // substrings, the pattern is tempWaring followed by Limit_TH. For other
                    // devices, it is an opening parenthesis followed by the limit, so Warningdata
                    // is searched for "(" immediately before the number.
                    if (chkTempWarning.Checked == true)
                    {
                        if ((listDevice[QuerySelectedIndex].Name.IndexOf("OTHS") > -1) || (listDevice[QuerySelectedIndex].Name.IndexOf("ONHS") > -1) ||
                            (listDevice[QuerySelectedIndex].Name.IndexOf("LZ") > -1) || (listDevice[QuerySelectedIndex].Name.IndexOf("BQ") > -1) ||
                            (listDevice[QuerySelectedIndex].Name.IndexOf("GX2") > -1) || (listDevice[QuerySelectedIndex].Name.IndexOf("AH") > -1) ||
                            (listDevice[QuerySelectedIndex].Name.IndexOf("AHA") > -1) || (listDevice[QuerySelectedIndex].Name.IndexOf("GHS") > -1))
                        {
                            s = s + 1;
                            f = true;
                            // In this branch both unit settings give the same pattern: the prefix
                            // plus the unconverted limit. They differ only in a trailing space.
                            if (TempUnit == "℉")
                                whereStr = "((Warningdata like '%" + tempWaring + Limit_TH.ToString() + "%')) ";
                            else
                                whereStr = "((Warningdata like '%" + tempWaring + Limit_TH.ToString() + "%'))";
                        }
                        else
                        {
                            s = s + 1;
                            f = true;
                            // For other device names with TempUnit ℉, Limit_TH is converted with
                            // (x + 40) / 1.8 − 40, the Fahrenheit-to-Celsius formula, before
                            // matching. Example: 86 converts to 30 (126 / 1.8 = 70, minus 40). The
                            // pattern uses whatever text ToString gives for the double result, so
                            // a fractional value such as 100 (about 37.78) appears with all its
                            // digits.
                            if (TempUnit == "℉")
                                whereStr = "((Warningdata like '%(" + ((((Limit_TH + 40) / 1.8) - 40).ToString()) + "%')) ";
                            else
                                whereStr = "((Warningdata like '%(" + Limit_TH.ToString() + "%')) ";
                        }
                    }
                    // This block appends to whereStr, so when both temperature boxes are
                    // checked, the high- and low-temperature conditions are joined with "or".
                    if (chkTempWarningL.Checked == true)
                    {
                        // Low-temperature term. It follows the high-temperature one, but uses
                        // tempWaringL and Limit_TL. The same device-name list chooses between the
                        // prefixed pattern and the "(" pattern.
                        if ((listDevice[QuerySelectedIndex].Name.IndexOf("OTHS") >-1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("ONHS") > -1 ) ||
                            (listDevice[QuerySelectedIndex].Name.IndexOf("LZ") > -1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("BQ") > -1 ) ||
                            (listDevice[QuerySelectedIndex].Name.IndexOf("GX2") > -1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("AH") > -1 ) ||
                            (listDevice[QuerySelectedIndex].Name.IndexOf("AHA") > -1) || (listDevice[QuerySelectedIndex].Name.IndexOf("GHS") > -1))
                        {
                            s = s + 1;
                            f = true;
                            if (TempUnit == "℉")
                                whereStr = whereStr + (whereStr != "" ? "or " : "") + "((Warningdata like '%" + tempWaringL + Limit_TL.ToString() + "%')) ";
                            else
                                whereStr = whereStr + (whereStr != "" ? "or " : "") + "((Warningdata like '%" + tempWaringL + Limit_TL.ToString() + "%'))";
                        }
                        else
                        {
                            s = s + 1;
                            f = true;
                            // This uses the same conversion as the high limit. Example: Limit_TL
                            // 14 gives 54 / 1.8 = 30, minus 40 = −10, so the match is on "("
                            // followed by the text of −10.
                            if (TempUnit == "℉")
                                whereStr = whereStr + (whereStr != "" ? "or " : "") + "((Warningdata like '%(" + ((((Limit_TL + 40) / 1.8) - 40).ToString()) + "%')) ";
                            else
                                whereStr = whereStr + (whereStr != "" ? "or " : "") + "((Warningdata like '%(" + Limit_TL.ToString() + "%')) ";
                        }

                    }
                    // Every remaining warning type adds one LIKE term from its prefix string and
                    // limit. The first term added opens with double parentheses, and later ones
                    // are prefixed with "or ". Example with only humidity and CO2 checked:
                    // ((Warningdata like '%<humWaring><Limit_HumH>%')) or (Warningdata like
                    // '%<CO2Waring><Limit_CO2H>%').
                    if (chkHumWarning.Checked == true)
                    {
                        s = s + 1;
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + humWaring + Limit_HumH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + humWaring + Limit_HumH.ToString() + "%')) ";
                        // f is set after the term is appended, so the next checked box joins with
                        // "or" instead of opening a new group.
                        f = true;
                    }
                    if (chkHumLWarning.Checked == true)
                    {
                        s = s + 1;
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + humWaringL + Limit_HumL.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + humWaringL + Limit_HumL.ToString() + "%')) ";
                        f = true;
                    }
                    if (chkCO2Warning.Checked == true)
                    {
                        s = s + 1;
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + CO2Waring + Limit_CO2H.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + CO2Waring + Limit_CO2H.ToString() + "%')) ";
                        f = true;
                    }

                    if (chkCOWarning.Checked == true)
                    {
                        s = s + 1;
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + COWaring + Limit_COH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + COWaring + Limit_COH.ToString() + "%')) ";
                        f = true;
                    }

                    if (chkPM25Warning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + PM25Waring + Limit_PM25H.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + PM25Waring + Limit_PM25H.ToString() + "%')) ";
                        f = true;
                    }

                    if (chkH2SWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + H2SWaring + Limit_H2SH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + H2SWaring + Limit_H2SH.ToString() + "%')) ";
                        f = true;
                    }
                    if (chkTVOCWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + TVOCWaring + Limit_TVOCH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + TVOCWaring + Limit_TVOCH.ToString() + "%')) ";
                        f = true;
                    }
                    if (chkO2Warning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + O2Waring + Limit_O2H.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + O2Waring + Limit_O2H.ToString() + "%')) ";
                        f = true;
                    }
                    // O2 can be checked in both directions. chkO2Warning uses O2Waring with
                    // Limit_O2H, and chkO2LWarning uses O2WaringL with Limit_O2min. Checking both
                    // puts both terms into the same OR chain.
                    if (chkO2LWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + O2WaringL + Limit_O2min.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + O2WaringL + Limit_O2min.ToString() + "%')) ";
                        f = true;
                    }
                    if (chkNH3Warning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + NH3Waring + Limit_NH3H.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + NH3Waring + Limit_NH3H.ToString() + "%')) ";
                        f = true;
                    }

                    if (chkHCHOWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + HCHOWaring + Limit_HCHOH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + HCHOWaring + Limit_HCHOH.ToString() + "%')) ";
                        f = true;
                    }

                    if (chkWindSpeedWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + WindSpeedWaring + Limit_WindSpeedH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + WindSpeedWaring + Limit_WindSpeedH.ToString() + "%')) ";
                        f = true;
                    }

                    if (chkAirPressureWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + AirPressureWaring + Limit_AirPressureH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + AirPressureWaring + Limit_AirPressureH.ToString() + "%')) ";
                        f = true;
                    }

                    if (chkPreIntWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + PreIntWaring + Limit_PreIntH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + PreIntWaring + Limit_PreIntH.ToString() + "%')) ";
                        f = true;
                    }

                    if (chkSealevelWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + SealevelWaring + Limit_SealevelH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + SealevelWaring + Limit_SealevelH.ToString() + "%')) ";
                        f = true;
                    }

                    // The order of these blocks only fixes the order of the terms in the OR chain.
                    // It does not change which rows match.
                    if (chkIllumnWarning.Checked == true)
                    {
                        if (f == true)
                            whereStr = whereStr + "or (Warningdata like '%" + IllumnWaring + Limit_IllumnH.ToString() + "%') ";
                        else
                            whereStr = whereStr + "((Warningdata like '%" + IllumnWaring + Limit_IllumnH.ToString() + "%')) ";
                        f = true;
                    }

                    // With at least one warning term, the whole OR chain is wrapped in parentheses
                    // before And, so the time range applies to every alternative. AND binds
                    // tighter than OR, so without those parentheses only the last term would be
                    // limited by time. With no box checked, every row whose Starttime lies in the
                    // range is returned. BETWEEN includes both bounds.
                    string strSQL;
                    if (f == true)
                        strSQL = "SELECT * FROM " + QueryTableName +
                             " where (" + whereStr + ") And starttime between #" + Queryt1 + "# And #" + Queryt2 + "# ";
                    else
                        strSQL = "SELECT * FROM " + QueryTableName +
                                     " where Starttime between #" + Queryt1 + "# And #" + Queryt2 + "# ";

                    // The using blocks dispose the command and the connection when the block ends,
                    // including when Open or Fill throws.
                    using (SQLiteConnection Connect = new SQLiteConnection(connectionString))
                    {
                        Connect.Open();

                        using (SQLiteCommand Command = new SQLiteCommand(strSQL, Connect))
                        {
                            // The adapter takes the command as its SelectCommand, and Fill loads
                            // the result into a new DataSet in the form's ds field as its first
                            // table. The adapter is disposed right after filling, while the loaded
                            // table stays in ds.
                            SQLiteDataAdapter adapterForQueryTrend = new SQLiteDataAdapter();
                            ds = new DataSet();
                            adapterForQueryTrend.SelectCommand = Command;
                            adapterForQueryTrend.Fill(ds);

                            Command.Parameters.Clear();
                            adapterForQueryTrend.Dispose();

                            // ds was assigned just above, so this block runs after every Fill that
                            // returns.
                            if (ds != null)
                            {

                                // DataSource is reset and the columns are cleared again before
                                // binding, so the columns are generated fresh from the new table.
                                // The index-based Columns lines below depend on that.
                                dgvForQueryTrend.DataSource = null;
                                dgvForQueryTrend.Columns.Clear();
                                // The grid's Name and AccessibleName are overwritten with the
                                // device's Name and Alias, so the grid carries the identity of the
                                // device whose rows it shows.
                                dgvForQueryTrend.Name = listDevice[QuerySelectedIndex].Name;
                                dgvForQueryTrend.AccessibleName = listDevice[QuerySelectedIndex].Alias;

                                dgvForQueryTrend.ReadOnly = true;
                                dgvForQueryTrend.DataSource = ds.Tables[0];

                                // Column 0 is hidden. Column 1 is shown as the timestamp in
                                // yyyy-MM-dd HH:mm:ss at width 200. The header code below expects
                                // each device type's table to have at least as many columns as it
                                // labels, up to index 13 in the last branch, and indexing past the
                                // end throws.
                                dgvForQueryTrend.Columns[0].Visible = false;
                                dgvForQueryTrend.Columns[1].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
                                dgvForQueryTrend.Columns[1].Width = 200;
                                dgvForQueryTrend.ClearSelection();

                                // end_tick is taken after binding, so the logged query time covers
                                // the SQL, Fill and grid binding. Example: start_tick 1000 and
                                // end_tick 1250 log 250. Because the values are uint, the
                                // difference stays correct across a counter wraparound in the
                                // default unchecked context.
                                end_tick = GetTickCount();

                                uint elapsed;
                                // With zero rows, QueryColor is not called, nothing is logged, and
                                // the clear and export buttons keep whatever state they had.
                                // Headers and widths below are still set for the empty grid.
                                if (dgvForQueryTrend.Rows.Count > 0)
                                {
                                    // QueryColor is called with the device name after the rows are
                                    // bound. Its duration is logged separately as color_tick −
                                    // end_tick.
                                    QueryColor(listDevice[QuerySelectedIndex].Name);

                                    color_tick = GetTickCount();
                                    Console.WriteLine("Rows: " + dgvForQueryTrend.Rows.Count.ToString());
                                    string queryMsg = "Query time: ";
                                    elapsed = end_tick - start_tick;
                                    Console.WriteLine(queryMsg + elapsed.ToString());
                                    string colorMsg = "Color time: ";
                                    elapsed = color_tick - end_tick;
                                    Console.WriteLine(colorMsg + elapsed.ToString());

                                    // Clearing and both exports are enabled only once a non-empty
                                    // result is on screen.
                                    btQueryClear.Enabled = true;
                                    btExportTrend.Enabled = true;
                                    btExportQuery.Enabled = true;
                                }

                                // Header text depends on the device name, and the branches are
                                // tested in order so the first substring hit wins. A name
                                // containing "05_TH" is caught by the first branch with six labels
                                // and never reaches the later "03_TH"/"05_TH" branch. That later
                                // branch labels 13 columns only for names containing "03_TH" and
                                // none of the earlier substrings. A name that matches no branch
                                // keeps the headers generated from the table's column names.
                                if (sLngPath != "")
                                {
                                    if ((listDevice[QuerySelectedIndex].Name.IndexOf("03_OTHS") >-1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("14_ONHS") >-1 ) ||
                                     (listDevice[QuerySelectedIndex].Name.IndexOf("04_LZ") >-1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("05_TH") >-1 ) ||
                                    (listDevice[QuerySelectedIndex].Name.IndexOf("08_TX") >-1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("09_GX2") >-1 ) ||
                                    (listDevice[QuerySelectedIndex].Name.IndexOf("10_AH") >-1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("11_AHA") >-1 ) ||
                                     (listDevice[QuerySelectedIndex].Name.IndexOf("13_GHS") >-1 )
                                )
                                    {
                                        // Labeling starts at index 1 because column 0 is hidden.
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");


                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend007", "CO2 ppm");
                                        dgvForQueryTrend.Columns[5].HeaderText = Language.GetValue("Trend009", "CO ppm");
                                        dgvForQueryTrend.Columns[6].HeaderText = Language.GetValue("Trend011", " PM2.5 μg/m3");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("15_H2SS") >-1 )|| (listDevice[QuerySelectedIndex].Name.IndexOf("21_H2S2") >-1 ))
                                    {
                                        // In this layout the fourth column is PM2.5 rather than
                                        // CO2, so the same label keys sit at different indexes
                                        // than in the first branch.
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend011", " PM2.5 μg/m3");

                                        dgvForQueryTrend.Columns[5].HeaderText = Language.GetValue("Trend013", "H₂S ppm");

                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("07_TV") >-1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("28_TVOC") >-1 ))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend011", " PM2.5 μg/m3");
                                        dgvForQueryTrend.Columns[5].HeaderText = Language.GetValue("Trend015", "TVOC μg/m3");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("16_CO2") >-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("22_CO2")) >-1)
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend007", "CO2 ppm");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("17_CO") >-1 )|| (listDevice[QuerySelectedIndex].Name.IndexOf("23_CO") >-1 ))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend009", "CO ppm");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("18_O2") >-1  )||( listDevice[QuerySelectedIndex].Name.IndexOf("24_O2") >-1 ))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend017", "O2 %");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("19_NH3")>-1 )|| (listDevice[QuerySelectedIndex].Name.IndexOf("25_NH3") >-1 ))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend019", "NH3 ppm");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("20_HCHO") >-1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("26_HCHO") >-1 ))
                                    {
                                        // HCHO devices label only the date column and one value
                                        // column.
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend021", "HCHO PPB");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("06_WS") >-1 ) ||( listDevice[QuerySelectedIndex].Name.IndexOf("27_WS") >-1 ))
                                    {
                                        // This layout puts air pressure before temperature and
                                        // humidity, unlike the other branches.
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend023", "Air pressure hPa");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[5].HeaderText = Language.GetValue("Trend025", "Wind speed m/s");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("29_OL") >-1 ))
                                    {
                                        // This layout has humidity and illuminance but no
                                        // temperature column.
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend027", "Illuminance Lux");
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("03_TH") >-1 ) || (listDevice[QuerySelectedIndex].Name.IndexOf("05_TH") >-1 ))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = Language.GetValue("Trend001", "Date/Time");
                                        dgvForQueryTrend.Columns[2].HeaderText = Language.GetValue("Trend003", "Temperature °C");
                                        dgvForQueryTrend.Columns[3].HeaderText = Language.GetValue("Trend005", "Humidity %");
                                        dgvForQueryTrend.Columns[4].HeaderText = Language.GetValue("Trend029", "Temperature °F");
                                        dgvForQueryTrend.Columns[5].HeaderText = Language.GetValue("Trend007", "CO2 ppm");
                                        dgvForQueryTrend.Columns[6].HeaderText = Language.GetValue("Trend009", "CO ppm");
                                        dgvForQueryTrend.Columns[7].HeaderText = Language.GetValue("Trend011", " PM2.5 μg/m3");
                                        dgvForQueryTrend.Columns[8].HeaderText = Language.GetValue("Trend013", "H₂S ppm");
                                        dgvForQueryTrend.Columns[9].HeaderText = Language.GetValue("Trend015", "TVOC μg/m3");
                                        dgvForQueryTrend.Columns[10].HeaderText = Language.GetValue("Trend017", "O2 %");
                                        dgvForQueryTrend.Columns[11].HeaderText = Language.GetValue("Trend019", "NH3 ppm");
                                        dgvForQueryTrend.Columns[12].HeaderText = Language.GetValue("Trend021", "HCHO PPB");
                                        dgvForQueryTrend.Columns[13].HeaderText = Language.GetValue("Trend023", "Air pressure hPa");
                                    }

                                }
                                else
                                {
                                    // This chain uses the same branch order and column indexes as
                                    // the one above, but with built-in Chinese headers instead of
                                    // Language lookups. Changing a device layout therefore means
                                    // changing both chains.
                                    if ((listDevice[QuerySelectedIndex].Name.IndexOf("03_OTHS")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("14_ONHS") >-1) ||
                                 (listDevice[QuerySelectedIndex].Name.IndexOf("04_LZ") >-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("05_TH") >-1) ||
                                (listDevice[QuerySelectedIndex].Name.IndexOf("08_TX") >-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("09_GX2") >-1) ||
                                (listDevice[QuerySelectedIndex].Name.IndexOf("10_AH") >-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("11_AHA") >-1) ||
                                (listDevice[QuerySelectedIndex].Name.IndexOf("13_GHS") >-1)
                            )
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "CO₂(ppm)";
                                        dgvForQueryTrend.Columns[5].HeaderText = "CO(ppm)";
                                        dgvForQueryTrend.Columns[6].HeaderText = "PM2.5(μg / m³)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("15_H2SS")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("21_H2S2") >-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "PM2.5(μg / m³)";

                                        dgvForQueryTrend.Columns[5].HeaderText = "H₂S(ppm)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("07_TV")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("28_TVOC")>-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "PM2.5(μg / m³)";
                                        dgvForQueryTrend.Columns[5].HeaderText = "TVOC(μg/m3)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("16_CO2")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("22_CO2")>-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "CO₂(ppm)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("17_CO")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("23_CO")>-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "CO(ppm)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("18_O2")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("24_O2")>-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "O₂(%)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("19_NH3")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("25_NH3")>-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "NH3(ppm)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("20_HCHO")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("26_HCHO") >-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "HCHO (ppb)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("06_WS")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("27_WS")>-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        // This header text, including its double closing
                                        // parenthesis, is matched exactly by the width switch
                                        // below, so the two must change together.
                                        dgvForQueryTrend.Columns[2].HeaderText = "氣壓(hPa))";
                                        dgvForQueryTrend.Columns[3].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[5].HeaderText = "風速(m/s)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("29_OL")>-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "照度(Lux)";
                                    }
                                    else if ((listDevice[QuerySelectedIndex].Name.IndexOf("03_TH")>-1) || (listDevice[QuerySelectedIndex].Name.IndexOf("05_TH")>-1))
                                    {
                                        dgvForQueryTrend.Columns[1].HeaderText = "日期時間";
                                        dgvForQueryTrend.Columns[2].HeaderText = "溫度(°C)";
                                        dgvForQueryTrend.Columns[3].HeaderText = "濕度(%)";
                                        dgvForQueryTrend.Columns[4].HeaderText = "溫度(°F)";
                                        dgvForQueryTrend.Columns[5].HeaderText = "CO₂(ppm)";
                                        dgvForQueryTrend.Columns[6].HeaderText = "CO(ppm)";
                                        dgvForQueryTrend.Columns[7].HeaderText = "PM2.5(μg / m³)";
                                        dgvForQueryTrend.Columns[8].HeaderText = "H₂S(ppm)";
                                        dgvForQueryTrend.Columns[9].HeaderText = "TVOC(μg / m³)";
                                        dgvForQueryTrend.Columns[10].HeaderText = "O₂(%)";
                                        dgvForQueryTrend.Columns[11].HeaderText = "NH3(ppm)";
                                        dgvForQueryTrend.Columns[12].HeaderText = "HCHO (ppb)";
                                        dgvForQueryTrend.Columns[13].HeaderText = "氣壓(hPa))";
                                    }

                                }
                                // Widths are chosen from each column's final header text. A
                                // Language result gets a width only if it equals one of these
                                // literals exactly. Example: a header of "Humidity %" gets 140.
                                // Headers not listed, such as CO, PM2.5, HCHO and the date column,
                                // keep the width they already had, so the timestamp stays at 200.
                                for (int i = 0; i < dgvForQueryTrend.ColumnCount; i++)
                                {
                                    string temstr = dgvForQueryTrend.Columns[i].HeaderText;
                                    switch (temstr)
                                    {
                                        case "Humidity %":
                                        case "濕度(%)":
                                        case "照度(Lux)":
                                        case "Illuminance Lux":
                                            dgvForQueryTrend.Columns[i].Width = 140;
                                            break;
                                        case "Air pressure hPa":
                                        case "氣壓(hPa))":
                                            dgvForQueryTrend.Columns[i].Width = 210;
                                            break;
                                        case "Temperature °C":
                                        case "Temperature °F":
                                        case "溫度(°C)":
                                        case "溫度(°F)":
                                        case "Wind speed m/s":
                                        case "風速(m/s)":
                                        case "NH3 ppm":
                                        case "NH3(ppm)":
                                            dgvForQueryTrend.Columns[i].Width = 145;
                                            break;
                                        case "O2 %":
                                        case "O₂(%)":
                                        case "CO2 ppm":
                                        case "CO₂(ppm)":
                                            dgvForQueryTrend.Columns[i].Width = 230;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }

                        }

                    }
                    // After binding, the form's ds field is disposed and set to null. The grid
                    // still refers to the bound table through its DataSource.
                    if (ds != null)
                    {
                        ds.Dispose();
                        ds = null;
                    }
                    // IsQueryingMDB is set after any query that reached the database, whether or
                    // not rows came back.
                    IsQueryingMDB = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }
    }
}
