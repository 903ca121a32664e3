/*
 * Shifts the Y axis of one sensor chart upward by an eighth of its current span when one of the up
 * buttons is clicked. The handler turns the clicked button's name into a slot number, then reads
 * dgv_for_plot at that slot to find which chart the slot shows. Only that chart's first Y axis
 * moves. bt_SetPlot and the three Scale_ values are not locals, so each click overwrites them and
 * they keep describing the last slot and chart handled.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Microsoft.Win32;

using Solvonex.Classes;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region  BTN UP_PLOT1 click!!
        /// <summary>
        /// The button decides only the slot. The chart that moves is whatever name dgv_for_plot
        /// holds for that slot, so the same button moves a different chart if that entry is
        /// different.
        /// </summary>
        private void btUp_plot1_Click(object sender, EventArgs e)
        {
            // The name is read through reflection, so sender only needs a public Name property.
            // For a sender without one, GetProperty returns null and this line throws.
            string s = sender.GetType().GetProperty("Name").GetValue(sender, null).ToString();
            // A name outside these four cases leaves bt_SetPlot at its earlier value, so the click
            // then acts on whichever slot was chosen last.
            switch (s)
            {
                case "btTUpUp": bt_SetPlot = 0; break;
                case "btHUpUp": bt_SetPlot = 1; break;
                case "btCoUpUp":bt_SetPlot = 2; break;
                case "btCO2UpUp": bt_SetPlot = 3; break;
            }

            // The entry is itself a button-style name such as btHUpUp. This string, not s, picks
            // the chart in the switch below.
            string in_for_plot = dgv_for_plot[bt_SetPlot];

            // An entry matching none of the cases leaves every chart unchanged.
            switch (in_for_plot)
            {
                case "btTUpUp":

                    // Each case moves its chart the same way. The step is the span divided by 8,
                    // and both ends rise by that step, so the span stays the same width. For
                    // example, with Min 0, Max 80 and span 80, the step is 10 and the axis becomes
                    // 10 to 90.
                    Scale_UpDownSapn = ((ScaleRange)plot_T.YAxes[0].ScaleRange).Span / 8;

                    // Min and Max are both read before SetMinMax runs, so both new ends are
                    // computed from the old range rather than from a half-updated one.
                    Scale_Min_y = ((ScaleRange)plot_T.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_T.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_T.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btHUpUp":

                    // Same upward shift applied to the chart held in plot_H.
                    Scale_UpDownSapn = ((ScaleRange)plot_H.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_H.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_H.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_H.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btCoUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_co.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_co.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_co.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_co.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btCO2UpUp":

                    // Repeated clicks compound. A range of 0 to 80 becomes 10 to 90, and the next
                    // click adds another tenth-of-80 step because the span is re-read each time.
                    Scale_UpDownSapn = ((ScaleRange)plot_co2.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_co2.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_co2.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_co2.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                // The case label contains a dot, so dgv_for_plot must hold exactly this spelling
                // for plot_pm25 to move.
                case "btPM2.5UpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_pm25.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_pm25.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_pm25.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_pm25.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btH2SUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_H2S.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_H2S.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_H2S.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_H2S.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;
                // The remaining cases repeat the same shift on their own chart. Adding a chart
                // means adding a case whose label matches the string stored in dgv_for_plot and
                // that reads and writes that chart's YAxes[0].
                case "btVOCUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_TVOC.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_TVOC.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_TVOC.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_TVOC.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;
                case "btO2UpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_O2.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_O2.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_O2.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_O2.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;
                case "btNH3UpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_NH3.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_NH3.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_NH3.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_NH3.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;
                 case "btHCHOUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_HCHO.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_HCHO.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_HCHO.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_HCHO.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                // A wind speed axis moves by one eighth of its own span, independently of every
                // other chart's range.
                case "btWindSpeedUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_WindSpeed.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_WindSpeed.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_WindSpeed.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_WindSpeed.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btWindDirectionUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_WindDirection.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_WindDirection.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_WindDirection.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_WindDirection.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btAirPressureUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_AirPressure.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_AirPressure.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_AirPressure.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_AirPressure.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                // As in every case, only YAxes[0] is touched, so a chart with extra Y axes keeps
                // their ranges.
                case "btPreIntUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_PreInt.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_PreInt.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_PreInt.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_PreInt.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btAccumPreciUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_AccumPreci.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_AccumPreci.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_AccumPreci.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_AccumPreci.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btIlluminanceUpUp":

                    Scale_UpDownSapn = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    break;

                case "btIlluminanceUpDn":

                    Scale_UpDownSapn = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Span / 8;

                    Scale_Min_y = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y + Scale_UpDownSapn, Scale_Max_y + Scale_UpDownSapn);
                    // After any case, Scale_UpDownSapn, Scale_Min_y and Scale_Max_y still hold the
                    // step and the pre-shift ends of the chart just moved.
                    break;

            }

        }

    #endregion



    }

}
