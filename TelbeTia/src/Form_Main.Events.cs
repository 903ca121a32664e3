/*
 * Handles the main form's trend-plot events. A click in the checkbox column of any of four grids
 * flips that row's check and shows or hides the matching trace on one plot. Radio-button clicks
 * raise one plot above the others. The click handler finds the grid by its Name, then calls
 * SetPlotFromDgv, which maps the grid to a slot in dgv_for_plot; the quantity label in that slot
 * selects the plot. The grid row index is used directly as the trace index, so grid rows and plot
 * traces must be kept in the same order.
 */
using Solvonex.Classes;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// dgv 里勾选后在绘图区域显示相应的曲线
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void dgvTrendList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is found by reading its Name property through reflection, so the sender
            // must have a public Name property. This lookup runs before any try block, so a
            // failure here is not swallowed.
            switch (sender.GetType().GetProperty("Name").GetValue(sender, null).ToString())
            {
                // Handles the first grid; the other three cases repeat this logic for their own
                // grid.
                case "dgvTrendList":/// 第一个 dgv
                    try
                    {
                        // Only column 1, the checkbox column, acts. This break sits inside the try
                        // but still leaves the switch case. A header click has RowIndex -1, so the
                        // Rows lookup below throws and the empty catch discards it.
                        if (e.ColumnIndex != 1)
                            break;
                        // Convert.ToBoolean returns false for a null cell value, so a row never
                        // set counts as unchecked and its first click shows the trace. Example:
                        // the cell holds true, so the trace is hidden and the cell is set to
                        // false.
                        if (Convert.ToBoolean(dgvTrendList.Rows[e.RowIndex].Cells[1].Value) == true)
                        {
                            // The plot is changed before the cell is written. If SetPlotFromDgv
                            // throws, for instance when the row has no matching trace, the catch
                            // skips the write and the checkbox keeps its old state.
                            SetPlotFromDgv("dgvTrendList", false, e.RowIndex);
                            dgvTrendList.Rows[e.RowIndex].Cells[1].Value = false;
                        }
                        else
                        {
                            SetPlotFromDgv("dgvTrendList", true, e.RowIndex);
                            dgvTrendList.Rows[e.RowIndex].Cells[1].Value = true;
                        }
                    }
                    catch (Exception) { }
                    break;

                // Same toggle for the second grid, using slot 1 of dgv_for_plot.
                case "dgvTrendList2":///// 第二个 dgv
                    try
                    {
                        if (e.ColumnIndex != 1)
                            break;
                        if (Convert.ToBoolean(dgvTrendList2.Rows[e.RowIndex].Cells[1].Value) == true)
                        {
                            SetPlotFromDgv("dgvTrendList2", false, e.RowIndex);
                            dgvTrendList2.Rows[e.RowIndex].Cells[1].Value = false;
                        }
                        else
                        {
                            SetPlotFromDgv("dgvTrendList2", true, e.RowIndex);
                            dgvTrendList2.Rows[e.RowIndex].Cells[1].Value = true;
                        }
                    }
                    catch (Exception) { }
                    break;

                // Same toggle for the third grid, using slot 2 of dgv_for_plot.
                case "dgvTrendList3":/// 第三个 dgv
                    try
                    {
                        if (e.ColumnIndex != 1)
                            break;
                        if (Convert.ToBoolean(dgvTrendList3.Rows[e.RowIndex].Cells[1].Value) == true)
                        {
                            SetPlotFromDgv("dgvTrendList3", false, e.RowIndex);
                            dgvTrendList3.Rows[e.RowIndex].Cells[1].Value = false;
                        }
                        else
                        {
                            SetPlotFromDgv("dgvTrendList3", true, e.RowIndex);
                            dgvTrendList3.Rows[e.RowIndex].Cells[1].Value = true;
                        }
                    }
                    catch (Exception) { }
                    break;

                // Same toggle for the fourth grid, using slot 3 of dgv_for_plot.
                case "dgvTrendList4":/// 第四个 dgv 
                    try
                    {
                        if (e.ColumnIndex != 1)
                            break;
                        if (Convert.ToBoolean(dgvTrendList4.Rows[e.RowIndex].Cells[1].Value) == true)
                        {
                            SetPlotFromDgv("dgvTrendList4", false, e.RowIndex);
                            dgvTrendList4.Rows[e.RowIndex].Cells[1].Value = false;
                        }
                        else
                        {
                            SetPlotFromDgv("dgvTrendList4", true, e.RowIndex);
                            dgvTrendList4.Rows[e.RowIndex].Cells[1].Value = true;
                        }
                    }
                    catch (Exception) { }
                    break;

                default:
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void dgvTrendList_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Sets the Visible flag of trace number index on whichever plot the grid's assigned
        /// quantity selects; SetBool true shows it and false hides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetPlotFromDgv(String dgvName, bool SetBool, int index)
        {

            // Starts at 0, so a grid name that matches no case falls back to slot 0, the first
            // grid's quantity.
            int not = 0;
            switch (dgvName)
            {
                case "dgvTrendList":
                    not = 0;
                    break;
                case "dgvTrendList2":
                    not = 1;
                    break;
                case "dgvTrendList3":
                    not = 2;
                    break;
                case "dgvTrendList4":
                    not = 3;
                    break;
                default:
                    break;
            }
            // dgv_for_plot holds a quantity label for each grid, and the label must match a case
            // string exactly, including units and spacing. Example: "dgvTrendList3" gives slot 2;
            // if that slot holds "湿度(%)", trace index of plot_H is changed.
            switch (dgv_for_plot[not])
            {
                // Each case casts the trace entry to PlotObject before setting Visible, so every
                // entry in Trace must be a PlotObject or the cast throws.
                case "温度(°C)":
                    ((PlotObject)plot_T.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "湿度(%)":
                    ((PlotObject)plot_H.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "一氧化碳(CO)(mg/m3)":
                    ((PlotObject)plot_co.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "二氧化碳(CO2)(mg/m3)":
                    ((PlotObject)plot_co2.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "硫化氢(H2S)(mg/m3)":
                    ((PlotObject)plot_H2S.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "PM 2.5(us/m3)":
                    ((PlotObject)plot_pm25.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "TVOC(mg/m3)":
                    ((PlotObject)plot_TVOC.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "氧气(O2)(Vol.%)":
                    ((PlotObject)plot_O2.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "NH3(mg/m3)":
                    ((PlotObject)plot_NH3.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "甲醛(HCHO)(mg/m3)":
                    ((PlotObject)plot_HCHO.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "风速(m/s)":
                    ((PlotObject)plot_WindSpeed.Channels.Trace[index]).Visible = SetBool;
                    break;
                case  "风向(°)":
                    ((PlotObject)plot_WindDirection.Channels.Trace[index]).Visible = SetBool;
                    break;
                case  "气压(KPa)":
                    ((PlotObject)plot_AirPressure.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "降雨量(mm)":
                    ((PlotObject)plot_PreInt.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "累计降雨量(mm)":
                    ((PlotObject)plot_AccumPreci.Channels.Trace[index]).Visible = SetBool;
                    break;
                case  "照度(lx)":
                    ((PlotObject)plot_Illuminance.Channels.Trace[index]).Visible = SetBool;
                    break;
                case "海平面气压(Kpa)":
                    ((PlotObject)plot_Sealevel.Channels.Trace[index]).Visible = SetBool;
                    break;
                // An unmatched label changes nothing, and the caller still flips the checkbox.
                default:
                    break;
            }
        }


        /// <summary>
        /// Each radio handler calls BringToFront on one plot, which puts it on top of its parent's
        /// other controls; where plots overlap, that one is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotCO2_Click(object sender, EventArgs e)
        {
            // Raising a plot leaves its trace Visible flags unchanged, so traces hidden from the
            // grids stay hidden.
            plot_co2.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotT_Click(object sender, EventArgs e)
        {
            plot_T.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotWindDirection_Click(object sender, EventArgs e)
        {
            plot_WindDirection.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotNH3_Click(object sender, EventArgs e)
        {
            plot_NH3.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotIlluminance_Click(object sender, EventArgs e)
        {
            plot_Illuminance.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotWindSpeed_Click(object sender, EventArgs e)
        {
            plot_WindSpeed.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotAirPressure_Click(object sender, EventArgs e)
        {
            plot_AirPressure.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotPreInt_Click(object sender, EventArgs e)
        {
            plot_PreInt.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotH2S_Click(object sender, EventArgs e)
        {
            plot_H2S.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotCO_Click(object sender, EventArgs e)
        {
            // Raises plot_co, the same control the carbon monoxide label selects in
            // SetPlotFromDgv.
            plot_co.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotH_Click(object sender, EventArgs e)
        {
            plot_H.BringToFront();
        }

        /// <summary>
        /// Raises plot_pm25, which the "PM 2.5(us/m3)" label selects above, so its grid checkboxes
        /// still match what is drawn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotPM25_Click(object sender, EventArgs e)
        {
            plot_pm25.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotTVOC_Click(object sender, EventArgs e)
        {
            plot_TVOC.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void rbPlotO2_Click(object sender, EventArgs e)
        {
            // Raises the oxygen plot, the last of the plots these radio handlers switch between.
            plot_O2.BringToFront();
        }
    }
}
