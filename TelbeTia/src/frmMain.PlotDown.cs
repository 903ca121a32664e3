/*
 * Keeps one Plot per measured quantity and scrolls a chosen plot's Y axis downward when one of
 * four arrow buttons is clicked. The click handler reads the button's Tag and turns it into a slot
 * index from 0 to 3. It looks up the measurement key held in that slot of dgv_for_plot, then
 * lowers the first Y axis of the matching Plot by one eighth of its span. The three Scale fields
 * are shared working values that every click overwrites. dgv_for_plot must be filled before the
 * first click, because the handler reads from it.
 */
using System;
using System.IO.Ports;

using System.Data;
using System.Data.SQLite;
using MySql.Data.MySqlClient;


using Solvonex.Classes;




using System.Windows.Forms;

using Solvonex.Instrumentation.Plotting;

using Modbus.Device;


using System.Net.WebSockets;
using System.Net.Mail;

using System.CodeDom.Compiler;



using System.Speech.Synthesis;



namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Lower bound of the Y axis being moved, read just before the shift; each click overwrites
        /// it, so afterwards it holds the last axis touched, not a per-plot value.
        /// </summary>
        double Scale_Min_y = 0;
        /// <summary>
        /// Upper bound read together with Scale_Min_y; the same step is subtracted from both, so
        /// the window moves without changing its width.
        /// </summary>
        double Scale_Max_y = 0;
        /// <summary>
        /// Size of one click's shift, one eighth of the axis span: a span of 80 gives a step of 10.
        /// </summary>
        double Scale_UpDownSapn = 0;
        /// <summary>
        /// Slot index chosen from the clicked button's Tag; a Tag no case matches keeps the
        /// previous index, which starts at 0.
        /// </summary>
        int bt_SetPlot;
        /// <summary>
        /// Holds the measurement key shown in each slot; it needs at least four entries and must be
        /// set before a click, or the lookup below fails.
        /// </summary>
        String[] dgv_for_plot;

        /// <summary>
        /// The handler below only ever moves the first entry of YAxes on each of these plots.
        /// </summary>
        Plot plot_co2 = new Plot(); //co2 HD-st02el 坐标轴
        Plot plot_H = new Plot(); //H HD-st02el 坐标轴
        Plot plot_T = new Plot();  //T HD-st02el 坐标轴
        Plot plot_co = new Plot();  //co HD-st02el 坐标轴
        Plot plot_pm25 = new Plot();  //pm2.5 HD-st02el 坐标轴
        Plot plot_H2S = new Plot();  //H2S HD-st02el 坐标轴
        Plot plot_TVOC = new Plot();  //TVOC HD-st02el 坐标轴
        Plot plot_O2 = new Plot();  //O2 HD-st02el 坐标轴
        /// <summary>
        /// Several plots are reached through keys that differ from their field names: PIRA for this
        /// one, NA for plot_AirPressure, LUX for plot_Illuminance and AP for plot_AccumPreci.
        /// </summary>
        Plot plot_PreInt = new Plot();  //PreInt HD-st02el 坐标轴
        Plot plot_AirPressure = new Plot();  //氮气 HD-st02el 坐标轴
        Plot plot_WindDirection = new Plot();  //风向 HD-st02el 坐标轴
        /// <summary>
        /// Public, like plot_NH3, so code outside this class can reach it; the handler scrolls it
        /// under the key WS.
        /// </summary>
        public Plot plot_WindSpeed = new Plot();  //风速 HD-st02el 坐标轴
        public Plot plot_NH3 = new Plot();  //氨气 HD-st02el 坐标轴
        Plot plot_Illuminance = new Plot();  //光照度 HD-st02el 坐标轴
        Plot plot_HCHO = new Plot();  //甲醛 HD-st02el 坐标轴
        Plot plot_AccumPreci = new Plot();  //累计降水 HD-st02el 坐标轴


        /// <summary>
        /// Shared by the down-arrow buttons: the button picks a slot, the slot picks a measurement
        /// key, and the key picks which plot's Y axis moves down one step.
        /// </summary>
        private void btDown_plot1_Click(object sender, EventArgs e)//输入y轴箭头按钮
        {
            // Reads Tag through reflection so any sender type with a Tag property works; a sender
            // without that property, or with a null Tag, throws here before any axis changes.
            var getButton_name_id = sender.GetType().GetProperty("Tag").GetValue(sender, null).ToString();
            // Only these four tags are recognized, giving slots 0 to 3 in the order TEM, H, co,
            // CO2.
            switch (getButton_name_id)
            {
                case "dgv_btn_TEM_down":
                    bt_SetPlot = 0;
                    break;

                case "dgv_btn_H_down":
                    bt_SetPlot = 1;
                    break;

                case "dgv_btn_co_down":
                    bt_SetPlot = 2;
                    break;

                case "dgv_btn_CO2_down":
                    bt_SetPlot = 3;
                    break;
            }

            // The key comes from the slot's current entry, so one button can scroll different
            // plots as the entries change; an index past the array's end throws.
            String arg = dgv_for_plot[bt_SetPlot];

            // Each case repeats the same three steps on its own plot; a key that matches no case
            // leaves every axis and all three Scale fields unchanged.
            switch (arg)
            {
                case "TEM":

                    // The step comes from the current span before the range moves; while the span
                    // stays the same, repeated clicks move the axis by equal amounts.
                    Scale_UpDownSapn = ((ScaleRange)(plot_T.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_T.YAxes[0] as PlotAxis).ScaleRange).Min);
                    // Both bounds are captured before SetMinMax replaces them together; with Min
                    // 0, Max 80 and Span 80 the new range is −10 to 70.
                    Scale_Max_y = (((ScaleRange)(plot_T.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_T.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);

                    break;

                // From here on, each case applies the same downward shift to the Y axis of the
                // plot named in it.
                case "H":
                    Scale_UpDownSapn = ((ScaleRange)(plot_H.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_H.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_H.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_H.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "co":
                    Scale_UpDownSapn = ((ScaleRange)(plot_co.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_co.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_co.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_co.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "CO2":
                    Scale_UpDownSapn = ((ScaleRange)(plot_co2.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_co2.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_co2.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_co2.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                case "PM2.5":
                    Scale_UpDownSapn = ((ScaleRange)(plot_pm25.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_pm25.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_pm25.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_pm25.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "H2S":
                    Scale_UpDownSapn = ((ScaleRange)(plot_H2S.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_H2S.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_H2S.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_H2S.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "TVOC":
                    Scale_UpDownSapn = ((ScaleRange)(plot_TVOC.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_TVOC.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_TVOC.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_TVOC.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                case "O2":
                    Scale_UpDownSapn = ((ScaleRange)(plot_O2.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_O2.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_O2.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_O2.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                case "NH3":
                    Scale_UpDownSapn = ((ScaleRange)(plot_NH3.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_NH3.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_NH3.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_NH3.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                case "HCHO":
                    Scale_UpDownSapn = ((ScaleRange)(plot_HCHO.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_HCHO.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_HCHO.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_HCHO.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                // WS and WD move the wind speed and wind direction plots respectively.
                case "WS":
                    Scale_UpDownSapn = ((ScaleRange)(plot_WindSpeed.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_WindSpeed.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_WindSpeed.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_WindSpeed.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                case "WD":
                    Scale_UpDownSapn = ((ScaleRange)(plot_WindDirection.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_WindDirection.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_WindDirection.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_WindDirection.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                // NA moves plot_AirPressure; the similar-looking AP key below moves a different
                // plot.
                case "NA":
                    Scale_UpDownSapn = ((ScaleRange)(plot_AirPressure.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_AirPressure.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_AirPressure.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_AirPressure.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                case "PIRA":
                    Scale_UpDownSapn = ((ScaleRange)(plot_PreInt.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_PreInt.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_PreInt.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_PreInt.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                // AP moves plot_AccumPreci, not the air pressure plot.
                case "AP":
                    Scale_UpDownSapn = ((ScaleRange)(plot_AccumPreci.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_AccumPreci.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_AccumPreci.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_AccumPreci.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                case "LUX":
                    Scale_UpDownSapn = ((ScaleRange)(plot_Illuminance.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_Illuminance.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_Illuminance.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_Illuminance.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;

                // HCHO2 moves the same plot_HCHO as the HCHO case, so both keys scroll one shared
                // axis.
                case "HCHO2":
                    Scale_UpDownSapn = ((ScaleRange)(plot_HCHO.YAxes[0] as PlotAxis).ScaleRange).Span / 8.0;
                    Scale_Min_y = (((ScaleRange)(plot_HCHO.YAxes[0] as PlotAxis).ScaleRange).Min);
                    Scale_Max_y = (((ScaleRange)(plot_HCHO.YAxes[0] as PlotAxis).ScaleRange).Max);
                    ((ScaleRange)(plot_HCHO.YAxes[0] as PlotAxis).ScaleRange).SetMinMax(Scale_Min_y - Scale_UpDownSapn, Scale_Max_y - Scale_UpDownSapn);
                    break;
            }
        }


    }
}
