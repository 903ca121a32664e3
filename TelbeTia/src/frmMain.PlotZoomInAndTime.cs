/*
 * Handles the trend-chart buttons and check boxes on the main form. It stretches one sensor plot's
 * vertical axis, zooms and pans the time axis of every plot, and shows or hides traces. The
 * vertical zoom finds its plot from the clicked button's Name and the sensor label stored in
 * dgv_for_plot. Each time-axis handler walks plots_All, turns off X-axis tracking, rewrites Min
 * and Max, and enables btStartAllPlot. The zoom handlers share Scale_TimeZoom and the
 * ZoomInCount/ZoomOutCount pair, so the step taken depends on the earlier clicks. The pan handlers
 * also move dt_plot_time_value and dtpPlot by the same number of minutes.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Resources;
using System.Runtime;
using System.Timers;
using System.Windows.Forms;
using System.Diagnostics;
using MySql.Data.MySqlClient;
using System.Speech.Synthesis;
using System.Data.SQLite;

using Solvonex.Classes;


namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The four Y-axis zoom-in buttons share this handler. The sender's Name property is read
        /// by reflection, so each button must keep one of the four names compared below.
        /// </summary>
        private void bt_ZoomIn_plot1_Click(object sender, EventArgs e) //아래 개별 줌처리 로직으로 들어옴
        {

            string bt_name;

            bt_name = sender.GetType().GetProperty("Name").GetValue(sender, null).ToString();

            // Maps the button to a slot 0-3 of dgv_for_plot. A name that matches none of the four
            // leaves bt_SetPlot at its last value, so the click then acts on the previously used
            // slot.
            if (bt_name == "btTZoomIn") bt_SetPlot = 0;
            else if (bt_name == "btHZoomIn") bt_SetPlot = 1;
            else if (bt_name == "btCOZoomIn") bt_SetPlot = 2;
            else if (bt_name == "btCO2ZoomIn") bt_SetPlot = 3;

            // The slot holds a sensor label. Each case narrows that plot's first Y axis from the
            // top by one eighth of its current span, while Min stays fixed. A label that matches
            // no case changes nothing, since there is no default branch.
            switch (dgv_for_plot[bt_SetPlot])
            {
                case "Temperature":
                    // Scale_UpDownSapn, Scale_Min_y and Scale_Max_y are form fields overwritten on
                    // every click. Example: a range of 0..80 gives a step of 10 and a new range of
                    // 0..70. The next click takes 70/8 = 8.75, giving 0..61.25, so each click
                    // removes less than the one before.
                    Scale_UpDownSapn =((ScaleRange)plot_T.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_T.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_T.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_T.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "Humidity":
                    Scale_UpDownSapn = ((ScaleRange)plot_H.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_H.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_H.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_H.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "CO":
                    Scale_UpDownSapn = ((ScaleRange)plot_co.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_co.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_co.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_co.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "CO2":
                    Scale_UpDownSapn = ((ScaleRange)plot_co2.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_co2.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_co2.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_co2.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "PM25":
                    Scale_UpDownSapn = ((ScaleRange)plot_pm25.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_pm25.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_pm25.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_pm25.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "H2S":
                    Scale_UpDownSapn =  ((ScaleRange)plot_H2S.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_H2S.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_H2S.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_H2S.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "TVOC":
                    Scale_UpDownSapn = ((Solvonex.Classes.ScaleRange)plot_TVOC.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_TVOC.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_TVOC.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_TVOC.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "O2":
                    Scale_UpDownSapn = ((ScaleRange)plot_O2.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_O2.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_O2.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_O2.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "NH3":
                    Scale_UpDownSapn = ((ScaleRange)plot_NH3.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_NH3.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_NH3.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_NH3.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "HCHO":
                    Scale_UpDownSapn = ((ScaleRange)plot_HCHO.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((Solvonex.Classes.ScaleRange)plot_HCHO.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_HCHO.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_HCHO.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "WindSpeed":
                    Scale_UpDownSapn = ((ScaleRange)plot_WindSpeed.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_WindSpeed.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_WindSpeed.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_WindSpeed.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "WindDirection":
                    Scale_UpDownSapn = ((ScaleRange)plot_WindDirection.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_WindDirection.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_WindDirection.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_WindDirection.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "AirPressure":
                    Scale_UpDownSapn = ((ScaleRange)plot_AirPressure.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_AirPressure.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_AirPressure.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_AirPressure.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "PreInt":
                    Scale_UpDownSapn = ((ScaleRange)plot_PreInt.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_PreInt.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_PreInt.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_PreInt.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "AccumPreci":
                    Scale_UpDownSapn = ((ScaleRange)plot_AccumPreci.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_AccumPreci.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_AccumPreci.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_AccumPreci.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "Illuminance":
                    Scale_UpDownSapn = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;
                case "ZONG":
                    Scale_UpDownSapn = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Span / 8;
                    Scale_Min_y = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Min;
                    Scale_Max_y = ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).Max;
                    ((ScaleRange)plot_Illuminance.YAxes[0].ScaleRange).SetMinMax(Scale_Min_y, Scale_Max_y - Scale_UpDownSapn);
                    break;



            }
        }

        /// <summary>
        /// Narrows every plot's time window by raising Min while Max stays put, so the right-hand
        /// end of each window does not move.
        /// </summary>
        private void btTimeZoomIn_Click(object sender, EventArgs e) // 확대 로직
        {

            // The step is halved only from the second consecutive zoom-in on. The first click
            // after a zoom-out reuses the current step. Example: with a step of 600 and a range of
            // 0..3600, the first click gives 600..3600. The second halves the step to 300 and
            // gives 900..3600. The third uses 150 and gives 1050..3600.
            if (ZoomInCount > 0) Scale_TimeZoom /= 2;                           //count가 0이면 zoomin b/tn 으로 들어온 것. +인데 처음 들어오면 그냥 pass

            // Clearing ZoomOutCount makes the next zoom-out use the current step once before it
            // starts doubling, which lets zoom-outs retrace the zoom-ins.
            ZoomInCount++;
            ZoomOutCount = 0;
            
            // Each plot's X range is read and rewritten on its own, so plots whose windows differ
            // keep their own ends. Every Min moves by the same Scale_TimeZoom. Tracking is turned
            // off before the range is set, so auto-scrolling does not replace the new window.
            for (int i = 0; i < plots_All.Count(); i++)
            {
                ((Solvonex.Classes.PlotAxis)plots_All[i].XAxes[0]).Tracking.Enabled = false;             //중지 후에 변환하도록
                Scale_Min_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Min;
                Scale_Max_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Max;

                ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).SetMinMax(Scale_Min_x + Scale_TimeZoom, Scale_Max_x); //Min 올리는 구조로 중심 유지
            }
            // After any manual change of the time axis, btStartAllPlot becomes clickable, since
            // tracking is now off on every plot.
            btStartAllPlot.Enabled = true;
        }

        /// <summary>
        /// Mirrors btTimeZoomIn_Click: it widens every time window by lowering Min, with Max fixed,
        /// and doubles the step on consecutive clicks.
        /// </summary>
        private void btTimeZoomOut_Click(object sender, EventArgs e)
        {
            
            // Example continuing the zoom-in trace, where the range is 900..3600 and the step is
            // 300. The first zoom-out keeps the step at 300 and gives 600..3600. The second
            // doubles it to 600 and gives 0..3600, undoing both zoom-ins.
            if (ZoomOutCount > 0) Scale_TimeZoom *= 2;                         //count가 0이면 zoomin b/tn 으로 들어온 것. +인데 처음 들어오면 그냥 pass

            ZoomOutCount++;
            ZoomInCount = 0;
            

            // Same per-plot read, tracking stop and rewrite as the zoom-in loop, but with Min
            // lowered instead of raised.
            for (int i = 0; i < plots_All.Count(); i++)
            {
                ((Solvonex.Classes.PlotAxis)plots_All[i].XAxes[0]).Tracking.Enabled = false;
                Scale_Min_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Min;
                Scale_Max_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Max;

                ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).SetMinMax(Scale_Min_x - Scale_TimeZoom, Scale_Max_x);
            }
            btStartAllPlot.Enabled = true;
        }


        /// <summary>
        /// Pans all time axes right by five minutes and keeps each window's width. Scale_Sec is
        /// used as the axis length of one second, so the 300 and 1800 below are counts of seconds.
        /// </summary>
        private void bt_Go5Min_Click(object sender, EventArgs e)            //확대된 scale에서 왼쪽, 오른쪽 옮기는 버튼들
        {
            for (int i = 0; i < plots_All.Count(); i++)
            {
                ((Solvonex.Classes.PlotAxis)plots_All[i].XAxes[0]).Tracking.Enabled = false;
                // Both ends move by the same amount, so the zoom level is unchanged. Example: with
                // Scale_Sec at 1, a window of 600..3600 becomes 900..3900.
                Scale_Min_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Min;
                Scale_Max_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Max;

                ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).SetMinMax(Scale_Min_x + Scale_Sec * 300, Scale_Max_x + Scale_Sec * 300); //5분=>300초
            }
            btStartAllPlot.Enabled = true;

            // dt_plot_time_value moves by the same five minutes and is then copied into dtpPlot.
            // The field is updated first because the picker is set from it, which keeps the picker
            // in step with the axes.
            dt_plot_time_value = dt_plot_time_value.AddMinutes(5);
            dtpPlot.Value = dt_plot_time_value;
        }
        /// <summary>
        /// Same as bt_Go5Min_Click, but with a 30-minute (1800-second) step, applied to both the
        /// axes and the picker time.
        /// </summary>
        private void btGo30Min_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < plots_All.Count(); i++)
            {
                ((Solvonex.Classes.PlotAxis)plots_All[i].XAxes[0]).Tracking.Enabled = false;
                Scale_Min_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Min;
                Scale_Max_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Max;

                ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).SetMinMax(Scale_Min_x + Scale_Sec * 1800, Scale_Max_x + Scale_Sec * 1800);
            }
            btStartAllPlot.Enabled = true;

            dt_plot_time_value = dt_plot_time_value.AddMinutes(30);
            dtpPlot.Value = dt_plot_time_value;
        }
        /// <summary>
        /// Pans every time window left by five minutes. The negative AddMinutes moves
        /// dt_plot_time_value and dtpPlot back by the same amount.
        /// </summary>
        private void btBack5Min_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < plots_All.Count(); i++)
            {
                ((Solvonex.Classes.PlotAxis)plots_All[i].XAxes[0]).Tracking.Enabled = false;
                Scale_Min_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Min;
                Scale_Max_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Max;

                ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).SetMinMax(Scale_Min_x - Scale_Sec * 300, Scale_Max_x - Scale_Sec * 300);
            }
            btStartAllPlot.Enabled = true;

            dt_plot_time_value = dt_plot_time_value.AddMinutes(-5);
            dtpPlot.Value = dt_plot_time_value;
        }
        /// <summary>
        /// Pans every time window left by thirty minutes and moves the stored plot time and the
        /// picker back to match.
        /// </summary>
        private void btBack30Min_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < plots_All.Count(); i++)
            {
                ((Solvonex.Classes.PlotAxis)plots_All[i].XAxes[0]).Tracking.Enabled = false;
                Scale_Min_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Min;
                Scale_Max_x = ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).Max;

                ((ScaleRange)plots_All[i].XAxes[0].ScaleRange).SetMinMax(Scale_Min_x - Scale_Sec * 1800, Scale_Max_x - Scale_Sec * 1800);
            }
            btStartAllPlot.Enabled = true;

            dt_plot_time_value = dt_plot_time_value.AddMinutes(-30);
            dtpPlot.Value = dt_plot_time_value;
        }








        #region plot_checkbox


        /// <summary>
        /// Applies the header check box to column 1 of every row in all four trend grids and to
        /// trace visibility on the plots.
        /// </summary>
        private void cbHeader_CheckedChanged(object sender, EventArgs e)
        {
            panel_Plot_left.Focus();    //for Cell select (remove)

            // The state is read from the check box found inside dgvTrendList, not from sender.
            // Controls.Find searches child controls recursively and returns an array, so indexing
            // [0] throws IndexOutOfRangeException if no control named cbHeader exists.
            bool sender_Checked = ((CheckBox)dgvTrendList.Controls.Find("cbHeader", true)[0]).Checked;

            foreach (DataGridViewRow dgvr in dgvTrendList.Rows) //Left
            {
                // Column 1 holds each row's check state. Writing the header state here ticks or
                // clears all rows at once.
                dgvr.Cells[1].Value = sender_Checked;
            }

            foreach (DataGridViewRow dgvr in dgvTrendList2.Rows) //middle
            {
                dgvr.Cells[1].Value = sender_Checked;
            }
            foreach (DataGridViewRow dgvr in dgvTrendList3.Rows)//Right
            {
                dgvr.Cells[1].Value = sender_Checked;
            }
            foreach (DataGridViewRow dgvr in dgvTrendList4.Rows)//Right
            {
                dgvr.Cells[1].Value = sender_Checked;
            }

            // The loop bound is dgvTrendList's row count, so trace index i on each of the sixteen
            // plots follows row i of the left grid. Each plot needs at least that many traces, or
            // the index fails. Rows of the other three grids add no further trace indices here.
            for (int i = 0; i < dgvTrendList.Rows.Count; i++)
            {

                ((Solvonex.Classes.PlotObject)plot_co2.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_T.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_H.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_co.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_pm25.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_H2S.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_TVOC.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_O2.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_NH3.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_HCHO.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_WindSpeed.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_WindDirection.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_AirPressure.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_PreInt.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_Illuminance.Channels.Trace[i]).Visible = sender_Checked;
                ((Solvonex.Classes.PlotObject)plot_AccumPreci.Channels.Trace[i]).Visible = sender_Checked;
            }
        }











        #endregion

        private void dgvTrendList_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Whenever a cell in column 4 changes state, it is deselected right away, so cells in that
        /// column never stay selected.
        /// </summary>
        private void dgvTrendList_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            if (e.Cell.ColumnIndex == 4) e.Cell.Selected = false;
        }

        
    }
}
