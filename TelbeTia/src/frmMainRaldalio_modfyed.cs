/*
 * Exports the rows of the grid lab either to a CSV file or to plots on a new frmQueryTrend window,
 * reading column 1 as the timestamp and later columns as readings. The CSV export writes one
 * header line and then one line per row, joined by the list separator of numinfo_export. The trend
 * export matches each column's DataPropertyName to a plot and its radio button, fills the plot
 * from every row, and enables the button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Timers;
using System.Drawing.Drawing2D;
using System.Text;
using System.Data.SQLite;
using System.Resources;
using System.Windows.Forms;
using System.Speech.Synthesis;
using Modbus.Device;
using System.Diagnostics;
using Solvonex.Instrumentation.Plotting;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region private void btExportQuery_Click(object sender, EventArgs e)

        private void btExportQuery_Click(object sender, EventArgs e)
		{
			// With no rows the user is told to query first, and no dialog is shown and no file is
			// written.
			if (lab.RowCount < 1)
			{
				MessageBox.Show(@"No data queried(no output file), Please query before output");
				return;
			}

			//初裁csv分隔符，歐系國家是分號";"，台灣是逗號","
			string csvfile_sparator = numinfo_export.TextInfo.ListSeparator;
			//鼠標所在装置索引
			int selected_dev = lbSelectDevice.SelectedIndex;
			//綱要/標籤
			string csvFile = "";
			//寫入導出csv檔:如文件夾不存在，則先建立之
			if (!Directory.Exists(App.app.Path + "\\data")) Directory.CreateDirectory(App.app.Path + "\\data");
			//寫入導出csv檔:設定斷層式選擇csv檔案
			openFileDialog1.Filter = @"csv files (*.csv)|*.csv|All files (*.*)|*.*";
			//寫入導出csv檔:設定csv檔案初始路徑
			openFileDialog1.InitialDirectory = App.app.Path + "\\data";
			//寫入導出csv檔:設定csv檔案路徑不許存在，才可寫入
			openFileDialog1.CheckFileExists = false;
			//寫入導出csv檔:設定csv檔名
			openFileDialog1.FileName = lab.Name + "-" + lab.AccessibleName + "-" + dtpStartDate.Value.ToString("yyyyMMdd") + "-" + dtpEndDate.Value.ToString("yyyyMMdd") + "-導出.csv";

			DialogResult result = openFileDialog1.ShowDialog(); // 說明:顯示散亂視窗，供使用者輸入要存檔的csv檔名等訊息
			// Only OK writes the file; a cancel goes straight to Dispose below.
			if (result == DialogResult.OK)
			{
				// Code to write the stream goes here.
				TextWriter tw = new StreamWriter(openFileDialog1.FileName, true, new UTF8Encoding(true));      //=csv檔名, 接續寫入, 編碼中有BOM)

				// Column 0 is left out, so the header starts at the timestamp column just as each
				// data line does; headers Time, T1, T2 with ";" give "Time;T1;T2".
				var col = lab.Columns[1];
				csvFile = col.HeaderText;
				for (int i = 2; i < lab.Columns.Count; i++)
				{
					col = lab.Columns[i];
					csvFile += csvfile_sparator + col.HeaderText;
				}

				tw.WriteLine(csvFile);

				// The "/" and ":" in the date format are replaced by numinfo_export's date and
				// time separators, so the text follows the same culture as the list separator.
				for (int i = 0; i < lab.Rows.Count; i++)
				{
					//Write Date to csv file
					csvFile = Convert.ToDateTime(lab.Rows[i].Cells[1].Value).ToString("dd/MM/yyyy HH:mm:ss", numinfo_export);
					// 從第(2)格cell(即時溫度值開始)：2
					for (int j = 2; j < lab.Columns.Count; j++) csvFile += csvfile_sparator + lab.Rows[i].Cells[j].Value;
					tw.WriteLine(csvFile);
				}
				// Closing flushes the writer, so the file is complete before it is handed to the
				// associated application.
				tw.Close();
				//Open the exported file with its associated application.
				System.Diagnostics.Process.Start(openFileDialog1.FileName);
			}
			openFileDialog1.Dispose();
		}
        #endregion

        /// <summary>
        /// Trend: the queried rows of lab drawn on frmQueryTrend, each reading column on the plot
        /// of the quantity the logger's tables name it by, against the time in column 1.
        /// </summary>
        private void btExportTrend_Click(object sender, EventArgs e)
        {
            frmQueryTrend frm = Change_QueryTrendLanguage(sLngPath, new frmQueryTrend(), TempUnit);
            var plots = new Dictionary<string, (RadioButton rb, Plot plot)>(StringComparer.OrdinalIgnoreCase)
            {
                ["temp"] = (frm.rbPlotT, frm.plot_T), ["humidity"] = (frm.rbPlotH, frm.plot_H), ["CO2"] = (frm.rbPlotCO2, frm.plot_co2),
                ["CO"] = (frm.rbPlotCO, frm.plot_co), ["TVOC"] = (frm.rbPlotTVOC, frm.plot_TVOC), ["h2s"] = (frm.rbPlotH2S, frm.plot_H2S),
                ["O2"] = (frm.rbPlotO2, frm.plot_O2), ["NH3"] = (frm.rbPlotNH3, frm.plot_NH3), ["HCHO"] = (frm.rbPlotHCHO, frm.plot_HCHO),
                ["WindSpeed"] = (frm.rbPlotWindSpeed, frm.plot_WindSpeed), ["WindDirection"] = (frm.rbPlotWindDirection, frm.plot_WindDirection),
                ["AirPressure"] = (frm.rbPlotAirPressure, frm.plot_AirPressure), ["PreInt"] = (frm.rbPlotPreInt, frm.plot_PreInt),
                ["AccumPre"] = (frm.rbPlotAccumPreci, frm.plot_AccumPreci), ["Illuminance"] = (frm.rbPlotIlluminance, frm.plot_Illuminance),
                ["Sealevel"] = (frm.rbPlotSealevel, frm.plot_Sealevel)
            };
            // Holds the radio button of the first column, in grid order, that found a plot.
            RadioButton first = null;
            foreach (DataGridViewColumn c in lab.Columns)
            {
                // The case-insensitive lookup lets "Temp" match "temp"; columns with no matching
                // key, such as the time column, are skipped.
                if (!plots.TryGetValue(c.DataPropertyName, out var p)) continue;
                // Every row becomes one point on trace 0, and a cell that Convert cannot turn into
                // a date or a double throws.
                foreach (DataGridViewRow r in lab.Rows)
                    p.plot.Channels.Trace[0].AddXY(Convert.ToDateTime(r.Cells[1].Value), Convert.ToDouble(r.Cells[c.Index].Value));
                p.rb.Enabled = true;
                if (first == null) first = p.rb;
            }
            frm.Show(this);
            // When no column matched, every button stays as the form set it and none is checked
            // here.
            if (first != null) first.Checked = true;
        }

		private void tsLayoutComponent_ItemClicked(
		  object sender, ToolStripItemClickedEventArgs e)
		{

		}
	}
}
