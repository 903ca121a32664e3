/*
 * Shows a fixed set of environmental readings on one board. Each property is forwarded to a single
 * MyTextboard3 child, which InitializeComponent creates, fills with default names and units, and
 * adds to Controls. Most readings share one shape: a name, a unit, a double value, a visibility
 * flag and a write-only alarm colour. Temperature and humidity also carry a PM text and a PM
 * colour, and the six particle-count bins share one visibility flag and one colour. Callers change
 * values and visibility through these properties, then assign SetPanelPosition. The child then
 * lays out its visible panels, and this control takes the height the child reports.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ProtectedStrings;

namespace TelbeTia
{
  /// <summary>
  /// User control that wraps a single MyTextboard3 filling its area, and passes each measurement's
  /// name, unit, value, alarm colour and visibility through to it. This wrapper holds no state of
  /// its own: every getter reads from the child and every setter writes to it.
  /// </summary>
  public class Textboard3 : UserControl
  {
    /// <summary>
    /// Only ever assigned null in the constructor, and the field is private to a class that never
    /// adds anything to it. So the branch in Dispose that uses it has nothing to dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created only in InitializeComponent. Every property below dereferences it, so no property
    /// may be used before the constructor has finished.
    /// </summary>
    private MyTextboard3 myTextboard;

    /// <summary>
    /// No Value property is given a number during construction. InitializeComponent sets names,
    /// units, visibility and the two PM texts only, so each reading holds the child's own initial
    /// value until a caller assigns one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Textboard3()
    {
      // Stays null unless designer components are added later. Dispose checks for null before
      // disposing it.
      this.components = (System.ComponentModel.IContainer) null;
      // Builds the child board and sets its default names, units and visibility. No property of
      // this control is usable until this call has run.
      this.InitializeComponent();
    }

    /// <summary>
    /// Exposed under the designer category "Data". It maps to the child's ModuleName, not to a
    /// property called StationName.
    /// </summary>
    [DescriptionAttribute("StationName"), CategoryAttribute("Data")]
    public string StationName
    {
      // Returns whatever the child's ModuleName holds. That is the decoded default from
      // InitializeComponent until a caller assigns a different station name.
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.ModuleName;
      }
      // A null or empty name is handed on unchanged. This wrapper performs no check, so how such a
      // name is shown depends entirely on the child.
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ModuleName = value;
      }
    }

    /// <summary>
    /// Temperature starts the pattern most readings follow here: a Name and Unit string, a double
    /// Value, a Visible flag that can be read and written, and an Alarm colour that can only be
    /// written.
    /// </summary>
    public string TempName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Returns the decoded default name set in InitializeComponent until a caller replaces it.
        return this.myTextboard.TempName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TempName = value;
      }
    }

    /// <summary>
    /// Temperature and dew point get their default unit from the same Decode argument in
    /// InitializeComponent. This setter writes only TempUnit and leaves DewPointUnit as it was.
    /// </summary>
    public string TempUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.TempUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TempUnit = value;
      }
    }

    /// <summary>
    /// The double goes to the child unchanged. This wrapper does no rounding, no range check and no
    /// NaN handling.
    /// </summary>
    public double TempValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Returns the child's current value, which is whatever was last assigned or the child's
        // own initial value if nothing was.
        return this.myTextboard.TempValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Any exception the child throws while taking a temperature value is passed on to the
        // caller; the displayed value stays as it was.
        try
        {
          this.myTextboard.TempValue = value;
        }
        catch (Exception)
        {
          // A bare throw rethrows the caught exception with its original stack trace. Callers
          // therefore receive the child's exception exactly as if the assignment had no try block
          // around it.
          throw;
        }
      }
    }

    /// <summary>
    /// Alarm colours are write-only here. Callers that need the current colour must keep their own
    /// copy, because this control gives no way to read it back.
    /// </summary>
    public Color TempAlarm
    {
      // There is no get accessor, so code that tries to read TempAlarm fails to compile rather
      // than failing at run time.
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TempAlarm = value;
      }
    }

    /// <summary>
    /// Changing a visibility flag writes only the flag. This control's Height stays as it is until
    /// SetPanelPosition is assigned and the child lays its panels out again.
    /// </summary>
    public bool TempVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.TempVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TempVisible = value;
      }
    }

    /// <summary>
    /// String rather than double. It is set to a decoded default text in InitializeComponent, so it
    /// starts non-empty.
    /// </summary>
    public string TempPM
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Humidity's PM text gets its default from the same Decode argument as this one, so both
        // start with the same text until one of them is set.
        return this.myTextboard.TempPMValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Failures while setting the temperature PM text are swallowed here. The previous text
        // stays on screen and the caller is not told.
        try
        {
          // Because the catch block is empty, a caller cannot tell a failed assignment from a
          // successful one, except by reading TempPM back and comparing.
          this.myTextboard.TempPMValue = value;
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Write-only, like the alarm colours.
    /// </summary>
    public Color TempPMColor
    {
      // Writes TempPMColor, a child property separate from TempAlarm. Setting either one through
      // this wrapper leaves the other untouched.
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TempPMColor = value;
      }
    }

    /// <summary>
    /// Dew point follows the temperature pattern but has no PM text or PM colour. Only temperature
    /// and humidity expose those here.
    /// </summary>
    public string DewPointName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.DewPointName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.DewPointName = value;
      }
    }

    public string DewPointUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Returns the dew-point unit, which starts as the same decoded text as the temperature
        // unit.
        return this.myTextboard.DewPointUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.DewPointUnit = value;
      }
    }

    /// <summary>
    /// Unlike TempValue, this setter lets exceptions from the child reach the caller.
    /// </summary>
    public double DewPointValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Reads the double straight from the child; nothing is computed from temperature or
        // humidity in this wrapper.
        return this.myTextboard.DewPointValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // The value is assigned directly, the same way as most other Value setters in this
        // control.
        this.myTextboard.DewPointValue = value;
      }
    }

    public Color DewPointAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Each reading's alarm colour is a separate child property. Setting the dew-point colour
        // leaves every other reading's colour as it was.
        this.myTextboard.DewPointAlarm = value;
      }
    }

    public bool DewPointVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Reports the child's flag. It starts true, as InitializeComponent sets it.
        return this.myTextboard.DewPointVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.DewPointVisible = value;
      }
    }

    /// <summary>
    /// Humidity's default name comes from the same Decode argument as CO2Name. Its default unit
    /// shares a Decode argument with O2Unit.
    /// </summary>
    public string HumidityName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.HumidityName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.HumidityName = value;
      }
    }

    /// <summary>
    /// Setting the humidity unit changes only HumidityUnit, even though O2Unit started with the
    /// same default text.
    /// </summary>
    public string HumidityUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.HumidityUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.HumidityUnit = value;
      }
    }

    /// <summary>
    /// HumidityValue and HumidityPM go to different child properties. Assigning the double does not
    /// update the PM text from this control, nor the other way round.
    /// </summary>
    public double HumidityValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.HumidityValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.HumidityValue = value;
      }
    }

    public bool HumidityVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Starts true, so humidity is included in the layout measured by the first
        // SetPanelPosition trigger.
        return this.myTextboard.HumidityVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.HumidityVisible = value;
      }
    }

    public Color HumidityAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Write-only like the other alarm colours. There is no way to read the humidity alarm back
        // through this control.
        this.myTextboard.HumidityAlarm = value;
      }
    }

    /// <summary>
    /// Like TempPM, this is a string. Any text, including an empty string or null, is passed to the
    /// child without checks here.
    /// </summary>
    public string HumidityPM
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Returns the PM text, which starts as the decoded default shared with TempPM.
        return this.myTextboard.HumidityPMValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Failures while setting the humidity PM text are swallowed, just as for TempPM. The other
        // Value setters have no such guard, so an exception from them reaches the caller.
        try
        {
          this.myTextboard.HumidityPMValue = value;
        }
        catch (Exception)
        {
        }
      }
    }

    public Color HumidityPMColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Pairs with HumidityPM in the same way TempPMColor pairs with TempPM, and is independent
        // of HumidityAlarm.
        this.myTextboard.HumidityPMColor = value;
      }
    }

    /// <summary>
    /// The CO group has the full pattern of name, unit, value, visibility and alarm, each forwarded
    /// to a CO-prefixed child property.
    /// </summary>
    public string COName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.COName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.COName = value;
      }
    }

    /// <summary>
    /// CO, CO2, H2S and NH3 all take their default unit from one Decode argument in
    /// InitializeComponent. Each setter here changes only its own reading's unit.
    /// </summary>
    public string COUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.COUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.COUnit = value;
      }
    }

    /// <summary>
    /// COValue and CO2Value are separate child properties. Assigning one leaves the other
    /// unchanged.
    /// </summary>
    public double COValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.COValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.COValue = value;
      }
    }

    public bool COVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // The CO panel starts visible and stays so until a caller sets this flag to false.
        return this.myTextboard.COVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.COVisible = value;
      }
    }

    public Color COAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.COAlarm = value;
      }
    }

    /// <summary>
    /// CO2Name shares its default Decode argument with HumidityName, so both start with the same
    /// text until one of them is changed.
    /// </summary>
    public string CO2Name
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.CO2Name;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.CO2Name = value;
      }
    }

    public string CO2Unit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.CO2Unit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.CO2Unit = value;
      }
    }

    /// <summary>
    /// Passed through as a double, with no scaling applied by this wrapper.
    /// </summary>
    public double CO2Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.CO2Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.CO2Value = value;
      }
    }

    public bool CO2Visible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.CO2Visible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.CO2Visible = value;
      }
    }

    public Color CO2Alarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.CO2Alarm = value;
      }
    }

    /// <summary>
    /// The O2 group follows the same pattern. Its default unit shares a Decode argument with
    /// HumidityUnit.
    /// </summary>
    public string O2Name
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.O2Name;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.O2Name = value;
      }
    }

    public string O2Unit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.O2Unit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.O2Unit = value;
      }
    }

    /// <summary>
    /// The O2 value is not checked against any range here; for example, 120 reaches the child as
    /// 120.
    /// </summary>
    public double O2Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.O2Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.O2Value = value;
      }
    }

    public bool O2Visible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.O2Visible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.O2Visible = value;
      }
    }

    public Color O2Alarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.O2Alarm = value;
      }
    }

    /// <summary>
    /// PM25 is the only particulate reading that has Name and Unit properties on this control.
    /// </summary>
    public string PM25Name
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PM25Name;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM25Name = value;
      }
    }

    public string PM25Unit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Its default unit comes from a Decode argument used by no other reading in
        // InitializeComponent.
        return this.myTextboard.PM25Unit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM25Unit = value;
      }
    }

    /// <summary>
    /// PM25Value, PM1Value and PM10Value are three separate child properties. No one of them is
    /// derived from another in this wrapper.
    /// </summary>
    public double PM25Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PM25Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM25Value = value;
      }
    }

    public bool PM25Visible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PM25Visible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM25Visible = value;
      }
    }

    public Color PM25Alarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM25Alarm = value;
      }
    }

    /// <summary>
    /// PM1 has no Name or Unit of its own on this control; only its value, visibility and alarm are
    /// exposed.
    /// </summary>
    public double PM1Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PM1Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM1Value = value;
      }
    }

    public bool PM1Visible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Starts true, since InitializeComponent turns on PM1Visible along with the other flags.
        return this.myTextboard.PM1Visible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM1Visible = value;
      }
    }

    public Color PM1Alarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Sets only the PM1 colour. The PM25 and PM10 alarms are separate.
        this.myTextboard.PM1Alarm = value;
      }
    }

    /// <summary>
    /// PM10 likewise exposes only its value, visibility and alarm.
    /// </summary>
    public double PM10Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PM10Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM10Value = value;
      }
    }

    public bool PM10Visible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PM10Visible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Hiding PM10 does not hide PM1 or PM25; each has its own flag.
        this.myTextboard.PM10Visible = value;
      }
    }

    public Color PM10Alarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PM10Alarm = value;
      }
    }

    /// <summary>
    /// The six particle-count bins have no visibility or alarm of their own. They share PCsVisible
    /// and PCsAlarm.
    /// </summary>
    public double ParticleCounts03_05Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Each bin getter reads its own child property. No total across the bins is kept or
        // computed here.
        return this.myTextboard.ParticleCounts03_05Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ParticleCounts03_05Value = value;
      }
    }

    public double ParticleCounts05_1Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.ParticleCounts05_1Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ParticleCounts05_1Value = value;
      }
    }

    public double ParticleCounts1_25Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.ParticleCounts1_25Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ParticleCounts1_25Value = value;
      }
    }

    public double ParticleCounts25_5Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.ParticleCounts25_5Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ParticleCounts25_5Value = value;
      }
    }

    /// <summary>
    /// Bin values are doubles even though they are counts. This wrapper does no rounding to whole
    /// numbers, so for example 12.7 reaches the child as 12.7.
    /// </summary>
    public double ParticleCounts5_75Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.ParticleCounts5_75Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ParticleCounts5_75Value = value;
      }
    }

    public double ParticleCounts75_10Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.ParticleCounts75_10Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ParticleCounts75_10Value = value;
      }
    }

    /// <summary>
    /// Maps to the child's ParticleCountsVisible. The short name here does not match the child's
    /// name.
    /// </summary>
    public bool PCsVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.ParticleCountsVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // One flag shows or hides all six bins together. Through this control there is no way to
        // show only some of them.
        this.myTextboard.ParticleCountsVisible = value;
      }
    }

    /// <summary>
    /// One colour is shared by all six particle-count bins.
    /// </summary>
    public Color PCsAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PCsAlarm = value;
      }
    }

    /// <summary>
    /// TVOC and HCHO take their default unit from the same Decode argument. Setting TVOCUnit leaves
    /// HCHOUnit as it was.
    /// </summary>
    public string TVOCName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.TVOCName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TVOCName = value;
      }
    }

    public string TVOCUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.TVOCUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TVOCUnit = value;
      }
    }

    public double TVOCValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.TVOCValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Passed on unchanged. The value is not scaled or rounded before it reaches the child.
        this.myTextboard.TVOCValue = value;
      }
    }

    public bool TVOCVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.TVOCVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TVOCVisible = value;
      }
    }

    public Color TVOCAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.TVOCAlarm = value;
      }
    }

    /// <summary>
    /// NH3 follows the full pattern. Its default unit is the one shared with CO, CO2 and H2S.
    /// </summary>
    public string NH3Name
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.NH3Name;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.NH3Name = value;
      }
    }

    public string NH3Unit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.NH3Unit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.NH3Unit = value;
      }
    }

    public double NH3Value
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.NH3Value;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.NH3Value = value;
      }
    }

    public bool NH3Visible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Returns the child's NH3 flag, which starts true.
        return this.myTextboard.NH3Visible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.NH3Visible = value;
      }
    }

    public Color NH3Alarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.NH3Alarm = value;
      }
    }

    /// <summary>
    /// The H2S group also uses the shared default unit text, and has its own name, value,
    /// visibility and alarm.
    /// </summary>
    public string H2SName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.H2SName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.H2SName = value;
      }
    }

    public string H2SUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.H2SUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.H2SUnit = value;
      }
    }

    public double H2SValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.H2SValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Assigned directly to the child, with no try block around the assignment.
        this.myTextboard.H2SValue = value;
      }
    }

    public bool H2SVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.H2SVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.H2SVisible = value;
      }
    }

    public Color H2SAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.H2SAlarm = value;
      }
    }

    /// <summary>
    /// HCHO's default unit is shared with TVOC, while its default name comes from its own Decode
    /// argument.
    /// </summary>
    public string HCHOName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.HCHOName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.HCHOName = value;
      }
    }

    public string HCHOUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.HCHOUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.HCHOUnit = value;
      }
    }

    public double HCHOValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.HCHOValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // The value is forwarded as given, with no range or unit conversion done here.
        this.myTextboard.HCHOValue = value;
      }
    }

    public bool HCHOVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.HCHOVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.HCHOVisible = value;
      }
    }

    public Color HCHOAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.HCHOAlarm = value;
      }
    }

    /// <summary>
    /// Wind speed and wind direction are separate readings. Each has its own name, unit, value,
    /// visibility and alarm.
    /// </summary>
    public string WindSpeedName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.WindSpeedName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindSpeedName = value;
      }
    }

    public string WindSpeedUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.WindSpeedUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindSpeedUnit = value;
      }
    }

    public double WindSpeedValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.WindSpeedValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // No conversion between speed units happens here. The double is stored in the child as the
        // caller gives it.
        this.myTextboard.WindSpeedValue = value;
      }
    }

    public bool WindSpeedVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.WindSpeedVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindSpeedVisible = value;
      }
    }

    public Color WindSpeedAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindSpeedAlarm = value;
      }
    }

    public string WindDirectionName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.WindDirectionName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindDirectionName = value;
      }
    }

    public string WindDirectionUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.WindDirectionUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindDirectionUnit = value;
      }
    }

    /// <summary>
    /// The direction is a plain double, and this wrapper does not wrap it into any range. For
    /// example, 370 reaches the child as 370 and is not reduced to 10.
    /// </summary>
    public double WindDirectionValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.WindDirectionValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindDirectionValue = value;
      }
    }

    public bool WindDirectionVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.WindDirectionVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindDirectionVisible = value;
      }
    }

    public Color WindDirectionAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.WindDirectionAlarm = value;
      }
    }

    /// <summary>
    /// Air pressure and sea level have separate child properties, so setting one value does not
    /// change the other from this control.
    /// </summary>
    public string AirPressureName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.AirPressureName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.AirPressureName = value;
      }
    }

    public string AirPressureUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.AirPressureUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.AirPressureUnit = value;
      }
    }

    public double AirPressureValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.AirPressureValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Forwarded unchanged; no correction or conversion is applied here.
        this.myTextboard.AirPressureValue = value;
      }
    }

    public bool AirPressureVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.AirPressureVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.AirPressureVisible = value;
      }
    }

    public Color AirPressureAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.AirPressureAlarm = value;
      }
    }

    /// <summary>
    /// The Sealevel group has its own name, unit, value, visibility and alarm, each with a default
    /// set in InitializeComponent.
    /// </summary>
    public string SealevelName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.SealevelName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.SealevelName = value;
      }
    }

    public string SealevelUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.SealevelUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.SealevelUnit = value;
      }
    }

    public double SealevelValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.SealevelValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.SealevelValue = value;
      }
    }

    public bool SealevelVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.SealevelVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.SealevelVisible = value;
      }
    }

    public Color SealevelAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.SealevelAlarm = value;
      }
    }

    /// <summary>
    /// PreInt and AccumPreci are separate readings. Each has its full set of name, unit, value,
    /// visibility and alarm.
    /// </summary>
    public string PreIntName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PreIntName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PreIntName = value;
      }
    }

    public string PreIntUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PreIntUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PreIntUnit = value;
      }
    }

    public double PreIntValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PreIntValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // The double goes straight to the child, and nothing here adds it into AccumPreciValue.
        this.myTextboard.PreIntValue = value;
      }
    }

    public bool PreIntVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.PreIntVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PreIntVisible = value;
      }
    }

    public Color PreIntAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.PreIntAlarm = value;
      }
    }

    public string AccumPreciName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.AccumPreciName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.AccumPreciName = value;
      }
    }

    public string AccumPreciUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.AccumPreciUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.AccumPreciUnit = value;
      }
    }

    public double AccumPreciValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.AccumPreciValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // This wrapper keeps no running sum; the accumulated value is whatever the caller last
        // assigned.
        this.myTextboard.AccumPreciValue = value;
      }
    }

    public bool AccumPreciVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.AccumPreciVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.AccumPreciVisible = value;
      }
    }

    public Color AccumPreciAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.AccumPreciAlarm = value;
      }
    }

    /// <summary>
    /// Illuminance is the last reading with the full pattern. Its name and unit defaults come from
    /// their own Decode arguments.
    /// </summary>
    public string IlluminanceName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.IlluminanceName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.IlluminanceName = value;
      }
    }

    public string IlluminanceUnit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.IlluminanceUnit;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.IlluminanceUnit = value;
      }
    }

    public double IlluminanceValue
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.IlluminanceValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.IlluminanceValue = value;
      }
    }

    public bool IlluminanceVisible
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.IlluminanceVisible;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Starts true like every other reading's visibility flag.
        this.myTextboard.IlluminanceVisible = value;
      }
    }

    public Color IlluminanceAlarm
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.IlluminanceAlarm = value;
      }
    }

    /// <summary>
    /// Set to an empty string in InitializeComponent, so the status shows blank until a caller sets
    /// it.
    /// </summary>
    public string ConnectionStatusValue
    {
      // Unlike the readings, the connection status is a string value with no name, unit or
      // visibility property on this control.
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.myTextboard.ConnectionStatusValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Null or empty text is passed through unchanged; this wrapper does not substitute any
        // default.
        this.myTextboard.ConnectionStatusValue = value;
      }
    }

    /// <summary>
    /// Write-only. The foreground and background colours of the status are set separately.
    /// </summary>
    public Color ConnectionStatusForeColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ConnectionStatusForeColor = value;
      }
    }

    /// <summary>
    /// Write-only. A caller changing the status text may also need to set this colour, because
    /// setting the text does not change it.
    /// </summary>
    public Color ConnectionStatusBackColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.myTextboard.ConnectionStatusBackColor = value;
      }
    }

    /// <summary>
    /// Write-only trigger: the value assigned is ignored, and any assignment, true or false, runs
    /// the resize. Callers set it after changing which panels are visible, so the board can lay
    /// them out again and the control can take the resulting height.
    /// </summary>
    public bool SetPanelPosition
    {
      // Panel2Visible and Panel3Visible are set true in InitializeComponent but have no property
      // on this control. Callers can hide individual readings, but not those two panels.
      [MethodImpl(MethodImplOptions.NoInlining)] set
      {
        // The size is reset to the full 580 by 600 design size before the child lays out its
        // panels. The height is measured from this fixed starting point rather than from whatever
        // height a previous call left behind.
        this.Width = 580;
        // Width is forced back to 580 as well. Any width a caller set before the trigger is lost
        // and must be set again afterwards if it is still wanted.
        this.Height = 600;
        // The child arranges its visible panels and returns the height they need. For example, if
        // it returns 420, this control shrinks from 600 to 420 and 420 is stored as the old
        // height.
        int panelPosition = this.myTextboard.SetPanelPosition();
        // Height is set only after SetPanelPosition returns, so the control takes the height the
        // child reports. Any later height set by the caller overrides this one until the next
        // trigger.
        this.Height = panelPosition;
        // The measured height is stored in the child through TextBoardHeightOld. The value starts
        // at 0, set in InitializeComponent, and is only updated here or by a direct caller.
        this.TextBoardHeightOld = panelPosition;
      }
    }

    /// <summary>
    /// Passes the style string straight to the child. This control does not check which values are
    /// accepted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetBoardStyle(string Style)
    {
      // This method does not assign SetPanelPosition. If a style change alters how tall the panels
      // are, this control's Height is recomputed only when SetPanelPosition is next assigned.
      this.myTextboard.SetBoardStyle(Style);
    }

    /// <summary>
    /// Reads and writes the child's stored height. SetPanelPosition keeps it equal to the last
    /// measured height, but direct writes here can make it differ from the current Height.
    /// </summary>
    public int TextBoardHeightOld
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // Reads the child's field directly. It reports 0 until the first SetPanelPosition trigger
        // or a direct write.
        return this.myTextboard.MyTextBoard_Height_old;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Writing here changes only the stored number and does not touch this control's Height.
        // For example, setting 500 while Height is 420 leaves the two different.
        this.myTextboard.MyTextBoard_Height_old = value;
      }
    }

    /// <summary>
    /// Only the components container is disposed here. The child board is in Controls, so the base
    /// Dispose disposes it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      // Disposing is skipped during finalization, when disposing is false, and when no container
      // was created.
      if (disposing && this.components != null)
        this.components.Dispose();
      // base.Dispose runs on every call, after the container check, whatever the disposing flag
      // is. The base class's cleanup is never skipped by the condition above.
      base.Dispose(disposing);
    }

    /// <summary>
    /// The child is given its defaults while layout is suspended. It is added to Controls only
    /// after every property is set, and layout resumes last. Units repeat across readings, so the
    /// same decoded unit is used for several gases. Every visibility starts true, so the first
    /// SetPanelPosition call sizes the board for all panels.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.myTextboard = new MyTextboard3();
      this.SuspendLayout();
      this.myTextboard.AccumPreciName = StringDecoder.Decode(80024);
      this.myTextboard.AccumPreciUnit = StringDecoder.Decode(173992);
      this.myTextboard.AccumPreciVisible = true;
      this.myTextboard.AirPressureName = StringDecoder.Decode(1504);
      this.myTextboard.AirPressureUnit = StringDecoder.Decode(174378);
      this.myTextboard.AirPressureVisible = true;
      this.myTextboard.BackColor = System.Drawing.Color.White;
      this.myTextboard.CO2Name = StringDecoder.Decode(78096);
      this.myTextboard.CO2Unit = StringDecoder.Decode(172776);
      this.myTextboard.CO2Visible = true;
      this.myTextboard.COName = StringDecoder.Decode(51778);
      this.myTextboard.ConnectionStatusValue = "";
      this.myTextboard.COUnit = StringDecoder.Decode(172776);
      this.myTextboard.COVisible = true;
      this.myTextboard.DewPointName = StringDecoder.Decode(80012);
      this.myTextboard.DewPointUnit = StringDecoder.Decode(59384);
      this.myTextboard.DewPointVisible = true;
      this.myTextboard.H2SName = StringDecoder.Decode(1832);
      this.myTextboard.H2SUnit = StringDecoder.Decode(172776);
      this.myTextboard.H2SVisible = true;
      this.myTextboard.HCHOName = StringDecoder.Decode(1668);
      this.myTextboard.HCHOUnit = StringDecoder.Decode(174624);
      this.myTextboard.HCHOVisible = true;
      this.myTextboard.HumidityName = StringDecoder.Decode(78096);
      this.myTextboard.HumidityPMValue = StringDecoder.Decode(66156);
      this.myTextboard.HumidityUnit = StringDecoder.Decode(172586);
      this.myTextboard.HumidityVisible = true;
      this.myTextboard.IlluminanceName = StringDecoder.Decode(1944);
      this.myTextboard.IlluminanceUnit = StringDecoder.Decode(174076);
      this.myTextboard.IlluminanceVisible = true;
      this.myTextboard.Location = new System.Drawing.Point(0, 0);
      this.myTextboard.ModuleName = StringDecoder.Decode(80412);
      this.myTextboard.MyTextBoard_Height_old = 0;
      this.myTextboard.Name = StringDecoder.Decode(175172);
      this.myTextboard.NH3Name = StringDecoder.Decode(1724);
      this.myTextboard.NH3Unit = StringDecoder.Decode(172776);
      this.myTextboard.NH3Visible = true;
      this.myTextboard.O2Name = StringDecoder.Decode(2030);
      this.myTextboard.O2Unit = StringDecoder.Decode(172586);
      this.myTextboard.O2Visible = true;
      this.myTextboard.Panel2Visible = true;
      this.myTextboard.Panel3Visible = true;
      this.myTextboard.ParticleCountsVisible = true;
      this.myTextboard.PM10Visible = true;
      this.myTextboard.PM1Visible = true;
      this.myTextboard.PM25Name = StringDecoder.Decode(64744);
      this.myTextboard.PM25Unit = StringDecoder.Decode(172672);
      this.myTextboard.PM25Visible = true;
      this.myTextboard.PreIntName = StringDecoder.Decode(64790);
      this.myTextboard.PreIntUnit = StringDecoder.Decode(174296);
      this.myTextboard.PreIntVisible = true;
      this.myTextboard.SealevelName = StringDecoder.Decode(1122);
      this.myTextboard.SealevelUnit = StringDecoder.Decode(174192);
      this.myTextboard.SealevelVisible = true;
      this.myTextboard.Size = new System.Drawing.Size(580, 600);
      this.myTextboard.TabIndex = 0;
      this.myTextboard.TempName = StringDecoder.Decode(78088);
      this.myTextboard.TempPMValue = StringDecoder.Decode(66156);
      this.myTextboard.TempUnit = StringDecoder.Decode(59384);
      this.myTextboard.TempVisible = true;
      this.myTextboard.TVOCName = StringDecoder.Decode(1776);
      this.myTextboard.TVOCUnit = StringDecoder.Decode(174624);
      this.myTextboard.TVOCVisible = true;
      this.myTextboard.WindDirectionName = StringDecoder.Decode(64758);
      this.myTextboard.WindDirectionUnit = StringDecoder.Decode(174470);
      this.myTextboard.WindDirectionVisible = true;
      this.myTextboard.WindSpeedName = StringDecoder.Decode(51970);
      this.myTextboard.WindSpeedUnit = StringDecoder.Decode(174554);
      this.myTextboard.WindSpeedVisible = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.myTextboard);
      this.Name = StringDecoder.Decode(175198);
      this.Size = new System.Drawing.Size(580, 600);
      this.ResumeLayout(false);
    }
  }
}
