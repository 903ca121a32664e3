/*
 * Wraps a single MyTextBoard2 inside a UserControl and forwards most of its public properties
 * straight to it. A form can set the station name, the btVisible and panel2Visible flags, and a
 * group of members for each named quantity (Temp, DewPoint, Humidity, CO2, CO, O2, PM25, H2S,
 * TVOC, NH3, HCHO, WindSpeed, WindDirection, AirPressure, PreInt, AccumPreci, SeaLevel,
 * Illuminance). Each group has a label string, a unit string, a double value, a visibility flag
 * and a write-only alarm Color. The constructor runs InitializeComponent, which builds the inner
 * board, fills its labels and units from EncodedStrings.Table, makes every group visible and adds
 * the board as the only child. All displayed state lives in the inner board; this class manages
 * only its own Width and Height, through SetTextBoardHeight, TextBoardHeight, SetPanelPosition and
 * the click handlers that copy the inner board's height.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
	public class TextBoard2 : UserControl
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Leaves components null, since nothing here creates a container, and then calls
		/// InitializeComponent. Every forwarding property dereferences myTextBoard1, which only
		/// exists once that call has run, so any new setup that touches these properties has to
		/// come after it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TextBoard2()
		{
			this.components = null;

			InitializeComponent();
		}

		/// <summary>
		/// Reads and writes the inner board's BoardName. The Description and Category attributes
		/// only affect how the property is listed in the designer's property grid, under Data.
		/// InitializeComponent gives it its starting text from the string table.
		/// </summary>
		[Description("StationName"), Category("Data")]
		public string StationName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.BoardName; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.BoardName = value; }
		}

		/// <summary>
		/// Write-only. Any assignment, true or false, sets the host's Height to 140, so the value
		/// passed in is ignored. It never touches the inner board, which keeps its own height. A
		/// later SetPanelPosition or a click on the host replaces this height with one taken from
		/// the inner board.
		/// </summary>
		public bool SetTextBoardHeight
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.Height = 140;
			}
		}

		/// <summary>
		/// Unlike TextBoardHeightOld, this reads and writes the host control's own Height, not a
		/// value held by the inner board. Setting it resizes the visible area without resizing
		/// myTextBoard1, which starts 479 high, so a smaller value hides the part of the inner
		/// board that falls below the host's edge.
		/// </summary>
		public int TextBoardHeight
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.Height; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { this.Height = value; }
		}

		/// <summary>
		/// Stores a height inside the inner board as MyTextBoard_Height_old rather than on the
		/// host. SetPanelPosition writes it with the same value it gives the host's Height, so
		/// after that call the two agree until either is changed on its own.
		/// </summary>
		public int TextBoardHeightOld
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.MyTextBoard_Height_old; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.MyTextBoard_Height_old = value; }
		}

		/// <summary>
		/// Forwards the inner board's btVisible flag, which InitializeComponent sets true at start.
		/// </summary>
		public bool btVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.btVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.btVisible = value; }
		}

		/// <summary>
		/// Forwards the inner board's panel2Visible flag, set true at start. The click handlers
		/// test it, but both of their branches copy the same inner height, so its value does not
		/// change the host's size there.
		/// </summary>
		public bool panel2Visible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.panel2Visible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.panel2Visible = value; }
		}

		/// <summary>
		/// Temp, TempUnit, TempValue, TempVisible and TempAlarm form one group, and every later
		/// quantity repeats these five members in the same shape. Each one is a one-line
		/// pass-through to the inner board's member of the same name. This label starts from its
		/// own table entry, while every *Unit string, this one included, starts from one shared
		/// table entry.
		/// </summary>
		public string Temp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.Temp; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.Temp = value; }
		}

		public string TempUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.TempUnit; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.TempUnit = value; }
		}

		/// <summary>
		/// InitializeComponent assigns no *Value member, so until a caller sets this one the getter
		/// returns whatever the inner board holds by default.
		/// </summary>
		public double TempValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.TempValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Any exception from the inner TempValue setter is passed on to the caller, as the
				// other *Value setters do, and TempValue then returns whatever the inner board
				// still holds.
				try
								{		
						myTextBoard1.TempValue = value;
				}
				catch (Exception)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Write-only, like every *Alarm member: there is no getter, so a caller that needs the
		/// current alarm color has to keep track of it itself. No alarm color is assigned at start.
		/// </summary>
		public Color TempAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.TempAlarm = value; }
		}

		/// <summary>
		/// Set true at start, as is every group's visibility flag.
		/// </summary>
		public bool TempVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.TempVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.TempVisible = value; }
		}

		/// <summary>
		/// DewPoint group, forwarding its five members in the Temp pattern. Its label starts from
		/// its own table entry and its unit from the shared one.
		/// </summary>
		public string DewPoint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.DewPoint; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.DewPoint = value; }
		}

		public string DewPointUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.DewPointUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.DewPointUnit = value; }
		}

		/// <summary>
		/// Passes the double straight through. No range or unit check happens at this level, so any
		/// double, including NaN or a negative value, reaches the inner board unchanged.
		/// </summary>
		public double DewPointValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.DewPointValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.DewPointValue = value; }
		}

		public Color DewPointAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.DewPointAlarm = value; }
		}

		public bool DewPointVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.DewPointVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.DewPointVisible = value; }
		}

		/// <summary>
		/// The Humidity label starts from the same table entry as the CO2 label, so the two show
		/// the same starting text until one of them is set. The rest of the group follows the Temp
		/// pattern.
		/// </summary>
		public string Humidity
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.Humidity; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.Humidity = value; }
		}

		public string HumidityUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.HumidityUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HumidityUnit = value; }
		}

		public double HumidityValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.HumidityValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HumidityValue = value; }
		}

		public bool HumidityVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.HumidityVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HumidityVisible = value; }
		}

		public Color HumidityAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HumidityAlarm = value; }
		}

		/// <summary>
		/// CO2 group. It shares its starting label entry with Humidity, as noted there, and
		/// otherwise forwards like every other group.
		/// </summary>
		public string CO2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.CO2; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.CO2 = value; }
		}

		public string CO2Unit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.CO2Unit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.CO2Unit = value; }
		}

		public double CO2Value
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.CO2Value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.CO2Value = value; }
		}

		public bool CO2Visible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.CO2Visible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.CO2Visible = value; }
		}

		public Color CO2Alarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.CO2Alarm = value; }
		}

		/// <summary>
		/// CO group. Its members are separate from CO2's despite the shared prefix, and each
		/// forwards to the inner board's member with exactly the CO name.
		/// </summary>
		public string CO
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.CO; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.CO = value; }
		}

		public string COUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.COUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.COUnit = value; }
		}

		public double COValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.COValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.COValue = value; }
		}

		public bool COVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.COVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.COVisible = value; }
		}

		public Color COAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.COAlarm = value; }
		}

		/// <summary>
		/// O2 group. Its Alarm setter is declared before Visible, as in NH3, but declaration order
		/// has no effect, so it behaves like every other group.
		/// </summary>
		public string O2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.O2; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.O2 = value; }
		}

		public string O2Unit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.O2Unit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.O2Unit = value; }
		}

		public double O2Value
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.O2Value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.O2Value = value; }
		}

		public Color O2Alarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.O2Alarm = value; }
		}

		public bool O2Visible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.O2Visible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.O2Visible = value; }
		}

		/// <summary>
		/// PM25 group, forwarded under the same name. Like each group it has its own starting label
		/// entry and uses the shared unit entry.
		/// </summary>
		public string PM25
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.PM25; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PM25 = value; }
		}

		public string PM25Unit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.PM25Unit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PM25Unit = value; }
		}

		public double PM25Value
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.PM25Value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PM25Value = value; }
		}

		public bool PM25Visible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.PM25Visible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PM25Visible = value; }
		}

		public Color PM25Alarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PM25Alarm = value; }
		}

		/// <summary>
		/// H2S group. H2S, H2SUnit, H2SValue and H2SVisible can all be read back from the inner
		/// board, but H2SAlarm cannot, as with every group.
		/// </summary>
		public string H2S
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.H2S; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.H2S = value; }
		}

		public string H2SUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.H2SUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.H2SUnit = value; }
		}

		public double H2SValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.H2SValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.H2SValue = value; }
		}

		public bool H2SVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.H2SVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.H2SVisible = value; }
		}

		public Color H2SAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.H2SAlarm = value; }
		}

		/// <summary>
		/// TVOC group, built of the same five pass-throughs as Temp.
		/// </summary>
		public string TVOC
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.TVOC; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.TVOC = value; }
		}

		public string TVOCUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.TVOCUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.TVOCUnit = value; }
		}

		public double TVOCValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.TVOCValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.TVOCValue = value; }
		}

		/// <summary>
		/// Setting a visibility flag only changes the inner board's flag. The host's Height does
		/// not follow until SetPanelPosition, a click or one of the height setters runs.
		/// </summary>
		public bool TVOCVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.TVOCVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.TVOCVisible = value; }
		}

		public Color TVOCAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.TVOCAlarm = value; }
		}

		/// <summary>
		/// NH3 group, with its Alarm setter declared before Visible, as in O2.
		/// </summary>
		public string NH3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.NH3; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.NH3 = value; }
		}

		public string NH3Unit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.NH3Unit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.NH3Unit = value; }
		}

		public double NH3Value
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.NH3Value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.NH3Value = value; }
		}

		public Color NH3Alarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.NH3Alarm = value; }
		}

		public bool NH3Visible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.NH3Visible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.NH3Visible = value; }
		}

		/// <summary>
		/// HCHO group, forwarded member by member to the inner board with no extra logic.
		/// </summary>
		public string HCHO
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.HCHO; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HCHO = value; }
		}

		public string HCHOUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.HCHOUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HCHOUnit = value; }
		}

		public double HCHOValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.HCHOValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HCHOValue = value; }
		}

		public bool HCHOVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.HCHOVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HCHOVisible = value; }
		}

		public Color HCHOAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.HCHOAlarm = value; }
		}

		/// <summary>
		/// WindSpeed group. Its value is a plain double like the others, with no conversion between
		/// what is set and what is read back.
		/// </summary>
		public string WindSpeed
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.WindSpeed; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindSpeed = value; }
		}

		public string WindSpeedUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.WindSpeedUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindSpeedUnit = value; }
		}

		public double WindSpeedValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.WindSpeedValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindSpeedValue = value; }
		}

		public bool WindSpeedVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.WindSpeedVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindSpeedVisible = value; }
		}

		public Color WindSpeedAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindSpeedAlarm = value; }
		}

		/// <summary>
		/// WindDirection group. Its value is a double as well, so the setter applies no wrapping or
		/// range limit before the inner board receives it.
		/// </summary>
		public string WindDirection
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.WindDirection; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindDirection = value; }
		}

		public string WindDirectionUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.WindDirectionUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindDirectionUnit = value; }
		}

		public double WindDirectionValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.WindDirectionValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindDirectionValue = value; }
		}

		public bool WindDirectionVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.WindDirectionVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindDirectionVisible = value; }
		}

		public Color WindDirectionAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.WindDirectionAlarm = value; }
		}

		/// <summary>
		/// AirPressure group, following the Temp pattern with its own starting label entry.
		/// </summary>
		public string AirPressure
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.AirPressure; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AirPressure = value; }
		}

		public string AirPressureUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.AirPressureUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AirPressureUnit = value; }
		}

		public double AirPressureValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.AirPressureValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AirPressureValue = value; }
		}

		public bool AirPressureVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.AirPressureVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AirPressureVisible = value; }
		}

		public Color AirPressureAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AirPressureAlarm = value; }
		}

		/// <summary>
		/// PreInt group, named exactly as the inner board names it.
		/// </summary>
		public string PreInt
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.PreInt; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PreInt = value; }
		}

		public string PreIntUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.PreIntUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PreIntUnit = value; }
		}

		public double PreIntValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.PreIntValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PreIntValue = value; }
		}

		public bool PreIntVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.PreIntVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PreIntVisible = value; }
		}

		public Color PreIntAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.PreIntAlarm = value; }
		}

		/// <summary>
		/// AccumPreci group. Its label starts from its own table entry and its unit from the shared
		/// one, like every other group.
		/// </summary>
		public string AccumPreci
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.AccumPreci; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AccumPreci = value; }
		}

		public string AccumPreciUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.AccumPreciUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AccumPreciUnit = value; }
		}

		public double AccumPreciValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.AccumPreciValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AccumPreciValue = value; }
		}

		public bool AccumPreciVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.AccumPreciVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AccumPreciVisible = value; }
		}

		public Color AccumPreciAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.AccumPreciAlarm = value; }
		}

		/// <summary>
		/// SeaLevel group, forwarding the same five members as each other group.
		/// </summary>
		public string SeaLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.SeaLevel; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.SeaLevel = value; }
		}

		public string SeaLevelUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.SeaLevelUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.SeaLevelUnit = value; }
		}

		public double SeaLevelValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.SeaLevelValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.SeaLevelValue = value; }
		}

		public bool SeaLevelVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.SeaLevelVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.SeaLevelVisible = value; }
		}

		public Color SeaLevelAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.SeaLevelAlarm = value; }
		}

		/// <summary>
		/// Illuminance is the last quantity group. It is also visible at start, and like the others
		/// it only affects the host's height once SetPanelPosition or a click picks up the inner
		/// board's size.
		/// </summary>
		public string Illuminance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.Illuminance; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.Illuminance = value; }
		}

		public string IlluminanceUnit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.IlluminanceUnit; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.IlluminanceUnit = value; }
		}

		public double IlluminanceValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.IlluminanceValue; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.IlluminanceValue = value; }
		}

		public bool IlluminanceVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return myTextBoard1.IlluminanceVisible; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.IlluminanceVisible = value; }
		}

		public Color IlluminanceAlarm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { myTextBoard1.IlluminanceAlarm = value; }
		}

		/// <summary>
		/// Write-only trigger, so assigning true or false does the same thing. It sets the host
		/// Width to 425, asks the inner board's SetPanelPosition() for a height, and applies that
		/// height both to the host and, through TextBoardHeightOld, to MyTextBoard_Height_old. For
		/// example, if the inner call returns 300, the host becomes 425 by 300 and
		/// MyTextBoard_Height_old becomes 300. The host height is only taken from the inner board
		/// at the moment this runs.
		/// </summary>
		public bool SetPanelPosition
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				int heightt = 131;
	
				// The width is set before the inner call. The inner board sits at x = 4 and is 416
				// wide at start, so its right edge is at 420, which fits inside 425.
				this.Width = 425;
				// The inner board decides the height, and this return value is the only height
				// this setter applies.
				heightt = myTextBoard1.SetPanelPosition();
				this.Height = heightt;
				// Records the same height in the inner board, so TextBoardHeightOld and the host's
				// Height agree right after this call.
				this.TextBoardHeightOld = heightt;

			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void myTextBoard1_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Wired to the host's own Click in InitializeComponent. Both branches of the panel2Visible
		/// test assign the inner board's Height, so a click on the host always sizes it to match
		/// the inner board. For example, the host becomes 479 high while the inner board keeps its
		/// starting size.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void TextBoard2_Click(object sender, EventArgs e)
		{
			if (myTextBoard1.panel2Visible == true)
				this.Height = myTextBoard1.Height;
			else
				this.Height = myTextBoard1.Height;
		}

		/// <summary>
		/// Does the same as TextBoard2_Click: it sets the host Height to the inner board's Height,
		/// whatever panel2Visible holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void myTextBoard1_Click_1(object sender, EventArgs e)
		{
			if (myTextBoard1.panel2Visible == true)
				this.Height = myTextBoard1.Height;
			else
				this.Height = myTextBoard1.Height;
		}

		/// <summary>
		/// Standard dispose pattern. The constructor sets components to null and
		/// InitializeComponent never assigns it, so base.Dispose does the real work. That call also
		/// disposes myTextBoard1, because the board sits in Controls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// disposing is false when Dispose is reached from a finalizer, and then managed
			// objects such as the container are left alone.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs after the container is released, so the base control, and the child controls
			// with it, are released last.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Builds myTextBoard1 between SuspendLayout and ResumeLayout(false), so the many property
		/// writes do not each trigger a layout pass, and none is forced at the end. The inner board
		/// gets its labels from EncodedStrings.Table and every *Unit from one shared entry. Every
		/// group, btVisible and panel2Visible are set true, MyTextBoard_Height is 479, location is
		/// (4, 0) and size is 416 by 479. The host is sized 428 by 134, so most of the inner board
		/// lies outside its bounds until SetPanelPosition or a click resizes it. The host's Click
		/// is wired to TextBoard2_Click.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
            this.myTextBoard1 = new TelbeTia.MyTextBoard2();
			this.SuspendLayout();
			// 
			// myTextBoard1
			// 
			this.myTextBoard1.AccumPreci = EncodedStrings.Table.Get(80024);
			this.myTextBoard1.AccumPreciUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.AccumPreciVisible = true;
			this.myTextBoard1.AirPressure = EncodedStrings.Table.Get(1504);
			this.myTextBoard1.AirPressureUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.AirPressureVisible = true;
			this.myTextBoard1.BoardName = EncodedStrings.Table.Get(170038);
			this.myTextBoard1.BoardNameHeight = 25;
			this.myTextBoard1.btVisible = true;
			this.myTextBoard1.CO = EncodedStrings.Table.Get(51778);
			this.myTextBoard1.CO2 = EncodedStrings.Table.Get(2120);
			this.myTextBoard1.CO2Unit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.CO2Visible = true;
			this.myTextBoard1.COUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.COVisible = true;
			this.myTextBoard1.DewPoint = EncodedStrings.Table.Get(172066);
			this.myTextBoard1.DewPointUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.DewPointVisible = true;
			this.myTextBoard1.H2S = EncodedStrings.Table.Get(1832);
			this.myTextBoard1.H2SUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.H2SVisible = true;
			this.myTextBoard1.HCHO = EncodedStrings.Table.Get(1668);
			this.myTextBoard1.HCHOUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.HCHOVisible = true;
			this.myTextBoard1.Humidity = EncodedStrings.Table.Get(2120);
			this.myTextBoard1.HumidityUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.HumidityVisible = true;
			this.myTextBoard1.Illuminance = EncodedStrings.Table.Get(1944);
			this.myTextBoard1.IlluminanceUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.IlluminanceVisible = true;
			this.myTextBoard1.Location = new System.Drawing.Point(4, 0);
			this.myTextBoard1.MyTextBoard_Height = 479;
			this.myTextBoard1.Name = EncodedStrings.Table.Get(175120);
			this.myTextBoard1.NH3 = EncodedStrings.Table.Get(1724);
			this.myTextBoard1.NH3Unit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.NH3Visible = true;
			this.myTextBoard1.O2 = EncodedStrings.Table.Get(2030);
			this.myTextBoard1.O2Unit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.O2Visible = true;
			this.myTextBoard1.panel2Visible = true;
			this.myTextBoard1.PM25 = EncodedStrings.Table.Get(59616);
			this.myTextBoard1.PM25Unit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.PM25Visible = true;
			this.myTextBoard1.PreInt = EncodedStrings.Table.Get(64790);
			this.myTextBoard1.PreIntUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.PreIntVisible = true;
			this.myTextBoard1.SeaLevel = EncodedStrings.Table.Get(1122);
			this.myTextBoard1.SeaLevelUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.SeaLevelVisible = true;
			this.myTextBoard1.Size = new System.Drawing.Size(416, 479);
			this.myTextBoard1.TabIndex = 0;
			this.myTextBoard1.Temp = EncodedStrings.Table.Get(170080);
			this.myTextBoard1.TempUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.TempVisible = true;
			this.myTextBoard1.TVOC = EncodedStrings.Table.Get(1776);
			this.myTextBoard1.TVOCUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.TVOCVisible = true;
			this.myTextBoard1.WindDirection = EncodedStrings.Table.Get(64758);
			this.myTextBoard1.WindDirectionUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.WindDirectionVisible = true;
			this.myTextBoard1.WindSpeed = EncodedStrings.Table.Get(1590);
			this.myTextBoard1.WindSpeedUnit = EncodedStrings.Table.Get(170140);
			this.myTextBoard1.WindSpeedVisible = true;
			// 
			// TextBoard2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.myTextBoard1);
			this.Name = EncodedStrings.Table.Get(175148);
			this.Size = new System.Drawing.Size(428, 134);
			this.Click += new System.EventHandler(this.TextBoard2_Click);
			this.ResumeLayout(false);
		}

		#endregion

        /// <summary>
        /// The one inner board that every forwarding property reads and writes. It is assigned once
        /// in InitializeComponent, added to Controls and never replaced, so all state this control
        /// displays lives in it.
        /// </summary>
        private MyTextBoard2 myTextBoard1;
	}
}
