/*
 * Combines an angular gauge, a numeric readout and a title label into one dashboard control. Alarm
 * and scale properties store their values in private fields, and each setter then calls SetGauge,
 * which rewrites the gauge's scale and its three color sections from all the stored fields at
 * once. Value sends one reading to both the gauge pointer and the readout. The layout handler
 * places the three child controls at fixed positions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using System.Xml.Serialization;


namespace TelbeTia
{
    public partial class MyDashBoardGauge : UserControl
    {

        /// <summary>
        /// These are the defaults SetGauge applies. Until a setter runs, the gauge keeps the
        /// designer's scale of -20 with span 150 and its sections of 2–45, 50–75 and 75–100.
        /// </summary>
        double _HighAlarm = 50;
        double _HighHighAlarm = 75;
        double _ScaleMin = 0;
        double _ScaleMax = 100;
        int _ScaleDisplayPrecision = 0;
        int _ColorSectionsGreenStart = 0;
        int _ColorSectionsGreenStop = 60;
        int _ColorSectionsYellowStart = 60;
        int _ColorSectionsYellowStop = 75;
        int _ColorSectionsRedStart = 75;
        int _ColorSectionsRedStop = 100;
        Font f;

        public MyDashBoardGauge()
        {
            InitializeComponent();
            
        }

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("AirQualityName")]
        public String AirQualityName
        {
            get { return labelName.Text; }
            set { labelName.Text = value; }
        }

        public string Unit
        {
            get { return displayDoubleValue.TextFormatting.UnitsText; }
            // The setter prepends an opening parenthesis, and the getter returns the stored text
            // with it, so setting "mb" and then reading gives "(mb".
            set { displayDoubleValue.TextFormatting.UnitsText = "(" + value; }
        }


        /// <summary>
        /// In this property and the next two, the assigned bool is ignored, so any assignment, true
        /// or false, applies the change.
        /// </summary>
        public bool SetGuageDockTop
        {
            set {     gaugeAngular1.Dock = DockStyle.Top;}
        }

        public bool SetBorderStyleBump
        {
            set { gaugeAngular1.Border.Style = Solvonex.Types.BorderStyleControl.Bump; }
        }

        public bool SetGuageSize
        {
            set { gaugeAngular1.Width = 320; 
                gaugeAngular1.Height = 180; }
        }

        public double HighAlarmValue
        {
            get {
                // This reads back the section start rather than _HighAlarm, so before SetGauge
                // first runs it returns the designer's 50.
                return gaugeAngular1.ColorSections[1].Start;}
            set
            {
                _HighAlarm = value;
                SetGauge();
            }
        }

        public double HighHighAlarmValue
        {
            get { return gaugeAngular1.ColorSections[2].Start; }
            set
            {
                _HighHighAlarm = value;
                SetGauge();
            }
        }

        public double ScaleMin
        {
            // Before SetGauge first runs, this returns the designer's section start of 2, not the
            // field's 0.
            get { return gaugeAngular1.ColorSections[0].Start; }
            set
            {
                _ScaleMin = value;
                SetGauge();
            }
        }

        public double ScaleMax
        {
            set
            {
                _ScaleMax = value;
                SetGauge();
            }
        }

        public int ScaleDisplayPrecision
        {
            set
            {
                _ScaleDisplayPrecision = value;
                SetGauge();
            }
        }

        public int GuageWidth
        {
            get{ return gaugeAngular1.Width; }
        }

        public int GuageHeight
        {
            get { return gaugeAngular1.Height; }
        }

            public int ColorSectionsGreenStart { set { _ColorSectionsGreenStart = value; SetGauge(); } }
        public int ColorSectionsGreenStop { set { _ColorSectionsGreenStop = value; SetGauge(); } }
        public int ColorSectionsYellowStart { set { _ColorSectionsYellowStart = value; SetGauge(); } }
        public int ColorSectionsYellowStop { set { _ColorSectionsYellowStop = value; SetGauge(); } }
        public int ColorSectionsRedStart { set { _ColorSectionsRedStart = value; SetGauge(); } }
        public int ColorSectionsRedStop { set { _ColorSectionsRedStop = value; SetGauge(); } }

        /// <summary>
        /// Rebuilds the scale and the sections from every stored field, so setting one property
        /// also reapplies all the others. With the defaults, the sections run 0–50, 50–75 and
        /// 75–100 on a span of 100. It indexes sections 0 to 2, so it needs the three that
        /// InitializeComponent adds.
        /// </summary>
        private void SetGauge()
        {
            // Set Guage Scale 

            gaugeAngular1.ScaleRange.Min = _ScaleMin;
            // Solvonex takes a span rather than a maximum. For example, min -20 and max 130 give a
            // span of 150.
            gaugeAngular1.ScaleRange.Span = (_ScaleMax - _ScaleMin);

            // Each section stops where the next one starts, so the bands meet at the two alarm
            // values.
            gaugeAngular1.ColorSections[0].Start = _ScaleMin;
            gaugeAngular1.ColorSections[0].Stop = _HighAlarm;
            gaugeAngular1.ColorSections[1].Start = _HighAlarm;
            gaugeAngular1.ColorSections[1].Stop = _HighHighAlarm;
            gaugeAngular1.ColorSections[2].Start = _HighHighAlarm;
            gaugeAngular1.ColorSections[2].Stop = _ScaleMax;
            gaugeAngular1.ScaleDisplay.TextFormatting.Precision = _ScaleDisplayPrecision;
        }

        public double Value {
            set {
                // The same reading drives both the pointer and the numeric readout.
                gaugeAngular1.Value = value;
                displayDoubleValue.Value = value;
            }
        }


        private void MyDashBoardGauge_Resize(object sender, EventArgs e)
        {
        }

        private void MyDashBoardGauge_AutoSizeChanged(object sender, EventArgs e)
        {          
              
        }

        /// <summary>
        /// Runs on every layout pass and reapplies fixed sizes and positions, so sizes set
        /// elsewhere are overwritten. The Font is created on the first pass and reused.
        /// </summary>
        private void MyDashBoardGauge_Layout(object sender, LayoutEventArgs e)
        {
            labelName.Left = 0;
            labelName.Top = 0;

            labelName.Width = 320; labelName.Height = 40;
            // Once docked to the top, the label takes its width from the control rather than
            // keeping the 320 set above.
            labelName.Dock = DockStyle.Top;
            if (f == null) f = new Font("Arial", 14, FontStyle.Bold);
            labelName.Font = f;

            gaugeAngular1.Width = 340;
            gaugeAngular1.Height = 150;
            // Placed at 40 so it sits just below the 40-high label. With a height of 150, its
            // bottom edge is at 190.
            gaugeAngular1.Top = 40;
            gaugeAngular1.Left = 0;
          

            displayDoubleValue.Width = 200;
            displayDoubleValue.Height = 35;
            // At 220, the readout leaves a 30-pixel gap under the gauge's bottom edge of 190.
            displayDoubleValue.Top = 220;
            displayDoubleValue.Left = 65;    
        }
    }
}
