using System;
namespace TelbeTia
{
	public class TextBoard : global::System.Windows.Forms.UserControl
	{
		private global::System.ComponentModel.IContainer components;

		private global::TelbeTia.MyTextBoard myTextBoard1;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TextBoard()
		{
			this.components = null;
			this.InitializeComponent();
		}

		[global::System.ComponentModel.Description("StationName")]
		[global::System.ComponentModel.Category("Data")]
		public string StationName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.BoardName;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.BoardName = value;
			}
		}

		public bool SetTextBoardHeight
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.Height = 140;
			}
		}

		public int TextBoardHeight
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.Height;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.Height = value;
			}
		}

		public string Temp
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.Temp;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.Temp = value;
			}
		}

		public string TempUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.TempUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.TempUnit = value;
			}
		}

		public double TempValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.TempValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				try
				{
					this.myTextBoard1.TempValue = value;
				}
				catch (global::System.Exception)
				{
					throw;
				}
			}
		}

		public global::System.Drawing.Color TempAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.TempAlarm = value;
			}
		}

		public bool TempVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.TempVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.TempVisible = value;
			}
		}

		public string DewPoint
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.DewPoint;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.DewPoint = value;
			}
		}

		public string DewPointUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.DewPointUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.DewPointUnit = value;
			}
		}

		public double DewPointValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.DewPointValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.DewPointValue = value;
			}
		}

		public global::System.Drawing.Color DewPointAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.DewPointAlarm = value;
			}
		}

		public bool DewPointVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.DewPointVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.DewPointVisible = value;
			}
		}

		public string Humidity
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.Humidity;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.Humidity = value;
			}
		}

		public string HumidityUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.HumidityUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HumidityUnit = value;
			}
		}

		public double HumidityValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.HumidityValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HumidityValue = value;
			}
		}

		public bool HumidityVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.HumidityVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HumidityVisible = value;
			}
		}

		public global::System.Drawing.Color HumidityAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HumidityAlarm = value;
			}
		}

		public string CO2
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.CO2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.CO2 = value;
			}
		}

		public string CO2Unit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.CO2Unit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.CO2Unit = value;
			}
		}

		public double CO2Value
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.CO2Value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.CO2Value = value;
			}
		}

		public bool CO2Visible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.CO2Visible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.CO2Visible = value;
			}
		}

		public global::System.Drawing.Color CO2Alarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.CO2Alarm = value;
			}
		}

		public string CO
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.CO;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.CO = value;
			}
		}

		public string COUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.COUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.COUnit = value;
			}
		}

		public double COValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.COValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.COValue = value;
			}
		}

		public bool COVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.COVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.COVisible = value;
			}
		}

		public global::System.Drawing.Color COAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.COAlarm = value;
			}
		}

		public string O2
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.O2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.O2 = value;
			}
		}

		public string O2Unit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.O2Unit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.O2Unit = value;
			}
		}

		public double O2Value
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.O2Value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.O2Value = value;
			}
		}

		public global::System.Drawing.Color O2Alarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.O2Alarm = value;
			}
		}

		public bool O2Visible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.O2Visible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.O2Visible = value;
			}
		}

		public string PM25
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.PM25;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PM25 = value;
			}
		}

		public string PM25Unit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.PM25Unit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PM25Unit = value;
			}
		}

		public double PM25Value
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.PM25Value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PM25Value = value;
			}
		}

		public bool PM25Visible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.PM25Visible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PM25Visible = value;
			}
		}

		public global::System.Drawing.Color PM25Alarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PM25Alarm = value;
			}
		}

		public string H2S
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.H2S;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.H2S = value;
			}
		}

		public string H2SUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.H2SUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.H2SUnit = value;
			}
		}

		public double H2SValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.H2SValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.H2SValue = value;
			}
		}

		public bool H2SVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.H2SVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.H2SVisible = value;
			}
		}

		public global::System.Drawing.Color H2SAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.H2SAlarm = value;
			}
		}

		public string TVOC
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.TVOC;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.TVOC = value;
			}
		}

		public string TVOCUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.TVOCUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.TVOCUnit = value;
			}
		}

		public double TVOCValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.TVOCValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.TVOCValue = value;
			}
		}

		public bool TVOCVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.TVOCVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.TVOCVisible = value;
			}
		}

		public global::System.Drawing.Color TVOCAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.TVOCAlarm = value;
			}
		}

		public string NH3
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.NH3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.NH3 = value;
			}
		}

		public string NH3Unit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.NH3Unit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.NH3Unit = value;
			}
		}

		public double NH3Value
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.NH3Value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.NH3Value = value;
			}
		}

		public global::System.Drawing.Color NH3Alarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.NH3Alarm = value;
			}
		}

		public bool NH3Visible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.NH3Visible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.NH3Visible = value;
			}
		}

		public string HCHO
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.HCHO;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HCHO = value;
			}
		}

		public string HCHOUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.HCHOUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HCHOUnit = value;
			}
		}

		public double HCHOValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.HCHOValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HCHOValue = value;
			}
		}

		public bool HCHOVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.HCHOVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HCHOVisible = value;
			}
		}

		public global::System.Drawing.Color HCHOAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.HCHOAlarm = value;
			}
		}

		public string WindSpeed
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.WindSpeed;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindSpeed = value;
			}
		}

		public string WindSpeedUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.WindSpeedUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindSpeedUnit = value;
			}
		}

		public double WindSpeedValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.WindSpeedValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindSpeedValue = value;
			}
		}

		public bool WindSpeedVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.WindSpeedVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindSpeedVisible = value;
			}
		}

		public global::System.Drawing.Color WindSpeedAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindSpeedAlarm = value;
			}
		}

		public string WindDirection
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.WindDirection;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindDirection = value;
			}
		}

		public string WindDirectionUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.WindDirectionUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindDirectionUnit = value;
			}
		}

		public double WindDirectionValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.WindDirectionValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindDirectionValue = value;
			}
		}

		public bool WindDirectionVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.WindDirectionVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindDirectionVisible = value;
			}
		}

		public global::System.Drawing.Color WindDirectionAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.WindDirectionAlarm = value;
			}
		}

		public string AirPressure
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.AirPressure;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AirPressure = value;
			}
		}

		public string AirPressureUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.AirPressureUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AirPressureUnit = value;
			}
		}

		public double AirPressureValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.AirPressureValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AirPressureValue = value;
			}
		}

		public bool AirPressureVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.AirPressureVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AirPressureVisible = value;
			}
		}

		public global::System.Drawing.Color AirPressureAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AirPressureAlarm = value;
			}
		}

		public string PreInt
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.PreInt;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PreInt = value;
			}
		}

		public string PreIntUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.PreIntUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PreIntUnit = value;
			}
		}

		public double PreIntValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.PreIntValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PreIntValue = value;
			}
		}

		public bool PreIntVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.PreIntVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PreIntVisible = value;
			}
		}

		public global::System.Drawing.Color PreIntAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.PreIntAlarm = value;
			}
		}

		public string AccumPreci
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.AccumPreci;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AccumPreci = value;
			}
		}

		public string AccumPreciUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.AccumPreciUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AccumPreciUnit = value;
			}
		}

		public double AccumPreciValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.AccumPreciValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AccumPreciValue = value;
			}
		}

		public bool AccumPreciVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.AccumPreciVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AccumPreciVisible = value;
			}
		}

		public global::System.Drawing.Color AccumPreciAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.AccumPreciAlarm = value;
			}
		}

		public string SeaLevel
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.SeaLevel;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.SeaLevel = value;
			}
		}

		public string SeaLevelUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.SeaLevelUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.SeaLevelUnit = value;
			}
		}

		public double SeaLevelValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.SeaLevelValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.SeaLevelValue = value;
			}
		}

		public bool SeaLevelVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.SeaLevelVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.SeaLevelVisible = value;
			}
		}

		public global::System.Drawing.Color SeaLevelAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.SeaLevelAlarm = value;
			}
		}

		public string Illuminance
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.Illuminance;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.Illuminance = value;
			}
		}

		public string IlluminanceUnit
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.IlluminanceUnit;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.IlluminanceUnit = value;
			}
		}

		public double IlluminanceValue
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.IlluminanceValue;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.IlluminanceValue = value;
			}
		}

		public bool IlluminanceVisible
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.myTextBoard1.IlluminanceVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.IlluminanceVisible = value;
			}
		}

		public global::System.Drawing.Color IlluminanceAlarm
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.myTextBoard1.IlluminanceAlarm = value;
			}
		}

		public bool SetPanelPosition
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				int num = 310;
				this.Width = 530;
				num = this.myTextBoard1.SetPanelPosition();
				this.Height = num;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.myTextBoard1 = new global::TelbeTia.MyTextBoard();
			this.SuspendLayout();
			this.myTextBoard1.AccumPreci = global::StringTable.Get(80024);
			this.myTextBoard1.AccumPreciUnit = global::StringTable.Get(170140);
			this.myTextBoard1.AccumPreciValue = 0.0;
			this.myTextBoard1.AccumPreciVisible = true;
			this.myTextBoard1.AirPressure = global::StringTable.Get(1504);
			this.myTextBoard1.AirPressureUnit = global::StringTable.Get(170140);
			this.myTextBoard1.AirPressureValue = 0.0;
			this.myTextBoard1.AirPressureVisible = true;
			this.myTextBoard1.BoardName = global::StringTable.Get(170038);
			this.myTextBoard1.BoardNameHeight = 25;
			this.myTextBoard1.CO = global::StringTable.Get(51778);
			this.myTextBoard1.CO2 = global::StringTable.Get(2120);
			this.myTextBoard1.CO2Unit = global::StringTable.Get(170140);
			this.myTextBoard1.CO2Value = 0.0;
			this.myTextBoard1.CO2Visible = true;
			this.myTextBoard1.COUnit = global::StringTable.Get(170140);
			this.myTextBoard1.COValue = 0.0;
			this.myTextBoard1.COVisible = true;
			this.myTextBoard1.DewPoint = global::StringTable.Get(172066);
			this.myTextBoard1.DewPointUnit = global::StringTable.Get(170140);
			this.myTextBoard1.DewPointValue = 0.0;
			this.myTextBoard1.DewPointVisible = true;
			this.myTextBoard1.H2S = global::StringTable.Get(1832);
			this.myTextBoard1.H2SUnit = global::StringTable.Get(170140);
			this.myTextBoard1.H2SValue = 0.0;
			this.myTextBoard1.H2SVisible = true;
			this.myTextBoard1.HCHO = global::StringTable.Get(1668);
			this.myTextBoard1.HCHOUnit = global::StringTable.Get(170140);
			this.myTextBoard1.HCHOValue = 0.0;
			this.myTextBoard1.HCHOVisible = true;
			this.myTextBoard1.Humidity = global::StringTable.Get(2120);
			this.myTextBoard1.HumidityUnit = global::StringTable.Get(170140);
			this.myTextBoard1.HumidityValue = 0.0;
			this.myTextBoard1.HumidityVisible = true;
			this.myTextBoard1.Illuminance = global::StringTable.Get(1944);
			this.myTextBoard1.IlluminanceUnit = global::StringTable.Get(170140);
			this.myTextBoard1.IlluminanceValue = 0.0;
			this.myTextBoard1.IlluminanceVisible = true;
			this.myTextBoard1.Location = new global::System.Drawing.Point(0, 0);
			this.myTextBoard1.MyTextBoard_Height = 450;
			this.myTextBoard1.Name = global::StringTable.Get(175120);
			this.myTextBoard1.NH3 = global::StringTable.Get(1724);
			this.myTextBoard1.NH3Unit = global::StringTable.Get(170140);
			this.myTextBoard1.NH3Value = 0.0;
			this.myTextBoard1.NH3Visible = true;
			this.myTextBoard1.O2 = global::StringTable.Get(2030);
			this.myTextBoard1.O2Unit = global::StringTable.Get(170140);
			this.myTextBoard1.O2Value = 0.0;
			this.myTextBoard1.O2Visible = true;
			this.myTextBoard1.PM25 = global::StringTable.Get(59616);
			this.myTextBoard1.PM25Unit = global::StringTable.Get(170140);
			this.myTextBoard1.PM25Value = 0.0;
			this.myTextBoard1.PM25Visible = true;
			this.myTextBoard1.PreInt = global::StringTable.Get(64790);
			this.myTextBoard1.PreIntUnit = global::StringTable.Get(170140);
			this.myTextBoard1.PreIntValue = 0.0;
			this.myTextBoard1.PreIntVisible = true;
			this.myTextBoard1.SeaLevel = global::StringTable.Get(1122);
			this.myTextBoard1.SeaLevelUnit = global::StringTable.Get(170140);
			this.myTextBoard1.SeaLevelValue = 0.0;
			this.myTextBoard1.SeaLevelVisible = true;
			this.myTextBoard1.Size = new global::System.Drawing.Size(525, 450);
			this.myTextBoard1.TabIndex = 0;
			this.myTextBoard1.Temp = global::StringTable.Get(170080);
			this.myTextBoard1.TempUnit = global::StringTable.Get(170140);
			this.myTextBoard1.TempValue = 0.0;
			this.myTextBoard1.TempVisible = true;
			this.myTextBoard1.TVOC = global::StringTable.Get(1776);
			this.myTextBoard1.TVOCUnit = global::StringTable.Get(170140);
			this.myTextBoard1.TVOCValue = 0.0;
			this.myTextBoard1.TVOCVisible = true;
			this.myTextBoard1.WindDirection = global::StringTable.Get(64758);
			this.myTextBoard1.WindDirectionUnit = global::StringTable.Get(170140);
			this.myTextBoard1.WindDirectionValue = 0.0;
			this.myTextBoard1.WindDirectionVisible = true;
			this.myTextBoard1.WindSpeed = global::StringTable.Get(1590);
			this.myTextBoard1.WindSpeedUnit = global::StringTable.Get(170140);
			this.myTextBoard1.WindSpeedValue = 0.0;
			this.myTextBoard1.WindSpeedVisible = true;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.myTextBoard1);
			base.Name = global::StringTable.Get(88510);
			base.Size = new global::System.Drawing.Size(520, 310);
			this.ResumeLayout(false);
		}
	}
}
