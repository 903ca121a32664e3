/*
 * Builds a window of gauge boards, one per device in the project's MAC list, and sets each board
 * up from the project's stored fields and the system settings. Load creates the boards in MAC-list
 * order. Each board then gets its station name, its labels, its visible gauges and scale ranges
 * chosen from the device_id model string, its alarm thresholds and its display modes, in that
 * order. After that a one-second timer copies four readings from listDevice into the board with
 * the same index. The caller must assign project before the form loads and listDevice before the
 * first tick, because both are read without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
	/// <summary>
	/// A Form whose only child controls are the AirBoard gauges created in Load. The lstAirBoard
	/// index is the key shared by the setup helpers and the timer handler.
	/// </summary>
	public class frmAirBoard : Form
	{
		/// <summary>
		/// Read by Load and by every setup helper, through GetDeviceNum, GetDeviceMAC, GetDevice
		/// and GetSystem. A null here makes Load throw before any board is added.
		/// </summary>
		public Project project;
		public int device_count = 0;
		public string sLngPath = "";
		/// <summary>
		/// The null initializer is replaced in the constructor before anything else runs. From then
		/// on, entry i is the board for MAC entry i, and the timer pairs it with listDevice[i].
		/// </summary>
		public List<AirBoard> lstAirBoard = null;
		// frmMain's device list, in the order of the project's MAC list (one board each).
		internal List<DeviceProperty> listDevice;
		/// <summary>
		/// Owner of timer1, so disposing this container in Dispose also releases the timer.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// A Windows Forms timer, so Tick runs on the UI thread and the handler can set board
		/// properties directly without marshalling.
		/// </summary>
		private Timer timer1;

		/// <summary>
		/// Creates no boards, because project is not known yet. The caller assigns it after
		/// construction, and the boards are built in Load.
		/// </summary>
		public frmAirBoard()
		{
			this.lstAirBoard = new List<AirBoard>();
			// Cleared before InitializeComponent, which replaces it with a new Container that owns
			// timer1.
			this.components = null;
			// Only wires Tick, Load and FormClosed and sets form sizing. Nothing device-specific
			// happens until the form loads.
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs once, when the form is first shown. Every helper it calls takes the loop index i
		/// and reads lstAirBoard[i], so each helper depends on the Add earlier in the same
		/// iteration.
		/// </summary>
		private void frmAirBoard_Load(object sender, EventArgs e)
		{
			// Each entry of the MAC list is one station; the board list index stays equal to the
			// MAC list index because each board is added in the same pass.
			int num = this.project.GetDeviceNum();
			int num2 = 350;
			// With a device count of zero the MAC list is never read and no boards are made. The
			// timer still starts, and its loop then runs zero times.
			if (num > 0)
			{
				// Each MAC string is the key that every GetDevice call in this loop uses to fetch
				// that station's fields.
				List<string> iP = this.project.GetDeviceMAC();
				// The loop is bounded by the MAC list's own count, not by num. If the two
				// disagree, the number of boards follows the MAC list.
				if (iP.Count > 0)
				{
					for (int i = 0; i < iP.Count; i++)
					{
						// A fresh board each iteration; no board is reused between stations.
						AirBoard airBoard = new AirBoard();
						// The board is added to the form before it is set up, so property setters
						// run on a control that already has a parent.
						this.Controls.Add(airBoard);
						// Docking to the top makes each board span the form's width. Because the
						// form has AutoScroll on, boards that go past the client height can be
						// reached by scrolling.
						airBoard.Dock = DockStyle.Top;
						this.lstAirBoard.Add(airBoard);
						// With Dock.Top, controls at the front of the z-order are docked last.
						// Bringing each new board to the front places it below the earlier ones,
						// so stations appear top to bottom in list order.
						airBoard.BringToFront();
						// Indexing by i only works because the Add above runs in this same
						// iteration.
						this.lstAirBoard[i].StationName = this.project.GetDevice(iP[i], "station_name");
						// Labels are set before ranges and visibility, and every gauge gets its
						// text whether or not the model later hides it.
						this.ChangeAirboardLanguage(i);
						// The device_id string picks the model branch in SetAirBoards, and the
						// same string is passed to the alarm setup.
						this.SetAirBoards(this.project.GetDevice(iP[i], "device_id"), i);
						// The device_id is passed in but does not affect the alarm thresholds.
						// Every station receives the same system-wide values.
						this.SetAirBoardsAlarmValue(this.project.GetDevice(iP[i], "device_id"), i);
						// Display modes are set last, after ranges and alarms, for every model
						// alike.
						this.SetAirBoardsScaleAndDisplay(i);
					}
				}
			}
			// Started only after every board exists and is set up, so the first tick sees the
			// complete list. The timer is started even when no board was created.
			this.timer1.Start();
		}

		/// <summary>
		/// Pressure and sea-level gauges get display mode 1 and all other listed gauges mode 0,
		/// whatever the model.
		/// </summary>
		private void SetAirBoardsScaleAndDisplay(int DevNum)
		{
			this.lstAirBoard[DevNum].Illumn_ScaleDisplay = 0;
			this.lstAirBoard[DevNum].CO_ScaleDisplay = 0;
			this.lstAirBoard[DevNum].CO2_ScaleDisplay = 0;
			this.lstAirBoard[DevNum].HCHO_ScaleDisplay = 0;
			this.lstAirBoard[DevNum].NH3_ScaleDisplay = 0;
			this.lstAirBoard[DevNum].TVOC_ScaleDisplay = 0;
			this.lstAirBoard[DevNum].H2S_ScaleDisplay = 0;
			this.lstAirBoard[DevNum].PM25_ScaleDisplay = 0;
			this.lstAirBoard[DevNum].AirPressure_ScaleDisplay = 1;
			this.lstAirBoard[DevNum].Sealevel_ScaleDisplay = 1;
		}

		/// <summary>
		/// Shows or hides gauge groups and sets scale ranges by model. Matching is by substring
		/// with IndexOf, and the first branch that matches wins. A name containing several listed
		/// substrings takes the earliest branch, so adding a model whose name contains an existing
		/// one means placing it above that one. A name that matches no branch leaves the board's
		/// own defaults in place.
		/// </summary>
		private void SetAirBoards(string DevName, int DevNum)
		{
			// The unit is compared with the exact string "°F". Any other value, including an empty
			// one, selects the Celsius ranges.
			string text = this.project.GetSystem("temp_unit");
			// This and the following branches use a plain IndexOf with no StringComparison, which
			// is a case-sensitive, culture-aware search.
			if (DevName.IndexOf("iA1000") >= 0)
			{
				// Each branch first turns the basic group on and then hides the basic gauges the
				// model lacks. Any gauge a branch does not mention keeps the visibility and range
				// the board already had. This model keeps CO on a 0..1000 scale and hides CO2, O2
				// and illuminance.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				// Fahrenheit limits are the Celsius limits converted. For example -20 °C = -4 °F,
				// -10 °C = 14 °F and 50 °C = 122 °F.
				if (text == "°F")
				{
					// This inner test only runs for names that already contain iA1000, so a name
					// with DL080 but without iA1000 never reaches it. A match takes the wider -20
					// °C lower limit instead of -10 °C.
					if (DevName.IndexOf("iA1080") >= 0 || DevName.IndexOf("DL080") >= 0)
					{
						this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
						this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
					}
					else
					{
						this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
						this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
					}
				}
				else if (DevName.IndexOf("iA1080") >= 0 || DevName.IndexOf("DL080") >= 0)
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA2000") >= 0)
			{
				// Mirrors the branch above but swaps the gas. CO is hidden, and CO2 stays visible
				// on a 0..9999 scale.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					// As in the branch above, iA2080 or DL082 inside an iA2000 name selects
					// -20..50 °C (-4..122 °F), and other names get -10..50 °C (14..122 °F).
					if (DevName.IndexOf("iA2080") >= 0 || DevName.IndexOf("DL082") >= 0)
					{
						this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
						this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
					}
					else
					{
						this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
						this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
					}
				}
				else if (DevName.IndexOf("iA2080") >= 0 || DevName.IndexOf("DL082") >= 0)
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA3000") >= 0)
			{
				// Keeps both CO (0..1000) and CO2 (0..9999) visible. Only O2 and illuminance are
				// hidden in the basic group.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					if (DevName.IndexOf("iA3080") >= 0 || DevName.IndexOf("DL083") >= 0)
					{
						this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
						this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
					}
					else
					{
						this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
						this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
					}
				}
				else if (DevName.IndexOf("iA3080") >= 0 || DevName.IndexOf("DL083") >= 0)
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA5000") >= 0)
			{
				// Hides CO2 but sets no CO range, so the CO gauge stays visible with the board's
				// own default scale. The temperature range is the wider -20..60 °C.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				// Here -20..60 °C becomes -4..140 °F, since 60 × 9/5 + 32 = 140.
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 140.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 60.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA5050") >= 0)
			{
				// Configured the same way as the branch above. The two names share no substring,
				// so their order relative to each other has no effect.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 140.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 60.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA5200") >= 0)
			{
				// Keeps illuminance visible on 0..100000 and hides every gas gauge in the basic
				// group, leaving temperature and illuminance.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 140.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 60.0;
				}
				this.lstAirBoard[DevNum].Illumn_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].Illumn_ScaleMax = 100000.0;
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA5350") >= 0)
			{
				// Temperature is hidden here and no temperature range is set, so the unit read at
				// the top of the method has no effect for this model. Illuminance is the one basic
				// gauge left with a range.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].TempBoardsVisable = false;
				this.lstAirBoard[DevNum].Illumn_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].Illumn_ScaleMax = 100000.0;
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA6200") >= 0)
			{
				// Hides CO, CO2, O2 and illuminance, so only temperature remains in the basic
				// group, on -20..50 °C or -4..122 °F.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				// The extended group is shown and then the sensors this model lacks are hidden,
				// leaving PM2.5 as the only gauge in the group.
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA6000") >= 0)
			{
				// Same extended-group setup as the branch above, PM2.5 only on 0..1000, but this
				// model also keeps CO2 visible on 0..9999 in the basic group.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA7000") >= 0)
			{
				// Combines CO (0..1000), CO2 (0..9999) and PM2.5 (0..1000), with the -20..50 °C
				// temperature range.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA8000") >= 0)
			{
				// Basic-group setup matches the iA6000 branch: CO2 on 0..9999, with CO, O2 and
				// illuminance hidden.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				// Same as the model above except NH3 stays visible and gets a 0..100 range.
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].NH3_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].NH3_ScaleMax = 100.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA9000") >= 0 || (DevName.IndexOf("iA9100") >= 0))
			{
				// Two model strings share this branch, so both get the same CO, CO2, TVOC and
				// PM2.5 setup.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				// TVOC and PM2.5 stay visible in the extended group. TVOC uses a 0..60000 scale.
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].TVOC_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].TVOC_ScaleMax = 60000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA9200") >= 0)
			{
				// The only numbered-model branch that keeps O2 in the basic group. CO, CO2 and
				// illuminance are hidden, so temperature and O2 remain.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				// The O2 scale runs 0..25.
				this.lstAirBoard[DevNum].O2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].O2_ScaleMax = 25.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -4.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -20.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				// Every gauge in the extended group is hidden here, even though the group itself
				// is shown.
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA9300") >= 0)
			{
				// From here to the iA9600 branch, PM2.5 uses 0..400 instead of the 0..1000 used
				// elsewhere. This model shows temperature and PM2.5 only.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					// This family uses the narrower range -10..50 °C, which is 14..122 °F.
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 400.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA9400") >= 0)
			{
				// Like the branch above, plus CO on 0..1000 in the basic group.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 400.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA9500") >= 0)
			{
				// Like the iA9300 branch, plus CO2 on 0..9999 in the basic group. CO is hidden.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				// This branch and the next leave AirQualityExt2Visable unset, so it keeps whatever
				// value the board already had.
				this.lstAirBoard[DevNum].PM25_ScaleMax = 400.0;
			}
			else if (DevName.IndexOf("iA9600") >= 0)
			{
				// Keeps CO, CO2 and PM2.5 together, as the iA7000 branch does, but on the narrower
				// -10..50 °C range and the 0..400 PM2.5 scale.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				// Only four extended gauges are hidden, so PM2.5 is the one left in this group, as
				// in the other PM2.5 branches.
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 400.0;
			}
			else if (DevName.IndexOf("iA10100") >= 0)
			{
				// From this branch on, every model uses -10..50 °C (14..122 °F) until the iA11
				// models. This one shows CO and temperature only, with both extended groups
				// hidden.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA10200") >= 0)
			{
				// CO2-only counterpart of the branch above. CO is hidden, and CO2 runs 0..9999.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA10300") >= 0)
			{
				// Shows CO and CO2 together, with both extended groups off.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("model_hcho_tvoc") >= 0 && DevName.IndexOf("model_hcho_tvoc_pm25") < 0)
			{
				// The condition above excludes names containing model_hcho_tvoc_pm25, because such
				// a name also contains model_hcho_tvoc and would otherwise be caught here and
				// never reach its own branch further down.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				// HCHO (0..2000) and TVOC (0..60000) stay visible. Only H2S, PM2.5 and NH3 are
				// hidden in the extended group.
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].HCHO_ScaleMax = 2000.0;
				this.lstAirBoard[DevNum].TVOC_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].TVOC_ScaleMax = 60000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("model_nh3") >= 0)
			{
				// Every basic gas gauge is hidden, so the station shows temperature plus NH3
				// alone, on 0..100.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].NH3_ScaleMax = 100.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("model_h2s") >= 0)
			{
				// Single-gas branch for H2S on 0..100. All other extended gauges and every basic
				// gas gauge are hidden.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].H2S_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].H2S_ScaleMax = 100.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("model_hcho") >= 0 && DevName.IndexOf("model_hcho_tvoc_pm25") < 0)
			{
				// Names containing model_hcho_tvoc were already taken two branches above, and the
				// pm25 name is excluded again here. So this branch sees model_hcho names without
				// the tvoc suffix, for example a name containing model_hcho_x.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				// HCHO shares the 0..2000 scale of the combined HCHO/TVOC branch above.
				this.lstAirBoard[DevNum].HCHO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].HCHO_ScaleMax = 2000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("model_tvoc") >= 0)
			{
				// TVOC-only branch. Its 0..60000 scale matches the other TVOC branches except the
				// pm25 combination below.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].TVOC_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].TVOC_ScaleMax = 60000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("model_co_co2_pm25") >= 0)
			{
				// Keeps CO, CO2 and PM2.5 together with the extended group on, using the narrow
				// temperature range and the 0..1000 PM2.5 scale.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("model_hcho_tvoc_pm25") >= 0)
			{
				// Reached because both earlier HCHO branches exclude this name. CO and CO2 are
				// hidden further down the block, after the extended group is turned on, leaving
				// temperature, HCHO, TVOC and PM2.5.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				// HCHO uses 0..1000 and TVOC 0..9999 here, smaller than the 0..2000 and 0..60000
				// used by the single-gas and HCHO/TVOC branches.
				this.lstAirBoard[DevNum].HCHO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].HCHO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].TVOC_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].TVOC_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("model_o2") >= 0)
			{
				// Same O2 setup as the iA9200 branch (0..25), but with the narrow -10..50 °C
				// temperature range and the extended group hidden.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].O2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].O2_ScaleMax = 25.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = 14.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 122.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -10.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 50.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = false;
			}
			else if (DevName.IndexOf("iA11200") >= 0)
			{
				// The widest temperature range, -40..80 °C. -40 is the same on both scales, and 80
				// × 9/5 + 32 = 176 gives the °F maximum. CO, CO2, illuminance, PM2.5 and the
				// second extended group all stay visible.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				this.lstAirBoard[DevNum].Illumn_ScaleMin = 0.0;
				// These models show illuminance on a 0..200000 scale, twice the 0..100000 used by
				// the other illuminance models.
				this.lstAirBoard[DevNum].Illumn_ScaleMax = 200000.0;
				if (text == "°F")
				{
					// Both units share -40 as the minimum, so only the maximum changes with
					// temp_unit.
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 176.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 80.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = true;
				// The second extended group is shown, and the pressure-intensity gauge is hidden
				// on this model.
				this.lstAirBoard[DevNum].PreIntBoardsVisable = false;
				// Wind speed runs 0..40 in every branch that shows the second extended group.
				this.lstAirBoard[DevNum].WindSpeed_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMax = 40.0;
				// Pressure runs 300..1200 and sea level runs -50..9000. These scales do not depend
				// on the temperature unit.
				this.lstAirBoard[DevNum].AirPressure_ScaleMin = 300.0;
				this.lstAirBoard[DevNum].AirPressure_ScaleMax = 1200.0;
				this.lstAirBoard[DevNum].Sealevel_ScaleMin = -50.0;
				this.lstAirBoard[DevNum].Sealevel_ScaleMax = 9000.0;
			}
			else if (DevName.IndexOf("iA11322") >= 0)
			{
				// Hides CO, CO2 and PM2.5 but keeps illuminance and the whole second extended
				// group, including the pressure-intensity gauge on 0..100.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].Illumn_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].Illumn_ScaleMax = 200000.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 176.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 80.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				// PM2.5 is hidden here, so every gauge in the first extended group is hidden even
				// though the group is shown, as in the iA9200 branch.
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = true;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMax = 40.0;
				this.lstAirBoard[DevNum].AirPressure_ScaleMin = 300.0;
				this.lstAirBoard[DevNum].AirPressure_ScaleMax = 1200.0;
				this.lstAirBoard[DevNum].Sealevel_ScaleMin = -50.0;
				this.lstAirBoard[DevNum].Sealevel_ScaleMax = 9000.0;
				this.lstAirBoard[DevNum].PreInt_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PreInt_ScaleMax = 100.0;
			}
			else if (DevName.IndexOf("iA11500") >= 0)
			{
				// Same as the branch above except PM2.5 stays visible on 0..1000.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].Illumn_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].Illumn_ScaleMax = 200000.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 176.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 80.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PM25_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = true;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMax = 40.0;
				this.lstAirBoard[DevNum].AirPressure_ScaleMin = 300.0;
				this.lstAirBoard[DevNum].AirPressure_ScaleMax = 1200.0;
				this.lstAirBoard[DevNum].Sealevel_ScaleMin = -50.0;
				this.lstAirBoard[DevNum].Sealevel_ScaleMax = 9000.0;
				this.lstAirBoard[DevNum].PreInt_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].PreInt_ScaleMax = 100.0;
			}
			else if (DevName.IndexOf("iA11643") >= 0)
			{
				// Hides every basic gas gauge and illuminance, so the station shows temperature
				// and wind speed only.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].COBoardsVisable = false;
				this.lstAirBoard[DevNum].CO2BoardsVisable = false;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 176.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 80.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3BoardsVisable = false;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = true;
				// Only wind speed stays visible in the second extended group.
				this.lstAirBoard[DevNum].AirPressureBoardsVisable = false;
				this.lstAirBoard[DevNum].PreIntBoardsVisable = false;
				this.lstAirBoard[DevNum].SealevelBoardsVisable = false;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMax = 40.0;
			}
			else if (DevName.IndexOf("iA11700") >= 0)
			{
				// Keeps CO, CO2 and NH3 (0..100) and, in the second extended group, wind speed
				// alone.
				this.lstAirBoard[DevNum].AirQualityBasicVisable = true;
				this.lstAirBoard[DevNum].O2BoardsVisable = false;
				this.lstAirBoard[DevNum].IllumnBoardsVisable = false;
				this.lstAirBoard[DevNum].CO_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO_ScaleMax = 1000.0;
				this.lstAirBoard[DevNum].CO2_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].CO2_ScaleMax = 9999.0;
				if (text == "°F")
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 176.0;
				}
				else
				{
					this.lstAirBoard[DevNum].Temp_ScaleMin = -40.0;
					this.lstAirBoard[DevNum].Temp_ScaleMax = 80.0;
				}
				this.lstAirBoard[DevNum].AirQualityExtVisable = true;
				this.lstAirBoard[DevNum].H2SBoardsVisable = false;
				this.lstAirBoard[DevNum].TVOCBoardsVisable = false;
				this.lstAirBoard[DevNum].PM25BoardsVisable = false;
				this.lstAirBoard[DevNum].HCHOBoardsVisable = false;
				this.lstAirBoard[DevNum].NH3_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].NH3_ScaleMax = 100.0;
				this.lstAirBoard[DevNum].AirQualityExt2Visable = true;
				this.lstAirBoard[DevNum].AirPressureBoardsVisable = false;
				this.lstAirBoard[DevNum].PreIntBoardsVisable = false;
				this.lstAirBoard[DevNum].SealevelBoardsVisable = false;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMin = 0.0;
				this.lstAirBoard[DevNum].WindSpeed_ScaleMax = 40.0;
			}
		}

		/// <summary>
		/// Alarm thresholds are read from the system settings and are the same for every station.
		/// DevName is not used. An empty setting falls back to the literal default. A non-numeric
		/// setting makes double.Parse throw, and that exception propagates out of the Load handler.
		/// Parsing uses the current culture, so a decimal separator that does not match the locale
		/// fails or is misread.
		/// </summary>
		private void SetAirBoardsAlarmValue(string DevName, int DevNum)
		{
			// For example, if alarm_t_high_alarm_value is empty, the value "40" is used, so
			// Temp_HighAlarmValue becomes 40.0.
			string text = this.project.GetSystem("alarm_t_high_alarm_value");
			// Only an empty string triggers the default. Whitespace or any other text is passed to
			// double.Parse as it is.
			if (text == "")
			{
				text = "40";
			}
			// Each setting is read and parsed before the next one is read. If one parse throws,
			// the thresholds already assigned stay set, and the rest keep the board's existing
			// values.
			this.lstAirBoard[DevNum].Temp_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_t_high_high_alarm_value");
			if (text == "")
			{
				text = "50";
			}
			// Temperature defaults are 40 for high and 50 for high-high. They are compared against
			// whatever unit the reading is in, because temp_unit is not consulted here.
			this.lstAirBoard[DevNum].Temp_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_co2_high_alarm_value");
			if (text == "")
			{
				text = "3000";
			}
			// CO2 defaults are 3000 for high and 5000 for high-high, both inside the 0..9999 CO2
			// scale.
			this.lstAirBoard[DevNum].CO2_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_co2_high_high_alarm_value");
			if (text == "")
			{
				text = "5000";
			}
			this.lstAirBoard[DevNum].CO2_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_co_high_alarm_value");
			if (text == "")
			{
				text = "30";
			}
			// CO defaults are 30 for high and 100 for high-high, inside the 0..1000 CO scale.
			this.lstAirBoard[DevNum].CO_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_co_high_high_alarm_value");
			if (text == "")
			{
				text = "100";
			}
			this.lstAirBoard[DevNum].CO_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_pm25_high_alarm_value");
			if (text == "")
			{
				text = "40";
			}
			// PM2.5 defaults are 40 for high and 150 for high-high. These apply to both the 0..400
			// and the 0..1000 PM2.5 scales.
			this.lstAirBoard[DevNum].PM25_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_pm25_high_high_alarm_value");
			if (text == "")
			{
				text = "150";
			}
			this.lstAirBoard[DevNum].PM25_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_h2s_high_alarm_value");
			if (text == "")
			{
				text = "3";
			}
			// H2S defaults are 3 and 10, well inside its 0..100 scale.
			this.lstAirBoard[DevNum].H2S_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_h2s_high_high_alarm_value");
			if (text == "")
			{
				text = "10";
			}
			this.lstAirBoard[DevNum].H2S_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_tvoc_high_alarm_value");
			if (text == "")
			{
				text = "3";
			}
			// TVOC defaults are 3 and 5, the same pair as HCHO further down.
			this.lstAirBoard[DevNum].TVOC_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_tvoc_high_high_alarm_value");
			if (text == "")
			{
				text = "5";
			}
			this.lstAirBoard[DevNum].TVOC_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_o2_high_alarm_value");
			if (text == "")
			{
				text = "20";
			}
			this.lstAirBoard[DevNum].O2_HighAlarmValue = double.Parse(text);
			// The O2 defaults are 20 for high and 17 for high-high. Unlike the other pairs, the
			// high-high value is lower than the high value.
			text = this.project.GetSystem("alarm_o2_high_high_alarm_value");
			if (text == "")
			{
				text = "17";
			}
			this.lstAirBoard[DevNum].O2_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_nh3_high_alarm_value");
			if (text == "")
			{
				text = "20";
			}
			// NH3 defaults are 20 for high and 30 for high-high.
			this.lstAirBoard[DevNum].NH3_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_nh3_high_high_alarm_value");
			if (text == "")
			{
				text = "30";
			}
			this.lstAirBoard[DevNum].NH3_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_hcho_high_alarm_value");
			if (text == "")
			{
				text = "3";
			}
			this.lstAirBoard[DevNum].HCHO_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_hcho_high_high_alarm_value");
			if (text == "")
			{
				text = "5";
			}
			this.lstAirBoard[DevNum].HCHO_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_wind_speed_high_alarm_value");
			if (text == "")
			{
				text = "30";
			}
			// Wind speed defaults are 30 for high and 40 for high-high. With the 0..40 wind scale,
			// the high-high default sits at the top of the dial.
			this.lstAirBoard[DevNum].WindSpeed_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_wind_speed_high_high_alarm_value");
			if (text == "")
			{
				text = "40";
			}
			this.lstAirBoard[DevNum].WindSpeed_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_air_press_high_alarm_value");
			if (text == "")
			{
				text = "750";
			}
			// Air pressure defaults are 750 for high and 5000 for high-high.
			this.lstAirBoard[DevNum].AirPressure_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_air_press_high_high_alarm_value");
			if (text == "")
			{
				text = "5000";
			}
			this.lstAirBoard[DevNum].AirPressure_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_pre_int_high_alarm_value");
			if (text == "")
			{
				text = "150";
			}
			this.lstAirBoard[DevNum].PreInt_HighAlarmValue = double.Parse(text);
			// The pressure-intensity defaults are 150 for high and 75 for high-high, so high-high
			// is lower here too.
			text = this.project.GetSystem("alarm_pre_int_high_high_alarm_value");
			if (text == "")
			{
				text = "75";
			}
			this.lstAirBoard[DevNum].PreInt_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_sealevel_high_alarm_value");
			if (text == "")
			{
				text = "4000";
			}
			// Sea level defaults are 4000 for high and 8000 for high-high, both inside its
			// -50..9000 scale.
			this.lstAirBoard[DevNum].Sealevel_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_sealevel_high_high_alarm_value");
			if (text == "")
			{
				text = "8000";
			}
			this.lstAirBoard[DevNum].Sealevel_HighHighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_illumn_high_alarm_value");
			if (text == "")
			{
				text = "2000";
			}
			// Illuminance defaults are 2000 for high and 20000 for high-high. These are the last
			// values assigned, so a parse failure anywhere above leaves both unset.
			this.lstAirBoard[DevNum].Illumn_HighAlarmValue = double.Parse(text);
			text = this.project.GetSystem("alarm_illumn_high_high_alarm_value");
			if (text == "")
			{
				text = "20000";
			}
			this.lstAirBoard[DevNum].Illumn_HighHighAlarmValue = double.Parse(text);
		}

		/// <summary>
		/// Every label is looked up from the same "view_temp_corrected" section by numeric key,
		/// whether or not the gauge is visible for this model.
		/// </summary>
		private void ChangeAirboardLanguage(int DevNum)
		{
			// Language.GetValue takes a section name and a key. Every call here uses the same
			// section, and only the key changes per label.
			this.lstAirBoard[DevNum].TempBoardsLanguage = Language.GetValue("view_temp_corrected", "103700");
			// The unit label follows the same "°F" test as the scale ranges, so the label and the
			// scale always agree on the unit.
			string text = this.project.GetSystem("temp_unit");
			if (text == "°F")
			{
				// Key for the unit label when temp_unit is exactly "°F".
				this.lstAirBoard[DevNum].TempBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "103716");
			}
			else
			{
				// Any other temp_unit value, including an empty one, takes this key, matching the
				// Celsius ranges chosen in SetAirBoards.
				this.lstAirBoard[DevNum].TempBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "103752");
			}
			// The remaining assignments pair a name label with a unit label for each gauge and do
			// not depend on the model or the system settings.
			this.lstAirBoard[DevNum].COBoardsLanguage = Language.GetValue("view_temp_corrected", "103786");
			this.lstAirBoard[DevNum].COBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "103794");
			this.lstAirBoard[DevNum].CO2BoardsLanguage = Language.GetValue("view_temp_corrected", "103814");
			this.lstAirBoard[DevNum].CO2BoardsUnitLanguage = Language.GetValue("view_temp_corrected", "103810");
			this.lstAirBoard[DevNum].O2BoardsLanguage = Language.GetValue("view_temp_corrected", "103846");
			this.lstAirBoard[DevNum].O2BoardsUnitLanguage = Language.GetValue("view_temp_corrected", "103804");
			this.lstAirBoard[DevNum].IllumnBoardsLanguage = Language.GetValue("view_temp_corrected", "103844");
			this.lstAirBoard[DevNum].IllumnBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "102846");
			this.lstAirBoard[DevNum].PM25BoardsLanguage = Language.GetValue("view_temp_corrected", "102806");
			this.lstAirBoard[DevNum].PM25BoardsUnitLanguage = Language.GetValue("view_temp_corrected", "102874");
			this.lstAirBoard[DevNum].H2SBoardsLanguage = Language.GetValue("view_temp_corrected", "103878");
			this.lstAirBoard[DevNum].H2SBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "102890");
			this.lstAirBoard[DevNum].NH3BoardsLanguage = Language.GetValue("view_temp_corrected", "102840");
			this.lstAirBoard[DevNum].NH3BoardsUnitLanguage = Language.GetValue("view_temp_corrected", "102908");
			this.lstAirBoard[DevNum].HCHOBoardsLanguage = Language.GetValue("view_temp_corrected", "101950");
			this.lstAirBoard[DevNum].HCHOBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "102926");
			this.lstAirBoard[DevNum].TVOCBoardsLanguage = Language.GetValue("view_temp_corrected", "102736");
			this.lstAirBoard[DevNum].TVOCBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "102946");
			this.lstAirBoard[DevNum].WindSpeedBoardsLanguage = Language.GetValue("view_temp_corrected", "102966");
			this.lstAirBoard[DevNum].WindSpeedBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "102988");
			this.lstAirBoard[DevNum].AirPressureBoardsLanguage = Language.GetValue("view_temp_corrected", "103018");
			this.lstAirBoard[DevNum].AirPressureBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "103044");
			this.lstAirBoard[DevNum].SealevelBoardsLanguage = Language.GetValue("view_temp_corrected", "103078");
			this.lstAirBoard[DevNum].SealevelBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "103098");
			this.lstAirBoard[DevNum].PreIntBoardsLanguage = Language.GetValue("view_temp_corrected", "103126");
			this.lstAirBoard[DevNum].PreIntBoardsUnitLanguage = Language.GetValue("view_temp_corrected", "103142");
		}

		/// <summary>
		/// Closing the form runs no cleanup here. The timer is released only when the form is
		/// disposed and Dispose disposes components.
		/// </summary>
		private void frmAirBoard_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Runs every 1000 ms on the UI thread from the moment Load starts the timer until the form
		/// is disposed.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Shows the readings frmMain's polling keeps in its device list; a value at or below
			// -100 is no reading and leaves its gauge as it is.
			for (int i = 0; i < this.lstAirBoard.Count && i < this.listDevice.Count; i++)
			{
				// The test is strict, so a reading of exactly -100 is skipped and -99.5 is shown.
				// Only temperature, CO2, CO and PM2.5 are copied; every other gauge keeps whatever
				// value it already had.
				if (this.listDevice[i].T > -100) this.lstAirBoard[i].Temp_Value = this.listDevice[i].T;
				if (this.listDevice[i].CO2 > -100) this.lstAirBoard[i].CO2_Value = this.listDevice[i].CO2;
				if (this.listDevice[i].CO > -100) this.lstAirBoard[i].CO_Value = this.listDevice[i].CO;
				if (this.listDevice[i].pm25 > -100) this.lstAirBoard[i].PM25_Value = this.listDevice[i].pm25;
			}
		}

		/// <summary>
		/// Disposing the container also disposes timer1, which was created with the container as
		/// its owner.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true on an explicit Dispose call. Only then are the managed components,
			// and with them timer1, released.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base Form call runs in both cases and releases the window and the child boards.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The timer is set to 1000 ms; Load starts it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.timer1 = new Timer(this.components);
			base.SuspendLayout();
			this.timer1.Interval = 1000;
			this.timer1.Tick += this.timer1_Tick;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.AutoScroll = true;
			base.ClientSize = new Size(1384, 662);
			base.Name = "103160";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "103160";
			base.FormClosed += this.frmAirBoard_FormClosed;
			base.Load += this.frmAirBoard_Load;
			base.ResumeLayout(false);
		}
	}
}
