/*
 * Shows the air-quality readings of this text board as typed properties over WinForms labels and
 * panels. A reading can have a name label, a value label, a unit label, a panel, and a colour for
 * its value label. No backing fields exist: each value is written to its label as text and read
 * back by parsing that text, so the label is the only store. Name and value setters pass through
 * private Set methods that use Invoke to run on the label's owning thread. Unit, visibility and
 * alarm setters write the control directly on the calling thread. Visibility setters set a panel's
 * Enabled and Visible together, and the getters read Enabled back.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class MyTextboard3 : UserControl
    {

        /// <summary>
        /// Writes the PM2.5 name from any thread. When the caller is not on the thread that created
        /// labPM25Name, Invoke runs the lambda on that thread. The lambda calls this same method
        /// again, which then finds InvokeRequired false and assigns Text in the else branch. The
        /// Text write therefore happens only on the owning thread or when no handle exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPM25Name(string value)
        {
            // InvokeRequired is false when neither the label nor any of its parents has a window
            // handle yet. Before the form is created, the Text is therefore written directly on
            // the calling thread.
            if (labPM25Name.InvokeRequired)
            {
                // Invoke is synchronous, so the caller waits until the UI thread has run the
                // lambda. Do not call this while the UI thread is itself waiting on the calling
                // thread, or neither will continue. The value travels as an Invoke argument and is
                // unboxed into the Action<double> or Action<string> parameter.
                labPM25Name.Invoke(new Action<string>((value2) => SetPM25Name(value2)), value);
            }
            else
                labPM25Name.Text = value;
        }


        /// <summary>
        /// The PM2.5 reading as a number, kept only as the text of labPM25Value. The getter returns
        /// whatever that label currently shows, whether it was written by this setter or assigned
        /// to the label some other way.
        /// </summary>
        public double PM25Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labPM25Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Goes through SetPM25Value so that a background thread can assign the property
                // without touching the label directly.
                SetPM25Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPM25Value(double value)
        {
            // Same marshalling as SetPM25Name: off the owning thread, the value is re-sent through
            // Invoke, and the recursive call lands in the else branch on the UI thread.
            if (labPM25Value.InvokeRequired)
            {
                // The else branch uses ToString() with the current culture and no fixed decimals,
                // so 35.0 shows as "35" and 35.25 as "35.25" in an invariant-style culture.
                labPM25Value.Invoke(new Action<double>((value2) => SetPM25Value(value2)), value);
            }
            else
                labPM25Value.Text = value.ToString();
        }

        /// <summary>
        /// The unit is read and written with no InvokeRequired check, unlike the name and value.
        /// Assign it on the thread that owns labPM25Unit.
        /// </summary>
        public string PM25Unit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labPM25Unit.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labPM25Unit.Text = value;
            }
        }

        /// <summary>
        /// The setter keeps Enabled and Visible equal, and the getter reports only Enabled. The two
        /// agree as long as the panel is changed through this property alone.
        /// </summary>
        public bool PM25Visible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_PM25.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting Enabled as well as Visible leaves the panel disabled while hidden. In
                // WinForms this also makes every control inside it report as disabled.
                panel_PM25.Enabled = value;
                panel_PM25.Visible = value;
            }
        }

        /// <summary>
        /// Write-only colour for the PM2.5 number, for example Color.Red while over a limit.
        /// Nothing resets it, so it stays until the next assignment. It is written directly,
        /// without Invoke.
        /// </summary>
        public Color PM25Alarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labPM25Value.ForeColor = value;
            }
        }


        /// <summary>
        /// PM1 reading held as the text of labPM1Value, with the same parse-back rules as
        /// PM25Value.
        /// </summary>
        public double PM1Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A value set through PM1Value parses back in the same culture. Any other
                // non-numeric label text makes this throw FormatException.
                return Convert.ToDouble(labPM1Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPM1Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPM1Value(double value)
        {
            // Off the owning thread, the write is re-sent through Invoke and completes on the UI
            // thread before the caller resumes.
            if (labPM1Value.InvokeRequired)
            {
                labPM1Value.Invoke(new Action<double>((value2) => SetPM1Value(value2)), value);
            }
            else
                labPM1Value.Text = value.ToString();
        }

        /// <summary>
        /// The getter reads only Enabled, which matches Visible whenever the panel is changed
        /// through this setter.
        /// </summary>
        public bool PM1Visible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_PM1.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_PM1.Enabled = value;
                panel_PM1.Visible = value;
            }
        }

        /// <summary>
        /// Colours only the PM1 number. The call does not marshal, so make it on the UI thread.
        /// </summary>
        public Color PM1Alarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labPM1Value.ForeColor = value;
            }
        }


        /// <summary>
        /// PM10 reading kept as label text. The getter parses it back with the current culture and
        /// throws on non-numeric text.
        /// </summary>
        public double PM10Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labPM10Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetPM10Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPM10Value(double value)
        {
            if (labPM10Value.InvokeRequired)
            {
                // The recursive call through Invoke reaches the else branch on the UI thread,
                // where the double is written with ToString().
                labPM10Value.Invoke(new Action<double>((value2) => SetPM10Value(value2)), value);
            }
            else
                labPM10Value.Text = value.ToString();
        }

        /// <summary>
        /// Shows or hides the PM10 panel together with its enabled state.
        /// </summary>
        public bool PM10Visible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_PM10.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_PM10.Enabled = value;
                panel_PM10.Visible = value;
            }
        }

        /// <summary>
        /// Write-only PM10 colour, written without Invoke.
        /// </summary>
        public Color PM10Alarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labPM10Value.ForeColor = value;
            }
        }


        /// <summary>
        /// Count for the first particle-size band. Each of the six bands has its own value label,
        /// but all six share one visibility property and one colour property.
        /// </summary>
        public double ParticleCounts03_05Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Parses labPC03_05Value with the current culture. A label holding text that is
                // not a number throws FormatException.
                return Convert.ToDouble(labPC03_05Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetParticleCounts03_05Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetParticleCounts03_05Value(double value)
        {
            if (labPC03_05Value.InvokeRequired)
            {
                // The same recursive Invoke pattern as the other value setters, so counts can be
                // pushed from a reader thread.
                labPC03_05Value.Invoke(new Action<double>((value2) => SetParticleCounts03_05Value(value2)), value);
            }
            else
                labPC03_05Value.Text = value.ToString();
        }

        /// <summary>
        /// Second band. It stores and parses its count exactly like the first band.
        /// </summary>
        public double ParticleCounts05_1Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labPC05_1Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetParticleCounts05_1Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetParticleCounts05_1Value(double value)
        {
            if (labPC05_1Value.InvokeRequired)
            {
                labPC05_1Value.Invoke(new Action<double>((value2) => SetParticleCounts05_1Value(value2)), value);
            }
            else
                labPC05_1Value.Text = value.ToString();
        }

        /// <summary>
        /// Third band, stored only as the text of labPC1_25Value.
        /// </summary>
        public double ParticleCounts1_25Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labPC1_25Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetParticleCounts1_25Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetParticleCounts1_25Value(double value)
        {
            if (labPC1_25Value.InvokeRequired)
            {
                labPC1_25Value.Invoke(new Action<double>((value2) => SetParticleCounts1_25Value(value2)), value);
            }
            else
                labPC1_25Value.Text = value.ToString();
        }


        /// <summary>
        /// Fourth band, stored only as the text of labPC25_5Value.
        /// </summary>
        public double ParticleCounts25_5Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labPC25_5Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetParticleCounts25_5Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetParticleCounts25_5Value(double value)
        {
            if (labPC25_5Value.InvokeRequired)
            {
                labPC25_5Value.Invoke(new Action<double>((value2) => SetParticleCounts25_5Value(value2)), value);
            }
            else
                labPC25_5Value.Text = value.ToString();
        }

        /// <summary>
        /// Fifth band, stored only as the text of labPC5_75Value.
        /// </summary>
        public double ParticleCounts5_75Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labPC5_75Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetParticleCounts5_75Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetParticleCounts5_75Value(double value)
        {
            if (labPC5_75Value.InvokeRequired)
            {
                labPC5_75Value.Invoke(new Action<double>((value2) => SetParticleCounts5_75Value(value2)), value);
            }
            else
                labPC5_75Value.Text = value.ToString();
        }

        /// <summary>
        /// Sixth band, stored only as the text of labPC75_10Value.
        /// </summary>
        public double ParticleCounts75_10Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labPC75_10Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetParticleCounts75_10Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetParticleCounts75_10Value(double value)
        {
            if (labPC75_10Value.InvokeRequired)
            {
                labPC75_10Value.Invoke(new Action<double>((value2) => SetParticleCounts75_10Value(value2)), value);
            }
            else
                labPC75_10Value.Text = value.ToString();
        }

        /// <summary>
        /// The six band panels act as one unit. The getter samples only panel_PC03_05, so it
        /// reflects the others only while all six are set through this property.
        /// </summary>
        public bool ParticleCountsVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_PC03_05.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // All six panels get the same value, each with Enabled then Visible. Showing or
                // hiding one band on its own is not offered here.
                panel_PC03_05.Enabled = value;
                panel_PC03_05.Visible = value;
                panel_PC05_1.Enabled = value;
                panel_PC05_1.Visible = value;
                panel_PC1_25.Enabled = value;
                panel_PC1_25.Visible = value;
                panel_PC25_5.Enabled = value;
                panel_PC25_5.Visible = value;
                panel_PC5_75.Enabled = value;
                panel_PC5_75.Visible = value;
                panel_PC75_10.Enabled = value;
                panel_PC75_10.Visible = value;
            }
        }

        /// <summary>
        /// Write-only. One colour is applied to all six band labels at once, so the bands cannot be
        /// coloured separately through this property. No Invoke is used.
        /// </summary>
        public Color PCsAlarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labPC03_05Value.ForeColor = value;
                labPC05_1Value.ForeColor = value;
                labPC1_25Value.ForeColor = value;
                labPC25_5Value.ForeColor = value;
                labPC5_75Value.ForeColor = value;
                labPC75_10Value.ForeColor = value;
            }
        }


        /// <summary>
        /// The TVOC name has a public getter and setter. The getter reads the label directly, while
        /// the setter marshals through SetTVOCName.
        /// </summary>
        public string TVOCName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labTVOCName.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetTVOCName(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetTVOCName(string value)
        {
            // Off the owning thread, the name is re-sent through Invoke. The recursive call finds
            // InvokeRequired false and assigns Text.
            if (labTVOCName.InvokeRequired)
            {
                labTVOCName.Invoke(new Action<string>((value2) => SetTVOCName(value2)), value);
            }
            else
                labTVOCName.Text = value;
        }

        /// <summary>
        /// TVOC reading as label text. It parses back with the current culture and throws on text
        /// that is not a number.
        /// </summary>
        public double TVOCValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labTVOCValue.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetTVOCValue(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetTVOCValue(double value)
        {
            // Writes the double with ToString() in the current culture on the label's thread, so
            // TVOCValue can parse it back.
            if (labTVOCValue.InvokeRequired)
            {
                labTVOCValue.Invoke(new Action<double>((value2) => SetTVOCValue(value2)), value);
            }
            else
                labTVOCValue.Text = value.ToString();
        }

        /// <summary>
        /// Read and written directly, with no marshalling, so assign it on the UI thread.
        /// </summary>
        public string TVOCUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labTVOCUnit.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labTVOCUnit.Text = value;
            }
        }

        /// <summary>
        /// The getter returns Enabled. The setter keeps Enabled and Visible the same.
        /// </summary>
        public bool TVOCVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_TVOC.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_TVOC.Enabled = value;
                panel_TVOC.Visible = value;
            }
        }

        /// <summary>
        /// Write-only colour for the TVOC number. It stays until the next assignment.
        /// </summary>
        public Color TVOCAlarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labTVOCValue.ForeColor = value;
            }
        }


        /// <summary>
        /// H2S name. The setter marshals through SetH2SName, and the getter reads the label text on
        /// the calling thread.
        /// </summary>
        public string H2SName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labH2SName.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetH2SName(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetH2SName(string value)
        {
            if (labH2SName.InvokeRequired)
            {
                labH2SName.Invoke(new Action<string>((value2) => SetH2SName(value2)), value);
            }
            else
                labH2SName.Text = value;
        }

        /// <summary>
        /// H2S reading kept only as the text of labH2SValue, parsed back on each read.
        /// </summary>
        public double H2SValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labH2SValue.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetH2SValue(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetH2SValue(double value)
        {
            // The recursive Invoke pattern: marshal when needed, then assign on the UI thread.
            if (labH2SValue.InvokeRequired)
            {
                labH2SValue.Invoke(new Action<double>((value2) => SetH2SValue(value2)), value);
            }
            else
                labH2SValue.Text = value.ToString();
        }

        /// <summary>
        /// Direct read and write of the unit label, without Invoke.
        /// </summary>
        public string H2SUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labH2SUnit.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labH2SUnit.Text = value;
            }
        }

        /// <summary>
        /// Panel visibility. The getter reads Enabled, which matches Visible when set through here.
        /// </summary>
        public bool H2SVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_H2S.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_H2S.Enabled = value;
                panel_H2S.Visible = value;
            }
        }

        /// <summary>
        /// Write-only colour for the H2S value label.
        /// </summary>
        public Color H2SAlarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labH2SValue.ForeColor = value;
            }
        }

        /// <summary>
        /// NH3 name, marshalled on set and read directly on get.
        /// </summary>
        public string NH3Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labNH3Name.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetNH3Name(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetNH3Name(string value)
        {
            if (labNH3Name.InvokeRequired)
            {
                labNH3Name.Invoke(new Action<string>((value2) => SetNH3Name(value2)), value);
            }
            else
                labNH3Name.Text = value;
        }

        /// <summary>
        /// NH3 reading as label text. A non-numeric label makes the getter throw FormatException.
        /// </summary>
        public double NH3Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labNH3Value.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetNH3Value(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetNH3Value(double value)
        {
            // Off the owning thread, the write goes through Invoke and blocks the caller until it
            // is done.
            if (labNH3Value.InvokeRequired)
            {
                labNH3Value.Invoke(new Action<double>((value2) => SetNH3Value(value2)), value);
            }
            else
                labNH3Value.Text = value.ToString();
        }

        /// <summary>
        /// Unit text, written without marshalling.
        /// </summary>
        public string NH3Unit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labNH3Unit.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labNH3Unit.Text = value;
            }
        }

        /// <summary>
        /// Sets the NH3 panel's Enabled and Visible together and reports Enabled.
        /// </summary>
        public bool NH3Visible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_NH3.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_NH3.Enabled = value;
                panel_NH3.Visible = value;
            }
        }

        /// <summary>
        /// Write-only NH3 value colour.
        /// </summary>
        public Color NH3Alarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labNH3Value.ForeColor = value;
            }
        }

        /// <summary>
        /// HCHO name, marshalled on set and read directly on get.
        /// </summary>
        public string HCHOName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labHCHOName.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetHCHOName(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHCHOName(string value)
        {
            if (labHCHOName.InvokeRequired)
            {
                labHCHOName.Invoke(new Action<string>((value2) => SetHCHOName(value2)), value);
            }
            else
                labHCHOName.Text = value;
        }

        /// <summary>
        /// HCHO reading stored only as label text and parsed back with the current culture.
        /// </summary>
        public double HCHOValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labHCHOValue.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetHCHOValue(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetHCHOValue(double value)
        {
            // The same marshal-then-assign pattern as the other Set methods.
            if (labHCHOValue.InvokeRequired)
            {
                labHCHOValue.Invoke(new Action<double>((value2) => SetHCHOValue(value2)), value);
            }
            else
                labHCHOValue.Text = value.ToString();
        }

        /// <summary>
        /// Unit label accessed directly, without Invoke.
        /// </summary>
        public string HCHOUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labHCHOUnit.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labHCHOUnit.Text = value;
            }
        }

        /// <summary>
        /// The HCHO panel's Enabled and Visible are kept equal, and Enabled is returned.
        /// </summary>
        public bool HCHOVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_HCHO.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_HCHO.Enabled = value;
                panel_HCHO.Visible = value;
            }
        }

        /// <summary>
        /// Write-only HCHO value colour.
        /// </summary>
        public Color HCHOAlarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labHCHOValue.ForeColor = value;
            }
        }


        /// <summary>
        /// Wind speed name, marshalled on set and read directly on get.
        /// </summary>
        public string WindSpeedName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labWindSpeedName.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetWindSpeedName(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetWindSpeedName(string value)
        {
            if (labWindSpeedName.InvokeRequired)
            {
                labWindSpeedName.Invoke(new Action<string>((value2) => SetWindSpeedName(value2)), value);
            }
            else
                labWindSpeedName.Text = value;
        }

        /// <summary>
        /// The getter parses the formatted label text, so it returns the speed as SetWindSpeedValue
        /// displayed it, not necessarily the exact double that was assigned.
        /// </summary>
        public double WindSpeedValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labWindSpeedValue.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetWindSpeedValue(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetWindSpeedValue(double value)
        {
            // Unlike the particle and gas values, the else branch formats with the format string
            // returned by EncodedStrings.Decode(59272) in the current culture. Any rounding in
            // that format carries into WindSpeedValue, and text it produces that is not a number
            // makes the getter throw.
            if (labWindSpeedValue.InvokeRequired)
            {
                labWindSpeedValue.Invoke(new Action<double>((value2) => SetWindSpeedValue(value2)), value);
            }
            else
                labWindSpeedValue.Text = value.ToString(EncodedStrings.Decode(59272));
        }

        /// <summary>
        /// Unit label accessed without Invoke.
        /// </summary>
        public string WindSpeedUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labWindSpeedUnit.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labWindSpeedUnit.Text = value;
            }
        }

        /// <summary>
        /// Sets Enabled and Visible on panel_WindSpeed together, and the getter reads Enabled.
        /// </summary>
        public bool WindSpeedVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_WindSpeed.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_WindSpeed.Enabled = value;
                panel_WindSpeed.Visible = value;
            }
        }

        /// <summary>
        /// Write-only wind speed colour, written directly.
        /// </summary>
        public Color WindSpeedAlarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labWindSpeedValue.ForeColor = value;
            }
        }


        /// <summary>
        /// Wind direction name, marshalled on set and read directly on get.
        /// </summary>
        public string WindDirectionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labWindDirectionName.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetWindDirectionName(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetWindDirectionName(string value)
        {
            if (labWindDirectionName.InvokeRequired)
            {
                labWindDirectionName.Invoke(new Action<string>((value2) => SetWindDirectionName(value2)), value);
            }
            else
                labWindDirectionName.Text = value;
        }

        /// <summary>
        /// Wind direction stored as label text. Unlike wind speed, it is written with plain
        /// ToString(), so it round-trips in the same culture.
        /// </summary>
        public double WindDirectionValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labWindDirectionValue.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetWindDirectionValue(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetWindDirectionValue(double value)
        {
            if (labWindDirectionValue.InvokeRequired)
            {
                // Marshals through Invoke when needed, then writes ToString() on the UI thread.
                labWindDirectionValue.Invoke(new Action<double>((value2) => SetWindDirectionValue(value2)), value);
            }
            else
                labWindDirectionValue.Text = value.ToString();
        }

        /// <summary>
        /// Unit label read and written without marshalling.
        /// </summary>
        public string WindDirectionUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labWindDirectionUnit.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labWindDirectionUnit.Text = value;
            }
        }

        /// <summary>
        /// Sets panel_WindDirection's Enabled and Visible together, and the getter returns Enabled.
        /// </summary>
        public bool WindDirectionVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_WindDirection.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_WindDirection.Enabled = value;
                panel_WindDirection.Visible = value;
            }
        }

        /// <summary>
        /// Write-only wind direction colour.
        /// </summary>
        public Color WindDirectionAlarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labWindDirectionValue.ForeColor = value;
            }
        }


        /// <summary>
        /// Air pressure name, marshalled on set and read directly on get.
        /// </summary>
        public string AirPressureName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labAirPressureName.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetAirPressureName(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAirPressureName(string value)
        {
            if (labAirPressureName.InvokeRequired)
            {
                labAirPressureName.Invoke(new Action<string>((value2) => SetAirPressureName(value2)), value);
            }
            else
                labAirPressureName.Text = value;
        }

        /// <summary>
        /// The getter parses the text written by SetAirPressureValue, so it returns the pressure as
        /// formatted there.
        /// </summary>
        public double AirPressureValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Convert.ToDouble(labAirPressureValue.Text);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetAirPressureValue(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAirPressureValue(double value)
        {
            // Formats with the string returned by EncodedStrings.Decode(71500) in the current
            // culture. The displayed text, and therefore AirPressureValue, follows that format
            // rather than the raw double.
            if (labAirPressureValue.InvokeRequired)
            {
                labAirPressureValue.Invoke(new Action<double>((value2) => SetAirPressureValue(value2)), value);
            }
            else
                labAirPressureValue.Text = value.ToString(EncodedStrings.Decode(71500));
        }

        /// <summary>
        /// Unit label accessed without Invoke.
        /// </summary>
        public string AirPressureUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labAirPressureUnit.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labAirPressureUnit.Text = value;
            }
        }

        /// <summary>
        /// Sets panel_AirPressure's Enabled and Visible together, and the getter returns Enabled.
        /// </summary>
        public bool AirPressureVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return panel_AirPressure.Enabled;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                panel_AirPressure.Enabled = value;
                panel_AirPressure.Visible = value;
            }
        }

        /// <summary>
        /// Write-only air pressure colour.
        /// </summary>
        public Color AirPressureAlarm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                labAirPressureValue.ForeColor = value;
            }
        }

        /// <summary>
        /// Sea level name. The setter marshals through SetSealevelName, and the getter reads
        /// labSealevelName directly.
        /// </summary>
        public string SealevelName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return labSealevelName.Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetSealevelName(value);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSealevelName(string value)
        {
            // The recursive Invoke pattern again: off the owning thread the call is replayed
            // there, and the else branch assigns Text.
            if (labSealevelName.InvokeRequired)
            {
                labSealevelName.Invoke(new Action<string>((value2) => SetSealevelName(value2)), value);
            }
            else
                labSealevelName.Text = value;
        }


    }
}
