/*
 * On each trend timer tick, the current readings of every device row in the status grid are added
 * as points to per-quantity trend plots, and on some ticks they are also copied into trend list
 * grids. For each row index i, the handler reads listDevice[i]. For each of seventeen quantities
 * above its no-reading threshold, it widens that plot's Y axis when the value sets a new running
 * low or high, then adds a point to trace i. The running lows and highs are min/max fields shared
 * across ticks and across devices, so one axis range covers every device on a plot. When a
 * device's Ticks is 0, the checked entries of plot_check decide which value goes into column 3 of
 * row i of each trend list grid, and plot_select picks the grid in order.
 */
using System;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this handler into its callers; it does not change
        /// what the handler computes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timerTrend_Tick(object sender, EventArgs e)
        {
            // One try covers the whole tick. An exception at any step skips the rest of that row
            // and all later rows for this tick, but points and axis changes already made stay in
            // place.
            try
            {
                // The time is taken once, so every point added on this tick, for every device and
                // plot, shares the same X value and the traces line up.
                DateTime dt = DateTime.Now;
                if (this.dgvDeviceStatus.Rows.Count > 0)
                {
                    // The row index i also indexes listDevice, each plot's Trace collection and
                    // the trend list grid rows. All of these must be in the same device order and
                    // at least as long as the status grid, which alone sets the loop bound.
                    for (int i = 0; i < this.dgvDeviceStatus.Rows.Count; i++)
                    {
                        // A CO2 value at or below -100 counts as no reading. The plot then gets no
                        // point and no axis change for this device on this tick.
                        if (this.listDevice[i].CO2 > -100.0)
                        {
                            // On a new overall low, the axis bottom moves to value minus 100 and
                            // Span is set so the top stays at the old high plus 100. Example: max
                            // 500 and a reading of 380 give Min 280 and Span 500 - 380 + 200 =
                            // 320, so the axis runs 280 to 600.
                            if (this.listDevice[i].CO2 < this.minCO2)
                            {
                                this.plot_co2.YAxes[0].ScaleRange.Min = this.listDevice[i].CO2 - 100.0;
                                // A max of -9999 means no high has been recorded yet, and Span
                                // becomes value + 200. Any value past the guard is above -9999, so
                                // the high branch below runs on the same reading and replaces it.
                                // A first reading of 400 gives Span 600, then 400 - 400 + 200 =
                                // 200, so the axis runs 300 to 500.
                                if (this.maxCO2 != -9999.0)
                                    this.plot_co2.YAxes[0].Span = this.maxCO2 - this.listDevice[i].CO2 + 200.0;
                                else
                                    this.plot_co2.YAxes[0].Span = this.listDevice[i].CO2 + 200.0;
                                // The new low is stored before the high check. When that check
                                // also fires on the same reading, it computes Span from this low.
                                this.minCO2 = this.listDevice[i].CO2;
                            }
                            // On a new high, ScaleRange.Min is left at the stored low minus 100,
                            // and only Span grows so the top sits at the value plus 100. Example:
                            // low 380 and a reading of 550 give Span 550 - 380 + 200 = 370, so the
                            // axis runs 280 to 650.
                            if (this.listDevice[i].CO2 > this.maxCO2)
                            {
                                this.plot_co2.YAxes[0].Span = this.listDevice[i].CO2 - this.minCO2 + 200.0;
                                this.maxCO2 = this.listDevice[i].CO2;
                            }
                            // Each device has its own trace at index i, but all devices share the
                            // same axis range kept above.
                            this.plot_co2.Channels.Trace[i].AddXY(dt, this.listDevice[i].CO2);
                        }

                        // Temperature uses the same -100 no-reading threshold and pads by 3 on
                        // each side, 6 in Span. Example: min 20, max 25 and a reading of 18 give
                        // Min 15 and Span 25 - 18 + 6 = 13, so the axis runs 15 to 28.
                        if (this.listDevice[i].T > -100.0)
                        {
                            if (this.listDevice[i].T < this.minT)
                            {
                                this.plot_T.YAxes[0].ScaleRange.Min = this.listDevice[i].T - 3.0;
                                // With no high recorded yet, Span is T + 6 for a moment, until the
                                // high branch below resets it to 6 on the same reading.
                                if (this.maxT != -9999.0)
                                    this.plot_T.YAxes[0].Span = this.maxT - this.listDevice[i].T + 6.0;
                                else
                                    this.plot_T.YAxes[0].Span = this.listDevice[i].T + 6.0;
                                this.minT = this.listDevice[i].T;
                            }
                            // Only Span changes here, so the bottom stays at the stored low minus
                            // 3 and the top becomes T + 3.
                            if (this.listDevice[i].T > this.maxT)
                            {
                                this.plot_T.YAxes[0].Span = this.listDevice[i].T - this.minT + 6.0;
                                this.maxT = this.listDevice[i].T;
                            }
                            // A temperature point is added only for readings that passed the
                            // guard. A device with no reading leaves a gap in time on its trace.
                            this.plot_T.Channels.Trace[i].AddXY(dt, this.listDevice[i].T);
                        }

                        // Humidity pads by 10 on each side. Example: max 60 and a reading of 40
                        // give Min 30 and Span 60 - 40 + 20 = 40, so the axis runs 30 to 70.
                        if (this.listDevice[i].H > -100.0)
                        {
                            if (this.listDevice[i].H < this.minH)
                            {
                                this.plot_H.YAxes[0].ScaleRange.Min = this.listDevice[i].H - 10.0;
                                if (this.maxH != -9999.0)
                                    this.plot_H.YAxes[0].Span = this.maxH - this.listDevice[i].H + 20.0;
                                else
                                    this.plot_H.YAxes[0].Span = this.listDevice[i].H + 20.0;
                                this.minH = this.listDevice[i].H;
                            }
                            // A new humidity high keeps the bottom and sets the top to H + 10.
                            // Example: low 40 and a reading of 75 give Span 55, so the axis runs
                            // 30 to 85.
                            if (this.listDevice[i].H > this.maxH)
                            {
                                this.plot_H.YAxes[0].Span = this.listDevice[i].H - this.minH + 20.0;
                                this.maxH = this.listDevice[i].H;
                            }
                            this.plot_H.Channels.Trace[i].AddXY(dt, this.listDevice[i].H);
                        }

                        // CO and the quantities after it, up to Illuminance, pad by 2 on each
                        // side, 4 in Span. Example: max 10 and a reading of 3 give Min 1 and Span
                        // 11, so the axis runs 1 to 12.
                        if (this.listDevice[i].CO > -100.0)
                        {
                            if (this.listDevice[i].CO < this.minCO)
                            {
                                this.plot_co.YAxes[0].ScaleRange.Min = this.listDevice[i].CO - 2.0;
                                if (this.maxCO != -9999.0)
                                    this.plot_co.YAxes[0].Span = this.maxCO - this.listDevice[i].CO + 4.0;
                                else
                                    this.plot_co.YAxes[0].Span = this.listDevice[i].CO + 4.0;
                                this.minCO = this.listDevice[i].CO;
                            }
                            if (this.listDevice[i].CO > this.maxCO)
                            {
                                this.plot_co.YAxes[0].Span = this.listDevice[i].CO - this.minCO + 4.0;
                                this.maxCO = this.listDevice[i].CO;
                            }
                            this.plot_co.Channels.Trace[i].AddXY(dt, this.listDevice[i].CO);
                        }

                        // PM2.5 keeps the -100 no-reading threshold and the 2/4 padding. A reading
                        // equal to the current low or high changes nothing on the axis, because
                        // both tests are strict.
                        if (this.listDevice[i].pm25 > -100.0)
                        {
                            if (this.listDevice[i].pm25 < this.minPM25)
                            {
                                this.plot_pm25.YAxes[0].ScaleRange.Min = this.listDevice[i].pm25 - 2.0;
                                if (this.maxPM25 != -9999.0)
                                    this.plot_pm25.YAxes[0].Span = this.maxPM25 - this.listDevice[i].pm25 + 4.0;
                                else
                                    this.plot_pm25.YAxes[0].Span = this.listDevice[i].pm25 + 4.0;
                                this.minPM25 = this.listDevice[i].pm25;
                            }
                            if (this.listDevice[i].pm25 > this.maxPM25)
                            {
                                this.plot_pm25.YAxes[0].Span = this.listDevice[i].pm25 - this.minPM25 + 4.0;
                                this.maxPM25 = this.listDevice[i].pm25;
                            }
                            this.plot_pm25.Channels.Trace[i].AddXY(dt, this.listDevice[i].pm25);
                        }

                        // H2S follows the same rule. A reading below the low and above a -9999
                        // high runs both branches, which leaves a span of exactly 4 around that
                        // single value.
                        if (this.listDevice[i].H2S > -100.0)
                        {
                            if (this.listDevice[i].H2S < this.minH2S)
                            {
                                this.plot_H2S.YAxes[0].ScaleRange.Min = this.listDevice[i].H2S - 2.0;
                                if (this.maxH2S != -9999.0)
                                    this.plot_H2S.YAxes[0].Span = this.maxH2S - this.listDevice[i].H2S + 4.0;
                                else
                                    this.plot_H2S.YAxes[0].Span = this.listDevice[i].H2S + 4.0;
                                this.minH2S = this.listDevice[i].H2S;
                            }
                            if (this.listDevice[i].H2S > this.maxH2S)
                            {
                                this.plot_H2S.YAxes[0].Span = this.listDevice[i].H2S - this.minH2S + 4.0;
                                this.maxH2S = this.listDevice[i].H2S;
                            }
                            this.plot_H2S.Channels.Trace[i].AddXY(dt, this.listDevice[i].H2S);
                        }

                        // TVOC follows the same -100 threshold and 2/4 padding. Its low and high
                        // are shared across all devices on the TVOC plot.
                        if (this.listDevice[i].TVOC > -100.0)
                        {
                            if (this.listDevice[i].TVOC < this.minTVOC)
                            {
                                this.plot_TVOC.YAxes[0].ScaleRange.Min = this.listDevice[i].TVOC - 2.0;
                                if (this.maxTVOC != -9999.0)
                                    this.plot_TVOC.YAxes[0].Span = this.maxTVOC - this.listDevice[i].TVOC + 4.0;
                                else
                                    this.plot_TVOC.YAxes[0].Span = this.listDevice[i].TVOC + 4.0;
                                this.minTVOC = this.listDevice[i].TVOC;
                            }
                            if (this.listDevice[i].TVOC > this.maxTVOC)
                            {
                                this.plot_TVOC.YAxes[0].Span = this.listDevice[i].TVOC - this.minTVOC + 4.0;
                                this.maxTVOC = this.listDevice[i].TVOC;
                            }
                            this.plot_TVOC.Channels.Trace[i].AddXY(dt, this.listDevice[i].TVOC);
                        }

                        // O2 and the four quantities after it use -1 as the no-reading threshold,
                        // so values from -100 up to -1 are skipped here. Example: min 20.9, max 21
                        // and a reading of 19 give Min 17 and Span 21 - 19 + 4 = 6, so the axis
                        // runs 17 to 23.
                        if (this.listDevice[i].O2 > -1.0)
                        {
                            if (this.listDevice[i].O2 < this.minO2)
                            {
                                this.plot_O2.YAxes[0].ScaleRange.Min = this.listDevice[i].O2 - 2.0;
                                if (this.maxO2 != -9999.0)
                                    this.plot_O2.YAxes[0].Span = this.maxO2 - this.listDevice[i].O2 + 4.0;
                                else
                                    this.plot_O2.YAxes[0].Span = this.listDevice[i].O2 + 4.0;
                                this.minO2 = this.listDevice[i].O2;
                            }
                            if (this.listDevice[i].O2 > this.maxO2)
                            {
                                this.plot_O2.YAxes[0].Span = this.listDevice[i].O2 - this.minO2 + 4.0;
                                this.maxO2 = this.listDevice[i].O2;
                            }
                            this.plot_O2.Channels.Trace[i].AddXY(dt, this.listDevice[i].O2);
                        }

                        // NH3 uses the -1 threshold with 2/4 padding. A reading of 0 passes the
                        // guard and is plotted.
                        if (this.listDevice[i].NH3 > -1.0)
                        {
                            if (this.listDevice[i].NH3 < this.minNH3)
                            {
                                this.plot_NH3.YAxes[0].ScaleRange.Min = this.listDevice[i].NH3 - 2.0;
                                if (this.maxNH3 != -9999.0)
                                    this.plot_NH3.YAxes[0].Span = this.maxNH3 - this.listDevice[i].NH3 + 4.0;
                                else
                                    this.plot_NH3.YAxes[0].Span = this.listDevice[i].NH3 + 4.0;
                                this.minNH3 = this.listDevice[i].NH3;
                            }
                            if (this.listDevice[i].NH3 > this.maxNH3)
                            {
                                this.plot_NH3.YAxes[0].Span = this.listDevice[i].NH3 - this.minNH3 + 4.0;
                                this.maxNH3 = this.listDevice[i].NH3;
                            }
                            this.plot_NH3.Channels.Trace[i].AddXY(dt, this.listDevice[i].NH3);
                        }

                        // HCHO follows the same -1 threshold and 2/4 padding as NH3.
                        if (this.listDevice[i].HCHO > -1.0)
                        {
                            if (this.listDevice[i].HCHO < this.minHCHO)
                            {
                                this.plot_HCHO.YAxes[0].ScaleRange.Min = this.listDevice[i].HCHO - 2.0;
                                if (this.maxHCHO != -9999.0)
                                    this.plot_HCHO.YAxes[0].Span = this.maxHCHO - this.listDevice[i].HCHO + 4.0;
                                else
                                    this.plot_HCHO.YAxes[0].Span = this.listDevice[i].HCHO + 4.0;
                                this.minHCHO = this.listDevice[i].HCHO;
                            }
                            if (this.listDevice[i].HCHO > this.maxHCHO)
                            {
                                this.plot_HCHO.YAxes[0].Span = this.listDevice[i].HCHO - this.minHCHO + 4.0;
                                this.maxHCHO = this.listDevice[i].HCHO;
                            }
                            this.plot_HCHO.Channels.Trace[i].AddXY(dt, this.listDevice[i].HCHO);
                        }

                        // Wind speed uses the -1 threshold. Example: min 0, max 5 and a reading of
                        // 12 leave Min at -2 and give Span 12 - 0 + 4 = 16, so the axis runs -2 to
                        // 14.
                        if (this.listDevice[i].WindSpeed > -1.0)
                        {
                            if (this.listDevice[i].WindSpeed < this.minWindSpeed)
                            {
                                this.plot_WindSpeed.YAxes[0].ScaleRange.Min = this.listDevice[i].WindSpeed - 2.0;
                                if (this.maxWindSpeed != -9999.0)
                                    this.plot_WindSpeed.YAxes[0].Span = this.maxWindSpeed - this.listDevice[i].WindSpeed + 4.0;
                                else
                                    this.plot_WindSpeed.YAxes[0].Span = this.listDevice[i].WindSpeed + 4.0;
                                this.minWindSpeed = this.listDevice[i].WindSpeed;
                            }
                            if (this.listDevice[i].WindSpeed > this.maxWindSpeed)
                            {
                                this.plot_WindSpeed.YAxes[0].Span = this.listDevice[i].WindSpeed - this.minWindSpeed + 4.0;
                                this.maxWindSpeed = this.listDevice[i].WindSpeed;
                            }
                            this.plot_WindSpeed.Channels.Trace[i].AddXY(dt, this.listDevice[i].WindSpeed);
                        }

                        // Wind direction uses the same -1 threshold and 2/4 padding, so the axis
                        // tracks the observed angle range plus 2 on each side.
                        if (this.listDevice[i].WindDirection > -1.0)
                        {
                            if (this.listDevice[i].WindDirection < this.minWindDirection)
                            {
                                this.plot_WindDirection.YAxes[0].ScaleRange.Min = this.listDevice[i].WindDirection - 2.0;
                                if (this.maxWindDirection != -9999.0)
                                    this.plot_WindDirection.YAxes[0].Span = this.maxWindDirection - this.listDevice[i].WindDirection + 4.0;
                                else
                                    this.plot_WindDirection.YAxes[0].Span = this.listDevice[i].WindDirection + 4.0;
                                this.minWindDirection = this.listDevice[i].WindDirection;
                            }
                            if (this.listDevice[i].WindDirection > this.maxWindDirection)
                            {
                                this.plot_WindDirection.YAxes[0].Span = this.listDevice[i].WindDirection - this.minWindDirection + 4.0;
                                this.maxWindDirection = this.listDevice[i].WindDirection;
                            }
                            this.plot_WindDirection.Channels.Trace[i].AddXY(dt, this.listDevice[i].WindDirection);
                        }

                        // AirPressure, PreInt, AccuPre and Illuminance use -10 as the no-reading
                        // threshold. Example: max 1013 and a reading of 1005 give Min 1003 and
                        // Span 1013 - 1005 + 4 = 12, so the axis runs 1003 to 1015.
                        if (this.listDevice[i].AirPressure > -10.0)
                        {
                            if (this.listDevice[i].AirPressure < this.minAirPressure)
                            {
                                this.plot_AirPressure.YAxes[0].ScaleRange.Min = this.listDevice[i].AirPressure - 2.0;
                                if (this.maxAirPressure != -9999.0)
                                    this.plot_AirPressure.YAxes[0].Span = this.maxAirPressure - this.listDevice[i].AirPressure + 4.0;
                                else
                                    this.plot_AirPressure.YAxes[0].Span = this.listDevice[i].AirPressure + 4.0;
                                this.minAirPressure = this.listDevice[i].AirPressure;
                            }
                            if (this.listDevice[i].AirPressure > this.maxAirPressure)
                            {
                                this.plot_AirPressure.YAxes[0].Span = this.listDevice[i].AirPressure - this.minAirPressure + 4.0;
                                this.maxAirPressure = this.listDevice[i].AirPressure;
                            }
                            this.plot_AirPressure.Channels.Trace[i].AddXY(dt, this.listDevice[i].AirPressure);
                        }

                        // PreInt plots any value above -10, with 2/4 padding like the other -10
                        // quantities.
                        if (this.listDevice[i].PreInt > -10.0)
                        {
                            if (this.listDevice[i].PreInt < this.minPreInt)
                            {
                                this.plot_PreInt.YAxes[0].ScaleRange.Min = this.listDevice[i].PreInt - 2.0;
                                if (this.maxPreInt != -9999.0)
                                    this.plot_PreInt.YAxes[0].Span = this.maxPreInt - this.listDevice[i].PreInt + 4.0;
                                else
                                    this.plot_PreInt.YAxes[0].Span = this.listDevice[i].PreInt + 4.0;
                                this.minPreInt = this.listDevice[i].PreInt;
                            }
                            if (this.listDevice[i].PreInt > this.maxPreInt)
                            {
                                this.plot_PreInt.YAxes[0].Span = this.listDevice[i].PreInt - this.minPreInt + 4.0;
                                this.maxPreInt = this.listDevice[i].PreInt;
                            }
                            this.plot_PreInt.Channels.Trace[i].AddXY(dt, this.listDevice[i].PreInt);
                        }

                        // Accumulated rainfall reads AccuPre from the device but keeps its range
                        // in the minAccumPreci and maxAccumPreci fields and draws on
                        // plot_AccumPreci.
                        if (this.listDevice[i].AccuPre > -10.0)
                        {
                            if (this.listDevice[i].AccuPre < this.minAccumPreci)
                            {
                                this.plot_AccumPreci.YAxes[0].ScaleRange.Min = this.listDevice[i].AccuPre - 2.0;
                                if (this.maxAccumPreci != -9999.0)
                                    this.plot_AccumPreci.YAxes[0].Span = this.maxAccumPreci - this.listDevice[i].AccuPre + 4.0;
                                else
                                    this.plot_AccumPreci.YAxes[0].Span = this.listDevice[i].AccuPre + 4.0;
                                this.minAccumPreci = this.listDevice[i].AccuPre;
                            }
                            if (this.listDevice[i].AccuPre > this.maxAccumPreci)
                            {
                                this.plot_AccumPreci.YAxes[0].Span = this.listDevice[i].AccuPre - this.minAccumPreci + 4.0;
                                this.maxAccumPreci = this.listDevice[i].AccuPre;
                            }
                            this.plot_AccumPreci.Channels.Trace[i].AddXY(dt, this.listDevice[i].AccuPre);
                        }

                        // Illuminance uses the -10 threshold with the same 2/4 padding.
                        if (this.listDevice[i].Illuminance > -10.0)
                        {
                            if (this.listDevice[i].Illuminance < this.minIlluminance)
                            {
                                this.plot_Illuminance.YAxes[0].ScaleRange.Min = this.listDevice[i].Illuminance - 2.0;
                                if (this.maxIlluminance != -9999.0)
                                    this.plot_Illuminance.YAxes[0].Span = this.maxIlluminance - this.listDevice[i].Illuminance + 4.0;
                                else
                                    this.plot_Illuminance.YAxes[0].Span = this.listDevice[i].Illuminance + 4.0;
                                this.minIlluminance = this.listDevice[i].Illuminance;
                            }
                            if (this.listDevice[i].Illuminance > this.maxIlluminance)
                            {
                                this.plot_Illuminance.YAxes[0].Span = this.listDevice[i].Illuminance - this.minIlluminance + 4.0;
                                this.maxIlluminance = this.listDevice[i].Illuminance;
                            }
                            this.plot_Illuminance.Channels.Trace[i].AddXY(dt, this.listDevice[i].Illuminance);
                        }

                        // Sea level goes back to the -100 threshold and pads by 3 like
                        // temperature. Example: max 50 and a reading of 40 give Min 37 and Span
                        // 16, so the axis runs 37 to 53.
                        if (this.listDevice[i].Sealevel > -100.0)
                        {
                            if (this.listDevice[i].Sealevel < this.minSealevel)
                            {
                                this.plot_Sealevel.YAxes[0].ScaleRange.Min = this.listDevice[i].Sealevel - 3.0;
                                if (this.maxSealevel != -9999.0)
                                    this.plot_Sealevel.YAxes[0].Span = this.maxSealevel - this.listDevice[i].Sealevel + 6.0;
                                else
                                    this.plot_Sealevel.YAxes[0].Span = this.listDevice[i].Sealevel + 6.0;
                                this.minSealevel = this.listDevice[i].Sealevel;
                            }
                            if (this.listDevice[i].Sealevel > this.maxSealevel)
                            {
                                this.plot_Sealevel.YAxes[0].Span = this.listDevice[i].Sealevel - this.minSealevel + 6.0;
                                this.maxSealevel = this.listDevice[i].Sealevel;
                            }
                            this.plot_Sealevel.Channels.Trace[i].AddXY(dt, this.listDevice[i].Sealevel);
                        }
                        // plot_select is reset for each device row, so that row's values are
                        // written to the trend grids starting from the first one.
                        this.plot_select = 0;
                        // The trend list cells are refreshed only when this device's Ticks is 0.
                        // The plots above are updated on every tick.
                        if (this.listDevice[i].Ticks == 0)
                        {
                            // A positive plot_set_count selects the configured path through
                            // plot_check. Otherwise only the temperature goes into dgvTrendList.
                            if (this.plot_set_count > 0)
                            {
                                // plot_check is a two-row string table. Row 0 holds an entry's
                                // label and row 1 holds "1" when the entry is checked, and
                                // GetLength(1) is the number of entries.
                                for (int j = 0; j < this.plot_check.GetLength(1); j++)
                                {
                                    // An unchecked entry writes nothing and does not advance
                                    // plot_select.
                                    if (this.plot_check[1, j] == "1")
                                    {
                                        string column;
                                        // Each case accepts a Chinese and an English label for the
                                        // same quantity. A label that matches no case writes
                                        // nothing and does not advance plot_select, so grid
                                        // numbering follows only checked, recognised entries.
                                        switch (column = this.plot_check[0, j])
                                        {
                                            case "主机名称":
                                            case "Equipment ID":
                                                // This entry writes the temperature into
                                                // dgvTrendList rather than into dgvTrendLists, but
                                                // it still advances plot_select. The cast to object
                                                // lets the conditional yield either the boxed double
                                                // or an empty string, which shows as a blank cell.
                                                this.dgvTrendList.Rows[i].Cells[3].Value = (this.listDevice[i].T > -100.0) ? (object)this.listDevice[i].T : "";
                                                this.plot_select++;
                                                break;
                                            case "相对湿度":
                                            case "Relative Humidity":
                                                // With Equipment ID and Relative Humidity both
                                                // checked, in that order, plot_select is 1 here, so
                                                // H goes to column 3 of row i in dgvTrendLists[1].
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].H > -100.0) ? (object)this.listDevice[i].H : "";
                                                this.plot_select++;
                                                break;
                                            case "一氧化碳":
                                            case "Carbon Monoxide":
                                                // The CO cell uses the same -100 threshold as its
                                                // plot, so the cell is blank exactly when no CO
                                                // point was added on this tick.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].CO > -100.0) ? (object)this.listDevice[i].CO : "";
                                                this.plot_select++;
                                                break;
                                            case "二氧化碳":
                                            case "Carbon Dioxide":
                                                // Like every branch below, this one indexes
                                                // dgvTrendLists by the count of recognised checked
                                                // entries so far, so that list needs at least that
                                                // many grids.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].CO2 > -100.0) ? (object)this.listDevice[i].CO2 : "";
                                                this.plot_select++;
                                                break;
                                            case "PM2.5":
                                                // PM2.5 is matched only by its literal label. Its
                                                // blank rule matches the plot threshold of -100.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].pm25 > -100.0) ? (object)this.listDevice[i].pm25 : "";
                                                this.plot_select++;
                                                break;
                                            case "H2S":
                                                // H2S and TVOC below are also matched by one literal
                                                // label each.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].H2S > -100.0) ? (object)this.listDevice[i].H2S : "";
                                                this.plot_select++;
                                                break;
                                            case "TVOC":
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].TVOC > -100.0) ? (object)this.listDevice[i].TVOC : "";
                                                this.plot_select++;
                                                break;
                                            case "氧气":
                                            case "Oxygen":
                                                // Oxygen and the next four quantities blank the cell
                                                // at -1 or below, which matches their plot
                                                // thresholds.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].O2 > -1.0) ? (object)this.listDevice[i].O2 : "";
                                                this.plot_select++;
                                                break;
                                            case "氨气":
                                            case "Ammonia":
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].NH3 > -1.0) ? (object)this.listDevice[i].NH3 : "";
                                                this.plot_select++;
                                                break;
                                            case "甲醛":
                                            case "Methanal":
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].HCHO > -1.0) ? (object)this.listDevice[i].HCHO : "";
                                                this.plot_select++;
                                                break;
                                            case "风速":
                                            case "Wind Speed":
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].WindSpeed > -1.0) ? (object)this.listDevice[i].WindSpeed : "";
                                                this.plot_select++;
                                                break;
                                            case "风向":
                                            case "Wind Direction":
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].WindDirection > -1.0) ? (object)this.listDevice[i].WindDirection : "";
                                                this.plot_select++;
                                                break;
                                            case "大气压力":
                                            case "Atmospheric Pressure":
                                                // The pressure cell blanks at -1 or below, while the
                                                // plot accepts values above -10. A reading between
                                                // -10 and -1 is therefore plotted but shown as blank
                                                // here.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].AirPressure > -1.0) ? (object)this.listDevice[i].AirPressure : "";
                                                this.plot_select++;
                                                break;
                                            case "降雨强度":
                                            case "Rainfall Intensity":
                                                // Rainfall intensity has the same split: the plot
                                                // threshold is -10 and the cell threshold is -1.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].PreInt > -1.0) ? (object)this.listDevice[i].PreInt : "";
                                                this.plot_select++;
                                                break;
                                            case "降雨累计":
                                            case "Accumulated Rainfall":
                                                // Accumulated rainfall also blanks from -1 down,
                                                // while its plot threshold is -10.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].AccuPre > -1.0) ? (object)this.listDevice[i].AccuPre : "";
                                                this.plot_select++;
                                                break;
                                            case "光照度":
                                            case "illumination":
                                                // The illuminance cell uses -10, the same threshold
                                                // as its plot.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].Illuminance > -10.0) ? (object)this.listDevice[i].Illuminance : "";
                                                this.plot_select++;
                                                break;
                                            case "海拔高度":
                                            case "Sealevel":
                                                // The sea level cell uses -100, the same threshold
                                                // as its plot.
                                                this.dgvTrendLists[this.plot_select].Rows[i].Cells[3].Value = (this.listDevice[i].Sealevel > -100.0) ? (object)this.listDevice[i].Sealevel : "";
                                                this.plot_select++;
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without configured entries, each device shows only its
                                // temperature, or a blank when there is no reading, in column 3 of
                                // its row in dgvTrendList.
                                this.dgvTrendList.Rows[i].Cells[3].Value = (this.listDevice[i].T > -100.0) ? (object)this.listDevice[i].T : "";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Only the message is written to the console. Nothing here stops the timer, so the
                // same failure can recur on every tick.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
