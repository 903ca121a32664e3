/*
 * Switches the dialog among many trend plots. All the plots are docked to fill the same panel
 * beneath the alarm legend, so only the frontmost one is visible. Every radio button's
 * CheckedChanged handler brings its own plot to the front and points the single shared toolbar at
 * it, so zoom, pan, cursor and print act on the chart the user sees. Load does the same for
 * whichever button is checked when the form first shows, and falls back to the CO2 plot. On
 * closing the plots are disposed one by one; once closed, the form disposes itself and forces a
 * garbage collection.
 */
using System;
using System.Collections;                        // ArrayList 所在的名字空间
using System.Drawing;                            // Point 和 Size 所在的名字空间
using System.Windows.Forms;                      // Form 所在的名字空间


namespace TelbeTia
{
    public partial class frmQueryTrend : Form
    {
        /// <summary>
        /// Guard.Initialize is called ahead of InitializeComponent, so it has already run by the
        /// time the controls, their event handlers and the toolbar binding are created.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmQueryTrend()
        {
            ProtectionRuntime.Guard.Initialize();
            InitializeComponent();
        }


        /// <summary>
        /// CO2 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotCO2_CheckedChanged(object sender, EventArgs e)
        {
            // The same three steps repeat in every handler below: show the wait cursor, raise this
            // plot above its siblings in Panel2, and rebind the toolbar. Checked is never tested,
            // so the handler also runs when its button is being unchecked.
            this.Cursor = Cursors.WaitCursor;
            // All plots use DockStyle.Fill in splitContainer1.Panel2, so z-order alone decides
            // which one covers the area under the legend. Without this call the toolbar could end
            // up bound to a plot that is hidden.
            plot_co2.BringToFront();
            // The toolbar drives one Plot at a time, and reassigning it moves all its commands,
            // such as AutoScaleY, zoom and print, to this chart.
            plotToolBarStandardMain.Plot = plot_co2;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// CO - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotCO_CheckedChanged(object sender, EventArgs e)
        {
            // A switch from one button to another raises CheckedChanged on both, so two of these
            // handlers run. The plot left visible and bound is the one whose handler ran last.
            this.Cursor = Cursors.WaitCursor;
            // rbPlotCO starts disabled, so this runs only after other code enables or checks it,
            // which the public radio fields allow.
            plot_co.BringToFront();
            plotToolBarStandardMain.Plot = plot_co;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// T - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotT_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // rbPlotT is one of only three buttons enabled at design time, together with rbPlotCO2
            // and rbPlotH, so the user can click it directly.
            plot_T.BringToFront();
            plotToolBarStandardMain.Plot = plot_T;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// H - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotH_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_H.BringToFront();
            plotToolBarStandardMain.Plot = plot_H;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// PM2.5 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotPM25_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The steps are the same as for CO2. plot_PM25 keeps the default Y span, because in
            // the designer only the CO2 and temperature plots set one, 1500 and 50.
            plot_PM25.BringToFront();
            plotToolBarStandardMain.Plot = plot_PM25;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// H2S - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotH2S_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_H2S.BringToFront();
            plotToolBarStandardMain.Plot = plot_H2S;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// TVOC - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotTVOC_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_TVOC.BringToFront();
            plotToolBarStandardMain.Plot = plot_TVOC;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// O2 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotO2_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_O2.BringToFront();
            plotToolBarStandardMain.Plot = plot_O2;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// NH3 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotNH3_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_NH3.BringToFront();
            plotToolBarStandardMain.Plot = plot_NH3;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 风速 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotWindSpeed_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_WindSpeed.BringToFront();
            plotToolBarStandardMain.Plot = plot_WindSpeed;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 风向 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotWindDirection_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_WindDirection.BringToFront();
            plotToolBarStandardMain.Plot = plot_WindDirection;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 气压 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotAirPressure_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_AirPressure.BringToFront();
            plotToolBarStandardMain.Plot = plot_AirPressure;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 降雨强度 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotPreInt_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_PreInt.BringToFront();
            plotToolBarStandardMain.Plot = plot_PreInt;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 照度 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotIlluminance_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_Illuminance.BringToFront();
            plotToolBarStandardMain.Plot = plot_Illuminance;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 海拔 - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotSealevel_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_Sealevel.BringToFront();
            // rbPlotSealevel sits lowest in Panel1 at y 659, beyond the 569-pixel height of the
            // split container, so Panel1.AutoScroll is what lets the user reach it.
            plotToolBarStandardMain.Plot = plot_Sealevel;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// HCHO - v2.2.0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rbPlotHCHO_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            plot_HCHO.BringToFront();
            plotToolBarStandardMain.Plot = plot_HCHO;
            this.Cursor = Cursors.Default;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmQueryTrend_Load(object sender, EventArgs e)
        {
            // In InitializeComponent, rbPlotCO2.Checked is set before its handler is attached, so
            // no handler has raised a plot yet. This chain does that for the first checked button
            // it finds. Without it, plot_AccumPreci, the first plot added to Panel2 and so the
            // topmost, would cover the plot_co2 the toolbar is bound to.
            if (this.rbPlotCO.Checked == true)
            {
                this.plot_co.BringToFront();
                plotToolBarStandardMain.Plot = plot_co;
            }
            else if (this.rbPlotPM25.Checked == true)
            {
                this.plot_PM25.BringToFront();
                plotToolBarStandardMain.Plot = plot_PM25;
            }
            else if (this.rbPlotT.Checked == true)
            {
                this.plot_T.BringToFront();
                plotToolBarStandardMain.Plot = plot_T;
            }
            else if (this.rbPlotH2S.Checked == true)
            {
                this.plot_H2S.BringToFront();
                plotToolBarStandardMain.Plot = plot_H2S;
            }
            else if (this.rbPlotTVOC.Checked == true)
            {
                this.plot_TVOC.BringToFront();
                plotToolBarStandardMain.Plot = plot_TVOC;
            }
            else if (this.rbPlotO2.Checked == true)
            {
                this.plot_O2.BringToFront();
                plotToolBarStandardMain.Plot = plot_O2;
            }
            else if (this.rbPlotNH3.Checked == true)
            {
                this.plot_NH3.BringToFront();
                plotToolBarStandardMain.Plot = plot_NH3;
            }
            else if (this.rbPlotWindSpeed.Checked == true)
            {
                this.plot_WindSpeed.BringToFront();
                plotToolBarStandardMain.Plot = plot_WindSpeed;
            }
            else if (this.rbPlotWindDirection.Checked == true)
            {
                this.plot_WindDirection.BringToFront();
                plotToolBarStandardMain.Plot = plot_WindDirection;
            }
            else if (this.rbPlotAirPressure.Checked == true)
            {
                this.plot_AirPressure.BringToFront();
                plotToolBarStandardMain.Plot = plot_AirPressure;
            }
            else if (this.rbPlotPreInt.Checked == true)
            {
                this.plot_PreInt.BringToFront();
                plotToolBarStandardMain.Plot = plot_PreInt;
            }
            else if (this.rbPlotIlluminance.Checked == true)
            {
                this.plot_Illuminance.BringToFront();
                plotToolBarStandardMain.Plot = plot_Illuminance;
            }
            else
            {
                // The else branch serves rbPlotCO2, which the designer checks by default, and any
                // checked button that has no branch of its own above.
                this.plot_co2.BringToFront();
                plotToolBarStandardMain.Plot = plot_co2;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmQueryTrend_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each Dispose here also removes the plot from Panel2's Controls, so these plots are
            // gone before FormClosed runs.
            this.plot_co2.Dispose();
            this.plot_co.Dispose();
            this.plot_H.Dispose();
            this.plot_H2S.Dispose();
            this.plot_Illuminance.Dispose();
            this.plot_NH3.Dispose();
            this.plot_O2.Dispose();
            this.plot_PM25.Dispose();
            this.plot_PreInt.Dispose();
            this.plot_T.Dispose();
            this.plot_TVOC.Dispose();
            this.plot_WindDirection.Dispose();
            this.plot_WindSpeed.Dispose();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmQueryTrend_FormClosed(object sender, FormClosedEventArgs e)
        {
            // base.Dispose() runs the Dispose(bool) override in the designer part with disposing
            // true. That disposes components, which holds imageList1, and then the form's
            // remaining controls.
            base.Dispose();
            // Forces a blocking collection right after disposal, so objects no longer referenced
            // are reclaimed now rather than at the next collection the runtime would schedule.
            GC.Collect();
        }
    }
}
