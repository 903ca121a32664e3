/*
 * Arranges the trend-view plots and grids, appends error log rows, and sets the licence mode from
 * a native library. When the plot check list changes, the item-check handler limits how many plots
 * can be checked, records the change and queues z to run on the message loop.
 * change_plot_SizeLocation reads the plot_check table and stacks each selected plot in an equal
 * slot of the right panel. It also lays out one trend grid per selected plot on the left, up to
 * four, and places each slot's button group through chane_btplotcontrols. GetLicenseEnableStatus
 * passes a licence string to the native library and unlocks 64 modules and the MySQL menu only
 * when the library returns 64.
 */
using System;
using System.Collections.Concurrent;

using MySql.Data.MySqlClient;
using System.Data.SQLite;

using System.Security.Cryptography;
using System.Windows.Forms;
using System.Speech;
using System.Speech.Synthesis;
using System.Threading;
using System.Drawing;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Text;
using System.Linq;


using Timer = System.Windows.Forms.Timer;


namespace TelbeTia
{
	public partial class frmMain : Form
	{
		private void uCheckComboBox_Trend_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int num = uCheckComboBox_Trend.SelectedItemsCount();

			int j = num;
		}

	   
	   
		private void uCheckComboBox_Trend_SelectedValueChanged(object sender, EventArgs e)
		{
			int num = uCheckComboBox_Trend.SelectedItemsCount();

			int j = num;
		}

		private void button4_Click(object sender, EventArgs e)
		{
			// Rebuilds the whole layout from the current plot_check contents and panel sizes, so
			// it also serves as a manual re-layout after a resize.
			change_plot_SizeLocation();
		}

		private void checkedListBox_plot_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before the list applies the change, so this loop and CheckedItems
			// below still count the old state.
			int num = 0;
			for (int i = 0; i < this.checkedListBox_plot.Items.Count; i++)
			{
				if (this.checkedListBox_plot.GetItemChecked(i))
				{
					num++;
				}
			}
			// Reaching the cap while an unchecked item is being checked turns the new check back
			// to Unchecked. For example, with plot_countMax 4 and four items checked, clicking a
			// fifth leaves it unchecked.
			if (num >= this.plot_countMax && e.CurrentValue == CheckState.Unchecked)
			{
				e.NewValue = CheckState.Unchecked;
				// The handler stops here only when checkedListBox_plot_new already refers to this
				// list. Otherwise it goes on with CurrentValue and NewValue both Unchecked, so
				// neither branch below changes the count and icheckedItems stays at the old total.
				if (this.checkedListBox_plot_new == this.checkedListBox_plot)
				{
					this.iplot_setnewsizelocation = false;
					return;
				}
			}
			this.nowindex = e.Index;
			this.checkedListBox_plot_new = this.checkedListBox_plot;
			// CheckedItems.Count is the count before the change, so the two branches below add or
			// subtract one to get the count after it. For example, two checked plus a new check
			// gives 3.
			this.icheckedItems = Convert.ToDouble(this.checkedListBox_plot.CheckedItems.Count);
			if (e.CurrentValue == CheckState.Unchecked && e.NewValue == CheckState.Checked)
			{
				this.iplot_setnewsizelocation = true;
				this.icheckedItems += 1;
			}
			if (e.CurrentValue == CheckState.Checked && e.NewValue == CheckState.Unchecked)
			{
				this.iplot_setnewsizelocation = true;
				this.icheckedItems -= 1;
			}
			// BeginInvoke posts z to the message queue, so it runs only after this handler returns
			// and the list has applied NewValue.
			base.BeginInvoke(new Action(z));
		}

		private void change_plot_SizeLocation()
		{
			plot_set_count = 0;
			// Row 0 of plot_check holds each plot's label and row 1 its selection flag. A column
			// counts as selected when row 1 equals the string returned for key 23361.
			for (int i = 0; i < this.plot_check.GetLength(1); i++)
			{
				if (this.plot_check[1, i] == kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(23361))
				{
					plot_set_count++;
				}
			}
			// With nothing selected, the grids and plot_T fill their panels, and the plot1 buttons
			// are raised above plot_T so they stay clickable.
			if (plot_set_count == 0) // 아무 그래프도 선택 안함
			{
				dgvTrendList.Dock = DockStyle.Fill;
				dgvTrendList2.Dock = DockStyle.Fill;
				dgvTrendList3.Dock = DockStyle.Fill;
				dgvTrendList4.Dock = DockStyle.Fill;
				this.dgvTrendList.BringToFront();
				this.plot_T.Dock = DockStyle.Fill;
				this.plot_T.BringToFront();
			   
				this.btUp_plot1.BringToFront();
				this.btDown_plot1.BringToFront();
				this.btZoomOut_plot1.BringToFront();
				this.bt_ZoomIn_plot1.BringToFront();
			}
			else
			{
				// Splits the usable height evenly among the selected plots: plot_x for each left
				// grid and y for each right plot. For example, a right panel 830 high with a 30
				// high toolbar and 4 plots gives y = 200, so the slots start at 0, 200, 400 and
				// 600. Convert.ToInt16 rounds to the nearest whole number and throws
				// OverflowException above 32767.
				double num = Convert.ToDouble(this.panel_Plot_left.Height - this.panel_plot_left_top.Height) / (double)plot_set_count;
				int plot_x = Convert.ToInt16(num);
				double num2 = Convert.ToDouble(this.panel_plot_right.Height - this.panel_plot_toolbar.Height) / (double)plot_set_count;
				int x = this.panel_plot_right.Width;
				int y = Convert.ToInt16(num2);
	  
				int k = 0;
				int i = 0;
				// i advances only for selected columns whose label matches a case below. Plots
				// therefore stack in plot_check column order with no gaps, and a selected column
				// with an unknown label gets no slot.
				for (k = 0; k < this.plot_check.GetLength(1); k++)
				{
					if (this.plot_check[1, k] == kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(23361))
					{
						string text2 = this.plot_check[0, k];

						switch(text2)
						{
							case "온도":
								this.plot_T.Size = new Size(x, y);
								// With a single plot, Dock Fill makes it cover the panel whatever
								// Size and Location are set next. With more than one, Dock None
								// lets the computed slot take effect.
								if (this.plot_set_count == 1) this.plot_T.Dock = DockStyle.Fill;
								else this.plot_T.Dock = DockStyle.None;
								this.plot_T.Location = new Point(0, i * y);
								this.plot_T.BringToFront();
								// dgv_for_plot is indexed by slot, so entry i holds the value for
								// the plot drawn in slot i, not for its plot_check column.
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(50211);
								i++;
								break;
							case "습도":
								this.plot_H.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_H.Dock = DockStyle.Fill;
								else this.plot_H.Dock = DockStyle.None;
								this.plot_H.Location = new Point(0, i * y);
								this.plot_H.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(55422);
								i++;
								break;
							case "CO_ppm":
								this.plot_co.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_co.Dock = DockStyle.Fill;
								else this.plot_co.Dock = DockStyle.None;
								this.plot_co.Location = new Point(0, i * y);
								this.plot_co.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(61590);
								i++;
								break;
							case "CO2_ppm":
								this.plot_co2.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_co2.Dock = DockStyle.Fill;
								else this.plot_co2.Dock = DockStyle.None;
								this.plot_co2.Location = new Point(0, i * y);
								this.plot_co2.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(62955);
								i++;
								break;
							case "PM25":
								this.plot_pm25.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_pm25.Dock = DockStyle.Fill;
								else this.plot_pm25.Dock = DockStyle.None;
								this.plot_pm25.Location = new Point(0, i * y);
								this.plot_pm25.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(77315);
								i++;
								break;
							case "H2S":
								this.plot_H2S.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_H2S.Dock = DockStyle.Fill;
								else this.plot_H2S.Dock = DockStyle.None;
								this.plot_H2S.Location = new Point(0, i * y);
								this.plot_H2S.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(61987);
								i++;
								break;
							case "TVOC":
								this.plot_TVOC.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_TVOC.Dock = DockStyle.Fill;
								else this.plot_TVOC.Dock = DockStyle.None;
								this.plot_TVOC.Location = new Point(0, i * y);
								this.plot_TVOC.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(80281);
								i++;
								break;
							case "O2":
								this.plot_O2.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_O2.Dock = DockStyle.Fill;
								else this.plot_O2.Dock = DockStyle.None;
								this.plot_O2.Location = new Point(0, i * y);
								this.plot_O2.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(78893);
								i++;
								break;
							case "NH3":
								this.plot_NH3.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_NH3.Dock = DockStyle.Fill;
								else this.plot_NH3.Dock = DockStyle.None;
								this.plot_NH3.Location = new Point(0, i * y);
								this.plot_NH3.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(60250);
								i++;
								break;
							case "HCHO":
								this.plot_HCHO.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_HCHO.Dock = DockStyle.Fill;
								else this.plot_HCHO.Dock = DockStyle.None;
								this.plot_HCHO.Location = new Point(0, i * y);
								this.plot_HCHO.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(53934);
								i++;
								break;
							case "풍속":
								this.plot_WindSpeed.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_WindSpeed.Dock = DockStyle.Fill;
								else this.plot_WindSpeed.Dock = DockStyle.None;
								this.plot_WindSpeed.Location = new Point(0, i * y);
								this.plot_WindSpeed.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(78070);
								i++;
								break;
							case "풍향":
								this.plot_WindDirection.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_WindDirection.Dock = DockStyle.Fill;
								else this.plot_WindDirection.Dock = DockStyle.None;
								this.plot_WindDirection.Location = new Point(0, i * y);
								this.plot_WindDirection.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(80905);
								i++;
								break;
							case "기압":
								this.plot_AirPressure.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_AirPressure.Dock = DockStyle.Fill;
								else this.plot_AirPressure.Dock = DockStyle.None;
								this.plot_AirPressure.Location = new Point(0, i * y);
								this.plot_AirPressure.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(51202);
								i++;
								break;
							case "강우량":
								this.plot_PreInt.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_PreInt.Dock = DockStyle.Fill;
								else this.plot_PreInt.Dock = DockStyle.None;
								this.plot_PreInt.Location = new Point(0, i * y);
								this.plot_PreInt.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(80378);
								i++;
								break;
							case "강우량합계":
								this.plot_AccumPreci.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_AccumPreci.Dock = DockStyle.Fill;
								else this.plot_AccumPreci.Dock = DockStyle.None;
								this.plot_AccumPreci.Location = new Point(0, i * y);
								this.plot_AccumPreci.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(4085);
								i++;
								break;
							case "조도":
								this.plot_Illuminance.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_Illuminance.Dock = DockStyle.Fill;
								else this.plot_Illuminance.Dock = DockStyle.None;
								this.plot_Illuminance.Location = new Point(0, i * y);
								this.plot_Illuminance.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(50303);
								i++;
								break;
							case "수평면 전일사량":
								this.plot_Sealevel.Size = new Size(x, y);
								if (this.plot_set_count == 1) this.plot_Sealevel.Dock = DockStyle.Fill;
								else this.plot_Sealevel.Dock = DockStyle.None;
								this.plot_Sealevel.Location = new Point(0, i * y);
								this.plot_Sealevel.BringToFront();
								this.dgv_for_plot[i] = kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(52607);
								i++;
								break;
						}
					}
				}
				// num3 counts the plots actually placed, which can be fewer than plot_set_count
				// when a selected label matches no case.
				int num3 = i;
				if (num3 <= 1)
				{
					this.btUp_plot1.BringToFront();
					this.btDown_plot1.BringToFront();
					this.btZoomOut_plot1.BringToFront();
					this.bt_ZoomIn_plot1.BringToFront();
				}
				// There is no branch for more than four selected plots, so in that case the grids
				// and slot buttons keep their earlier layout.
				if (plot_set_count == 1)
				{
					this.dgvTrendList.Dock = DockStyle.Fill;
					this.dgvTrendList.BringToFront();
					// Each slot's button group is placed with the same slot height y used for the
					// plots, so the buttons line up with their plot.
					chane_btplotcontrols(0, y);
				}
				else if (plot_set_count == 2)
				{
					this.dgvTrendList.Dock = DockStyle.None;
					this.dgvTrendList.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList.Location = new Point(0, panel_plot_left_top.Height);
					this.dgvTrendList.BringToFront();

					this.dgvTrendList2.Dock = DockStyle.None;
					this.dgvTrendList2.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList2.Location = new Point(0, panel_plot_left_top.Height+ plot_x);
					this.dgvTrendList2.BringToFront();

					chane_btplotcontrols(0, y);
					chane_btplotcontrols(1, y);
				}
				else if (plot_set_count == 3)
				{
					this.dgvTrendList.Dock = DockStyle.None;
					this.dgvTrendList.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList.Location = new Point(0, panel_plot_left_top.Height);
					this.dgvTrendList.BringToFront();

					this.dgvTrendList2.Dock = DockStyle.None;
					this.dgvTrendList2.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList2.Location = new Point(0, panel_plot_left_top.Height + plot_x);
					this.dgvTrendList2.BringToFront();

					this.dgvTrendList3.Dock = DockStyle.None;
					this.dgvTrendList3.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList3.Location = new Point(0, panel_plot_left_top.Height + plot_x * 2);
					this.dgvTrendList3.BringToFront();

					chane_btplotcontrols(0,y);
					chane_btplotcontrols(1, y);
					chane_btplotcontrols(2, y);
				}
				else if (plot_set_count == 4)
				{
					this.dgvTrendList.Dock = DockStyle.None;
					this.dgvTrendList.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList.Location = new Point(0, panel_plot_left_top.Height);
					this.dgvTrendList.BringToFront();

					this.dgvTrendList2.Dock = DockStyle.None;
					this.dgvTrendList2.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList2.Location = new Point(0, panel_plot_left_top.Height + plot_x);
					this.dgvTrendList2.BringToFront();

					this.dgvTrendList3.Dock = DockStyle.None;
					this.dgvTrendList3.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList3.Location = new Point(0, panel_plot_left_top.Height + plot_x * 2);
					this.dgvTrendList3.BringToFront();

					this.dgvTrendList4.Dock = DockStyle.None;
					this.dgvTrendList4.Size = new Size(panel_Plot_left.Width, plot_x);
					this.dgvTrendList4.Location = new Point(0, panel_plot_left_top.Height + plot_x * 3);
					this.dgvTrendList4.BringToFront();

					chane_btplotcontrols(0,y);
					chane_btplotcontrols(1, y);
					chane_btplotcontrols(2, y);
					chane_btplotcontrols(3, y);
				}
				// Clears the flag the item-check handler sets, marking that the layout now matches
				// the selection.
				this.iplot_setnewsizelocation = false;
			}
		}

		private void chane_btplotcontrols(int bt, int height)
		{
			if (this.bt_up == null) return; // a Resize from autoscaling in InitializeComponent comes before frmMain_Load fills bt_up
			// The group sits 35 px in from the right edge of panel_plot_plot. Within slot bt it
			// stacks up at 2, zoom-in at 32, zoom-out at 62 and down at 92, each shifted by height
			// * bt. For example, height 200 and bt 2 put the up button at 402 and the down button
			// at 492.
			this.bt_up[bt].Location = new Point(this.panel_plot_plot.Width - 35, 2 + height * bt);
			this.bt_up[bt].BringToFront();
			this.bt_down[bt].Location = new Point(this.panel_plot_plot.Width - 35, 92 + height * bt);
			this.bt_down[bt].BringToFront();
			this.bt_zoomout[bt].Location = new Point(this.panel_plot_plot.Width - 35, 62 + height * bt);
			this.bt_zoomout[bt].BringToFront();
			this.bt_zoomin[bt].Location = new Point(this.panel_plot_plot.Width - 35, 32 + height * bt);
			this.bt_zoomin[bt].BringToFront();
		}

		private void checkedListBox_plot_ItemCheck_1(object sender, ItemCheckEventArgs e)
		{

		}

	   

		/// <summary>
		/// A caller on a worker thread waits here until the grid update is done. A call made on the
		/// UI thread runs the delegate directly.
		/// </summary>
		public void ErrorLog_Add(string logmessage,string time)
		{
			// Invoke runs UpdateErrorLogGridView on the UI thread and blocks until it finishes.
			// The message and time are then written into row 0 on the same thread, so that
			// callback is expected to leave the newest entry there.
			dgvErrorLog.Invoke(new Action(() =>
			{
				UpdateErrorLogGridView();
				dgvErrorLog.Rows[0].Cells[0].Value = logmessage;
				dgvErrorLog.Rows[0].Cells[1].Value = time;
			}));
		}

		private void tsbSetting_ButtonClick(object sender, EventArgs e)
		{
		}

		private void GetLicenseEnableStatus()
		{
			// The licence string comes from project.GetLicense with a fixed key and goes through
			// the string overload of SetLicenseCode.
			string license = project.GetLicense(kgbOBx7BanbFa22Hp9.wJOCTBm2efTyP07sNWmU(6651));
			uint num = SetLicenseCode(license);
			// Only a result of 64 turns on full mode. Every other result, including the 0 returned
			// for a string that is not 10 bytes long, gives the 8-module mode and hides the MySQL
			// menu.
			if (num == 64u)
			{
				isLicenseEnable = true;
				ModuleLimits = 64;
				toolStripMenuItemMySQL.Enabled = true;
				toolStripMenuItemMySQL.Visible = true;
			}
			else
			{
				isLicenseEnable = false;
				ModuleLimits = 8;
				toolStripMenuItemMySQL.Enabled = false;
				toolStripMenuItemMySQL.Visible = false;
			}
		}

		/// <summary>
		/// This extern and the managed GetPCIDCode() below are overloads. A call with a byte array
		/// reaches the native export, and a call with no arguments reaches the wrapper.
		/// </summary>
		[DllImport("iairu.dll")]
		private static extern uint GetPCIDCode(byte[] byteArray);

		private static string GetPCIDCode()
		{
			string text = "";
			try
			{
				// The native routine is given a 6-byte buffer to fill, and the buffer is then read
				// back as 6 ASCII characters. Bytes above 127 come back as '?'.
				byte[] array = new byte[6];
				GetPCIDCode(array);
				text = Encoding.ASCII.GetString(array, 0, array.Length);
			}
			catch (Exception)
			{
			}
			return text;
		}

		[DllImport("iairu.dll")]
		private static extern uint SetLicenseCode(byte[] byteArray);

		private static uint SetLicenseCode(string s)
		{
			uint result = 0u;
			// Each character outside ASCII becomes one '?' byte, so the byte length always equals
			// the string length. A null s makes GetBytes throw ArgumentNullException.
			byte[] bytes = Encoding.ASCII.GetBytes(s);
			// Only a string of exactly 10 characters reaches the native library. Any other length
			// returns 0 without calling it.
			if (bytes.Length != 10)
			{
				return result;
			}
			result = SetLicenseCode(bytes);
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit Dispose, when disposing is
			// true. The base call then releases the form's own handle and controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
	}//class
}//namespace
