/*
 * Lays out the main window again whenever it is resized, restores it from the tray icon, and shuts
 * the application down when it closes. On resize, the device textboards are arranged in a grid of
 * fixed-width columns inside a scrolling panel. The plot toolbar buttons are placed around the
 * toolbar's centre, and the connected-device labels follow the right edge. The plots and trend
 * grids selected in plot_check are stacked vertically. Closing either asks the user to confirm, or
 * skips the question once bDemoEnd is set. It then disconnects dbw, stops the worker threads,
 * closes the log and calls Application.Exit, and FormClosed clears up any threads that are still
 * alive.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using MySql.Data.MySqlClient;
using System.Timers;
using System.Speech;
using System.Net.Mail;
using System.Runtime.CompilerServices;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        #region FormEvents

        /// <summary>
        /// Resize handler with three parts, run in order: the textboard grid (only when devices
        /// exist), the fixed toolbar and label positions, then the plot and trend-grid stacking
        /// driven by plot_set_count and plot_check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_Resize(object sender, EventArgs e)
        {

            // lstMyTextboards is indexed from 0 to device_cout - 1, so it must hold at least that
            // many boards; with no devices the whole grid step and the scroll handling are
            // skipped.
            int device_cout = project.GetDeviceNum();
            if (device_cout > 0)
            {
                // Scrolling is reset to the origin and AutoScroll turned off before any Location
                // is set. Child locations in a scrolled WinForms panel are relative to the visible
                // area, so this makes the positions below absolute instead of shifted by the
                // current scroll offset.
                panel_Textboard3.VerticalScroll.Value = 0;
                panel_Textboard3.HorizontalScroll.Value = 0;
                panel_Textboard3.AutoScroll = false;
                int x = 0;
                int y = 0;
                // i_tra_pos stays 0 while the first row is being filled. At the first wrap it
                // becomes the number of boards per row, and from then on each board's column is
                // the same as the board i_tra_pos places before it.
                int i_tra_pos = 0;
                int real_ypos;
                for (int i = 0; i < device_cout; i++)
                {
                  
                    real_ypos = 0;
                    // Boards in the first row sit at y = 0; later boards get their y from the
                    // heights of the boards above them in the same column.
                    if (i_tra_pos == 0)
                        lstMyTextboards[i].Location = new Point(x, y);
                    else
                    {
                        // Walks up the column in steps of one row, adding each board's height plus
                        // a 3-pixel gap. With 3 boards per row and board heights of 200, board 7
                        // sums boards 4 and 1, giving y = 203 + 203 = 406.
                        for (int j = i - i_tra_pos; j >= 0; j -= i_tra_pos)
                        {
                            real_ypos += lstMyTextboards[j].Height + 3;
                        }
                        lstMyTextboards[i].Location = new Point(x, real_ypos);
                    }
                    // Columns are 585 pixels apart, and a further board fits only if a whole
                    // second column width (1170) still fits. With a panel width of 1800, x takes
                    // the values 0, 585 and 1170, and then wraps, because 1170 + 1170 > 1800. That
                    // makes i_tra_pos = 3. The width is read from panel_Textboard while the boards
                    // are scrolled by panel_Textboard3.
                    if (x + 1170> this.panel_Textboard.Width)
                    {                       
                        x = 0;
                        if (i_tra_pos == 0)
                            i_tra_pos = i + 1;                     
                    }
                    else
                        x = x + 585;
                }
                // AutoScroll is switched back on once every board is placed, so the scroll range
                // is worked out from the new layout. The saved scroll offsets are then restored,
                // clamped to the new Maximum in case the content has shrunk.
                panel_Textboard3.AutoScroll = true;
                panel_Textboard3.VerticalScroll.Value = Math.Min(TextboardVerticalScrollIndex, panel_Textboard3.VerticalScroll.Maximum);
                panel_Textboard3.HorizontalScroll.Value = Math.Min(TextboardHorizontalOffset, panel_Textboard3.HorizontalScroll.Maximum);
            }

            // The toolbar controls are placed at fixed offsets from the toolbar's horizontal
            // centre. With a toolbar width of 800 (centre 400), btStartAllPlot goes at x = 210,
            // dtpPlot at x = 320 and btTimeZoomIn at x = 633.
            splitContainer_Devices.SplitterDistance = 25;
            btStartAllPlot.Location = new Point(panel_plot_toolbar.Width / 2 - 190, 0);
            btBack30Min.Location = new Point(panel_plot_toolbar.Width / 2 - 155, 0);
            btBack5Min.Location = new Point(panel_plot_toolbar.Width / 2 - 115, 0);
            dtpPlot.Location = new Point(panel_plot_toolbar.Width / 2 - 80, 1);
            bt_Go5Min.Location = new Point(panel_plot_toolbar.Width / 2 + 86, 0);
            btGo30Min.Location = new Point(panel_plot_toolbar.Width / 2 + 121, 0);
            btTimeZoomOut.Location = new Point(panel_plot_toolbar.Width / 2 + 161, 0);
            lbPlotTimeLabel.Location = new Point(panel_plot_toolbar.Width / 2 + 191, 5);
            btTimeZoomIn.Location = new Point(panel_plot_toolbar.Width / 2 + 233, 0);
            // Above a form width of 1200 the two labels keep a fixed distance from the right edge.
            // Otherwise they use the positions they would have at width 1200 (1200 - 274 = 926,
            // 1200 - 94 = 1106), so they never move further left.
            if (this.Size.Width > 1200)
            {
                labDevicesConnected_Text.Location = new Point(this.Size.Width - 274, labDevicesConnected_Text.Location.Y);
                labDeviceConnected.Location = new Point(this.Size.Width - 94, labDeviceConnected.Location.Y);
            }
            else
            {
                labDevicesConnected_Text.Location = new Point(926, labDevicesConnected_Text.Location.Y);
                labDeviceConnected.Location = new Point(1106, labDeviceConnected.Location.Y);
            }           
            // With no plot selected, the temperature plot fills the area by default and control
            // slot 0 is set up with height 1.
            if (plot_set_count == 0)
            {
                plot_T.Dock=DockStyle.Fill;
                plot_T.BringToFront();
                chane_btplotcontrols(0, 1);
            }            
            else
            {
                // Each selected plot gets an equal share of the available height. The left panel
                // minus its top strip is shared by the trend grids, and the right panel minus the
                // toolbar is shared by the plots. For example, a right panel height of 640 with a
                // 40-pixel toolbar and 3 plots gives 200 each.
                double flotplot_height = Convert.ToDouble((panel_Plot_left.Height - panel_plot_left_top.Height)) / plot_set_count;
                // Convert.ToInt16 rounds to the nearest whole number, with halves going to the
                // even neighbour, and it throws OverflowException for values above 32767.
                int intflotplot_height = Convert.ToInt16(flotplot_height);
                double flotdtgv_height = Convert.ToDouble(panel_plot_right.Height - panel_plot_toolbar.Height) / plot_set_count;
                int intdtgv_wihth = panel_plot_right.Width;
                int intdtgv_height = Convert.ToInt16(flotdtgv_height);
                int i_count = 0;
                // plot_check holds the measurement name in row 0 and a "1" flag in row 1 for each
                // column. Selected plots are stacked in column order, and i_count counts them so
                // far.
                for (int i = 0; i < plot_check.GetLength(1); i++)
                {
                   
                    // Only flagged columns are laid out. Unflagged plots keep their old size and
                    // location but are left behind the ones brought to the front here.
                    if (plot_check[1, i] == "1")
                    {
                        switch (plot_check[0, i])
                        {
                            case "Temperature":
                                
                                plot_T.Size = new Size(intdtgv_wihth, intdtgv_height);
                                // A single selected plot is docked to fill the panel; with more
                                // than one, docking is cleared so the explicit Size and Location
                                // below take effect.
                                if (plot_set_count == 1)
                                     plot_T.Dock=DockStyle.Fill;
                                else
                                    plot_T.Dock= DockStyle.None;
                                // Each plot is placed directly under the one before it. With
                                // 200-pixel slots, the first, second and third selected plots
                                // start at y = 0, 200 and 400.
                                plot_T.Location=new Point(0, i_count * intdtgv_height);
                                plot_T.BringToFront();                              
                                // dgv_for_plot records which table name belongs to each stacking
                                // slot, in the same order as the plots. It needs at least as many
                                // entries as there are flagged columns.
                                dgv_for_plot[i_count] = "dt_T";
                                i_count++;
                                break;
                            case "Humdity":
                                plot_H.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_H.Dock=DockStyle.Fill;
                                else
                                    plot_H.Dock=DockStyle.None;
                                plot_H.Location=new Point(0, i_count * intdtgv_height);
                                plot_H.BringToFront();
                                
                                dgv_for_plot[i_count] = "dt_H";
                                i_count++;
                                break;
                            case "CO2":
                                plot_co.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_co.Dock=DockStyle.Fill;
                                else
                                    plot_co.Dock=DockStyle.None;
                                plot_co.Location=new Point(0, i_count * intdtgv_height);
                                plot_co.BringToFront();
                               
                                dgv_for_plot[i_count] = "dt_CO";
                                i_count++;
                                break;
                            case "CO":
                                plot_co2.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_co2.Dock=DockStyle.Fill;
                                else
                                    plot_co2.Dock=DockStyle.None;
                                plot_co2.Location=new Point(0, i_count * intdtgv_height);
                                plot_co2.BringToFront();
                                
                                dgv_for_plot[i_count] = "dt_CO2";
                                i_count++;
                                break;
                            case "PM2.5":
                                plot_pm25.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_pm25.Dock=DockStyle.Fill;
                                else
                                    plot_pm25.Dock=DockStyle.None;
                                plot_pm25.Location=new Point(0, i_count * intdtgv_height);
                                plot_pm25.BringToFront();
                                
                                dgv_for_plot[i_count] = "dt_PM25";
                                i_count++;
                                break;
                            case "H2S":
                                plot_H2S.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_H2S.Dock=DockStyle.Fill;
                                else
                                    plot_H2S.Dock=DockStyle.None;
                                plot_H2S.Location=new Point(0, i_count * intdtgv_height);
                                plot_H2S.BringToFront();
                                
                                dgv_for_plot[i_count] = "dt_H2S";
                                i_count++;
                                break;
                            case "TVOC":
                                plot_TVOC.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_TVOC.Dock=DockStyle.Fill;
                                else
                                    plot_TVOC.Dock=DockStyle.None;
                                plot_TVOC.Location=new Point(0, i_count * intdtgv_height);
                                plot_TVOC.BringToFront();
                                
                                dgv_for_plot[i_count] = "dt_TVOC";
                                i_count++;
                                break;
                            case "O2":
                                plot_O2.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_O2.Dock=DockStyle.Fill;
                                else
                                    plot_O2.Dock=DockStyle.None;
                                plot_O2.Location=new Point(0, i_count * intdtgv_height);
                                plot_O2.BringToFront();
                                
                                dgv_for_plot[i_count] = "dt_O";
                                i_count++;
                                break;
                            case "NH3":
                                plot_NH3.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_NH3.Dock=DockStyle.Fill;
                                else
                                    plot_NH3.Dock=DockStyle.None;
                                plot_NH3.Location=new Point(0, i_count * intdtgv_height);
                                plot_NH3.BringToFront();
                               
                                dgv_for_plot[i_count] = "dt_NH3";
                                i_count++;
                                break;
                            case "HCHO":
                                plot_HCHO.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_HCHO.Dock=DockStyle.Fill;
                                else
                                    plot_HCHO.Dock=DockStyle.None;
                                plot_HCHO.Location=new Point(0, i_count * intdtgv_height);
                                plot_HCHO.BringToFront();
                               
                                dgv_for_plot[i_count] = "dt_fA";
                                i_count++;
                                break;
                            case "Wind Speed":
                                plot_WindSpeed.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_WindSpeed.Dock=DockStyle.Fill;
                                else
                                    plot_WindSpeed.Dock=DockStyle.None;
                                plot_WindSpeed.Location=new Point(0, i_count * intdtgv_height);
                                plot_WindSpeed.BringToFront();
                               
                                dgv_for_plot[i_count] = "dt_WS";
                                i_count++;
                                break;
                            case "Wind Direction":
                                plot_WindDirection.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_WindDirection.Dock=DockStyle.Fill;
                                else
                                    plot_WindDirection.Dock=DockStyle.None;
                                plot_WindDirection.Location=new Point(0, i_count * intdtgv_height);
                                plot_WindDirection.BringToFront();
                                
                                dgv_for_plot[i_count] = "dt_WD";
                                i_count++;
                                break;
                            case "Air Pressure":
                                plot_AirPressure.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_AirPressure.Dock=DockStyle.Fill;
                                else
                                    plot_AirPressure.Dock=DockStyle.None;
                                plot_AirPressure.Location=new Point(0, i_count * intdtgv_height);
                                plot_AirPressure.BringToFront();
                                
                                dgv_for_plot[i_count] = "dt_AP";
                                i_count++;
                                break;
                            case "Precipitation Intensity":
                                plot_PreInt.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_PreInt.Dock=DockStyle.Fill;
                                else
                                    plot_PreInt.Dock=DockStyle.None;
                                plot_PreInt.Location=new Point(0, i_count * intdtgv_height);
                                plot_PreInt.BringToFront();
                               
                                dgv_for_plot[i_count] = "dt_PI";
                                i_count++;
                                break;
                            case "AccPrecipitation":
                                plot_AccumPreci.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_AccumPreci.Dock=DockStyle.Fill;
                                else
                                    plot_AccumPreci.Dock=DockStyle.None;
                                plot_AccumPreci.Location=new Point(0, i_count * intdtgv_height);
                                plot_AccumPreci.BringToFront();
                               
                                dgv_for_plot[i_count] = "dt_AC";
                                i_count++;
                                break;
                            case "Illuminance":
                                plot_Illuminance.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_Illuminance.Dock=DockStyle.Fill;
                                else
                                    plot_Illuminance.Dock=DockStyle.None;                             
                                plot_Illuminance.Location=new Point(0, i_count * intdtgv_height);
                                plot_Illuminance.BringToFront();

                                dgv_for_plot[i_count] = "dt_E";
                                i_count++;
                                break;
                            case "Sea Level Air Pressure":
                                plot_Sealevel.Size=new Size(intdtgv_wihth, intdtgv_height);
                                if (plot_set_count == 1)
                                    plot_Sealevel.Dock=DockStyle.Fill;
                                else
                                    plot_Sealevel.Dock=DockStyle.None;
                                plot_Sealevel.Location=new Point(0, i_count * intdtgv_height);
                                plot_Sealevel.BringToFront();

                                dgv_for_plot[i_count] = "dt_SA";
                                i_count++;
                                break;
                        }
                    }
                }
                // Trend grids are laid out only for 1 to 4 selected plots. Any other count leaves
                // them as they were and does not call chane_btplotcontrols.
                switch (plot_set_count)
                {
                    // With one plot, the first trend grid fills its area and only control slot 0
                    // is set up.
                    case 1:
                        dgvTrendList.Dock= DockStyle.Fill;
                        dgvTrendList.BringToFront();
                        this.chane_btplotcontrols(0, intdtgv_height);
                        break;
                    // Each grid is as wide as the left panel and intflotplot_height tall. They are
                    // stacked under panel_plot_left_top at multiples of that height.
                    // chane_btplotcontrols is then called once for each slot index with the plot
                    // height.
                    case 2:
                        dgvTrendList.Dock= DockStyle.None;
                        dgvTrendList.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList.Location=new Point(0, panel_plot_left_top.Height);
                        dgvTrendList.BringToFront();
                        dgvTrendList2.Dock= DockStyle.None;
                        dgvTrendList2.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList2.Location=new Point(0, panel_plot_left_top.Height + intflotplot_height);
                        dgvTrendList2.BringToFront();
                        this.chane_btplotcontrols(0, intdtgv_height);
                        this.chane_btplotcontrols(1, intdtgv_height);
                        break;
                    case 3:
                        dgvTrendList.Dock= DockStyle.None;
                        dgvTrendList.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList.Location=new Point(0, panel_plot_left_top.Height);
                        dgvTrendList.BringToFront();
                        dgvTrendList2.Dock= DockStyle.None;
                        dgvTrendList2.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList2.Location=new Point(0, panel_plot_left_top.Height + intflotplot_height);
                        dgvTrendList2.BringToFront();
                        dgvTrendList3.Dock= DockStyle.None;
                        dgvTrendList3.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList3.Location=new Point(0, panel_plot_left_top.Height + (intflotplot_height * 2));
                        dgvTrendList3.BringToFront();
                        this.chane_btplotcontrols(0, intdtgv_height);
                        this.chane_btplotcontrols(1, intdtgv_height);
                        this.chane_btplotcontrols(2, intdtgv_height);
                        break;
                    case 4:
                        dgvTrendList.Dock= DockStyle.None;
                        dgvTrendList.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList.Location=new Point(0, panel_plot_left_top.Height);
                        dgvTrendList.BringToFront();

                        dgvTrendList2.Dock= DockStyle.None;
                        dgvTrendList2.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList2.Location=new Point(0, panel_plot_left_top.Height + intflotplot_height);
                        dgvTrendList2.BringToFront();

                        dgvTrendList3.Dock= DockStyle.None;
                        dgvTrendList3.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList3.Location=new Point(0, panel_plot_left_top.Height + (intflotplot_height * 2));
                        dgvTrendList3.BringToFront();

                        dgvTrendList4.Dock= DockStyle.None;
                        dgvTrendList4.Size=new Size(panel_Plot_left.Width, intflotplot_height);
                        dgvTrendList4.Location=new Point(0, panel_plot_left_top.Height + (intflotplot_height * 3));
                        dgvTrendList4.BringToFront();

                        this.chane_btplotcontrols(0, intdtgv_height);
                        this.chane_btplotcontrols(1, intdtgv_height);
                        this.chane_btplotcontrols(2, intdtgv_height);
                        this.chane_btplotcontrols(3, intdtgv_height);
                        break;
                }
            }
        }
        /// <summary>
        /// Brings the form back from the tray or from a minimized state: Show makes it visible
        /// again, and setting WindowState to Normal restores its size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        /// <summary>
        /// Runs the shutdown sequence while the form is closing. In normal use it asks the user
        /// first; once bDemoEnd is set it shuts down without asking. Both paths set bExit before
        /// calling Application.Exit. That call raises FormClosing again, and with bExit set the
        /// second call skips both branches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Normal close: the user confirms through a Yes/No box whose text comes from
            // Language.GetValue; answering No sets e.Cancel, which keeps the form open.
            if (!bExit && !bDemoEnd)
            {
                if (DialogResult.Yes == MessageBox.Show(Language.GetValue("是否要退出程序？", "Exit application?"), "", MessageBoxButtons.YesNo))
                {
                    // The database connection is closed before the threads are stopped.
                    // bThreadAbort is set so that any loop checking the flag can stop on its own.
                    dbw.Disconnect();
                    bThreadAbort = true;
                    if (threadScan != null)
                    {
                        // Thread.Abort is repeated, with a 100 ms pause, until the scan thread
                        // reports it is no longer alive. Exceptions from Abort are swallowed so
                        // the loop keeps trying.
                        while (threadScan.IsAlive)
                        {
                            try
                            {
                                bThreadAbort = true;
                                threadScan.Abort();                                
                                Thread.Sleep(100);
                            }
                            catch (Exception) { }
                        }
                    }
                    if (threadScaniKAN != null)
                    {
                        // This thread is aborted in a tight loop with no pause and no exception
                        // handling, unlike the scan thread above.
                        while (threadScaniKAN.IsAlive)                                                    
                            threadScaniKAN.Abort();                      
                    }
                    if (ThreadWarningCheck != null)
                    {
                        while (ThreadWarningCheck.IsAlive)
                        {
                            try
                            {                              
                                ThreadWarningCheck.Abort();                                
                            }
                            catch (Exception) { }
                        }
                    }
                    // bExit must be true before Application.Exit so the FormClosing call that the
                    // exit causes does not show the confirmation again.
                    bExit = true;
                    log.Close();//log檔關閉
                    Application.Exit();
                }
                else e.Cancel = true;
            }

            // Shutdown when bDemoEnd is set: no question is asked. The scan thread is aborted in
            // the same way as above, but the other two threads are waited on with Join rather than
            // aborted.
            if (!bExit && bDemoEnd)
            {
               dbw.Disconnect();
                bThreadAbort = true;
                if (threadScan != null)
                {
                    while (threadScan.IsAlive)
                    {
                        try
                        {
                            bThreadAbort = true;
                            threadScan.Abort();
             
                            Thread.Sleep(100);
                        }
                        catch (Exception) { }
                    }
                }
                if (threadScaniKAN != null)
                {
                    // Join blocks the UI thread until the thread ends, so closing waits here for
                    // as long as that thread keeps running.
                    while (threadScaniKAN.IsAlive)
                        threadScaniKAN.Join();
                }
                if (ThreadWarningCheck != null)
                {
                    while (ThreadWarningCheck.IsAlive)
                        ThreadWarningCheck.Join();
                }
                bExit = true;
                log.Close();//log檔關閉
                Application.Exit();

            }
        }
        /// <summary>
        /// Final cleanup after the form has closed. It aborts any of the four worker threads that
        /// are still alive, including threadStartLog, which FormClosing does not touch. It then
        /// disconnects the database, closes the log and removes the tray icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (threadScan != null)            
            {
                // Abort is called again and again until IsAlive turns false; threads that
                // FormClosing already ended skip their loops.
                while (threadScan.IsAlive)                
                        threadScan.Abort();
                
            }
            if (threadScaniKAN != null)
            {
                while (threadScaniKAN.IsAlive)                                    
                        threadScaniKAN.Abort();                   
            }
            if (ThreadWarningCheck != null)
            {
                while (ThreadWarningCheck.IsAlive)                
                        ThreadWarningCheck.Abort();                  
            }
            if (threadStartLog != null)
            {
                while (threadStartLog.IsAlive)                
                       threadStartLog.Abort();                  
            }
            // Errors from the database wrapper and from disposing the tray icon are swallowed so
            // the rest of the cleanup still runs.
            try
            {
                dbw.Disconnect();
            }catch(Exception){}
            // log is checked for null here, unlike in FormClosing, because this handler can run
            // without either FormClosing branch having run.
            if(log!=null)
                log.Close();//log檔關閉
            try
            {
                // Disposing the NotifyIcon takes it out of the system tray now, rather than
                // leaving it there after the process ends.
                notifyIcon1.Dispose();
            }catch(Exception){}
        }    
        #endregion
    }
}
