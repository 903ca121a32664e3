/*
 * Widens the vertical range of one chart when a zoom-out button is clicked. The handler works out
 * which of four plot slots the button belongs to from the button's name, stores that slot in the
 * form field bt_SetPlot, and reads the slot's measurement key from dgv_for_plot. The key picks one
 * chart, and that chart's first Y axis keeps its minimum while its maximum grows by one eighth of
 * the current span. The shared fields Scale_UpDownSapn, Scale_Min_y and Scale_Max_y keep the
 * values from the last zoom after the call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Solvonex.Classes;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// One handler serves all four zoom-out buttons, so the only thing that tells them apart is
        /// the sender's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btZoomOut_plot1_Click(object sender, EventArgs e)
        {

            // The name is read through reflection, so the sender needs a public Name property. If
            // there is none, GetProperty returns null and the chained GetValue call throws.
            string text = sender.GetType().GetProperty("Name").GetValue(sender, null).ToString();
            // Any name other than these four leaves bt_SetPlot unchanged, so the zoom then acts on
            // whichever slot was chosen last.
            if (text == "bt_SetPlot_0")
            {
                bt_SetPlot = 0;
            }
            else if (text == "bt_SetPlot_1")
            {
                bt_SetPlot = 1;
            }
            else if (text == "bt_SetPlot_2")
            {
                bt_SetPlot = 2;
            }
            else if (text == "bt_SetPlot_3")
            {
                bt_SetPlot = 3;
            }

            // The slot index chooses the measurement key that decides which chart the zoom-out
            // acts on.
            string text2 = dgv_for_plot[bt_SetPlot];
            // String switches compare exactly and are case-sensitive. There is no default branch,
            // so a key with no matching case changes no chart.
            switch (text2)
            {
                // Worked example: if the axis runs from 0 to 80 with a span of 80, the step is 80
                // / 8 = 10 and the new range is 0 to 90.
                case "AirTemp":
                    // The step is taken from the span before SetMinMax runs, so each click grows
                    // the range by one eighth of its size at that moment. Repeated clicks
                    // therefore grow it geometrically: 80, then 90, then about 101.25.
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_T.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_T.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_T.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_T.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    // Every case ends with break because C# does not allow falling through from
                    // one non-empty case into the next.
                    break;
                // Humidity uses the same one-eighth extension on plot_H; only the chart object
                // differs between these cases.
                case "humidity1":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_H.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_H.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_H.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_H.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // CO and CO2 go to separate charts, plot_co and plot_co2, because each key maps to
                // exactly one chart.
                case "CO":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_co.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_co.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_co.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_co.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                case "CO2":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_co2.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_co2.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_co2.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_co2.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // The PM25 key drives plot_pm25, whose name does not match the key's spelling, so
                // the mapping lives only in this switch.
                case "PM25":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_pm25.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_pm25.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_pm25.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_pm25.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                case "H2S":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_H2S.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_H2S.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_H2S.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_H2S.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // The TVOC, O2, NH3 and HCHO cases all use the same pattern on their own charts.
                case "TVOC":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_TVOC.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_TVOC.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_TVOC.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_TVOC.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                case "O2":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_O2.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_O2.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_O2.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_O2.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                case "NH3":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_NH3.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_NH3.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_NH3.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_NH3.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                case "HCHO":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_HCHO.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_HCHO.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_HCHO.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_HCHO.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // Wind speed gets only an upward extension, the same as the gas readings, because
                // the minimum is never lowered in any case.
                case "WindSpeed":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_WindSpeed.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_WindSpeed.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_WindSpeed.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_WindSpeed.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // Wind direction is also extended only at the top, so after a few clicks the axis
                // maximum can go beyond the largest value the data reaches.
                case "WindDirection":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_WindDirection.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_WindDirection.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_WindDirection.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_WindDirection.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                case "AirPressure":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_AirPressure.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_AirPressure.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_AirPressure.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_AirPressure.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // The PressureIntensity key is tied to the chart field plot_PreInt.
                case "PressureIntensity":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_PreInt.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_PreInt.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_PreInt.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_PreInt.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // The AccumPreci case extends plot_AccumPreci the same way.
                case "AccumPreci":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_AccumPreci.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_AccumPreci.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_AccumPreci.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_AccumPreci.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // The lowercase and capitalised illuminance keys both act on plot_Illuminance. The
                // switch is case-sensitive, so each spelling needs its own case.
                case "illuminance":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_Illuminance.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_Illuminance.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_Illuminance.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_Illuminance.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y * 1.2, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // The capitalised key leaves the minimum where it is, like the other charts.
                case "Illuminance":
                    Scale_UpDownSapn = ((ScaleRange)((PlotAxis)plot_Illuminance.YAxes[0]).ScaleRange).Span / 8.0;
                    Scale_Min_y = ((ScaleRange)((PlotAxis)plot_Illuminance.YAxes[0]).ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)((PlotAxis)plot_Illuminance.YAxes[0]).ScaleRange).Max;
                    ((ScaleRange)((PlotAxis)plot_Illuminance.YAxes[0]).ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y + Scale_UpDownSapn);
                    // Once this last case finishes, the method returns without redrawing anything
                    // itself; the new range takes effect through the SetMinMax call on the axis.
                    break;
            }
        }
    }
}
