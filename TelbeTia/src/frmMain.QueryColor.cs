/*
 * Colours the reading cells of the grid lab against the form's Limit_ fields, and picks which
 * columns to test from a device name. QueryColor runs deviceName through an else-if chain of
 * strings fetched from EncodedStrings.Get, mostly by substring search and twice by exact match.
 * The first hit decides which column index is paired with which limit fields. That branch then
 * walks every row and sets each tested cell's back colour: Yellow or Red in the two high bands,
 * and LightBlue or CornflowerBlue in the two low bands where low limits exist. The Limit_ fields
 * and cell values must be filled before the call, and styles are only ever set, never cleared.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Media;
using System.Web;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.SQLite;

namespace TelbeTia
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Chooses one column layout from deviceName and colours every row of lab with it; if no
        /// branch matches, nothing changes. deviceName must not be null, because the first test
        /// calls IndexOf on it. Each comparison converts the cell value again, so a value that
        /// Convert cannot turn into a number throws out of the method mid-pass. Rows already
        /// visited keep their new colours and later rows keep their old ones. Columns 0 and 1 are
        /// never read by any branch. NoInlining stops the JIT from inlining this method into its
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void QueryColor(string deviceName)
        {
            // One counter serves every branch. Only one loop runs per call, so its value never
            // carries from one branch into another.
            int i;
            // IndexOf(string) is a culture-sensitive, case-sensitive search, and > -1 means the
            // fetched string occurs anywhere in deviceName, not that deviceName equals it. The
            // chain stops at the first hit, so a name containing the strings of two branches
            // always goes to the higher one. Inserting a new branch can therefore take names away
            // from every branch below it.
            if (deviceName.IndexOf(EncodedStrings.Get(3168)) > -1)
            {
                // Layout for this branch: column 2 is tested against the CO2 pair, 3 against the
                // CO pair, 4 against the four humidity limits and 5 against the four temperature
                // limits. Every row of lab gets this layout with no per-row device check, so the
                // grid is expected to hold only rows shaped this way. A row with fewer than six
                // cells throws when Cells[5] is read.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // High-only bands: a value v with Limit_CO2H <= v < Limit_CO2HH turns yellow,
                    // and v >= Limit_CO2HH turns red. With limits of, say, 1000 and 2000, a
                    // reading of 999 matches neither test, 1000 and 1999.9 are yellow, and 2000 is
                    // red. A value below Limit_CO2H gets no colour, so the cell keeps whatever
                    // back colour an earlier pass gave it.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        // This test runs only after the yellow test fails. A value exactly equal
                        // to Limit_CO2HH fails the strict < there and lands here as red.
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // The pair is expected in ascending order. If Limit_COH were set above
                    // Limit_COHH, say 50 and 30, the yellow test could never pass: 40 would fail
                    // it and then go red through the second test, and 25 would stay uncoloured.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // Four bands, tested in a fixed order: high yellow, high red, low light blue,
                    // low cornflower blue; the first hit wins. With HumH 70, HumHH 80, HumL 30 and
                    // HumLL 20: 75 is yellow, 80 red, 30 light blue, 20.5 light blue, 20
                    // cornflower blue, and 50 gets no colour. If the low limits were set at or
                    // above the high ones, a value meeting both sides would get the high colour,
                    // because those tests come first.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_HumLL)
                    {
                        // Limit_HumL is inclusive here while Limit_HumLL is exclusive. A reading
                        // exactly equal to Limit_HumLL therefore skips this band and becomes
                        // CornflowerBlue in the next test.
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Same four-band order for temperature, which can go below zero. With TH 30,
                    // THH 40, TL 5 and TLL -10: 35 is yellow, 41 red, -3 light blue, -10 and -25
                    // cornflower blue, and 20 gets no colour.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(3534)) > -1)
            {
                // Reached only when deviceName contains EncodedStrings.Get(3534) and missed the
                // first branch. This layout is one column shorter: column 2 takes the CO pair, 3
                // the humidity limits and 4 the temperature limits. Column 5 is never read, so it
                // may hold anything, even non-numeric text, without causing a conversion error.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // The same Limit_COH/Limit_COHH pair drives column 2 here but column 3 in the
                    // branch above. Columns are addressed only by position, never by header text,
                    // so moving a grid column for a device means editing these indices.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // With HumH 65, HumHH 85, HumL 30 and HumLL 20: 64.9 gets no colour, 65 is
                    // yellow, 85 red, 30 light blue and 19 cornflower blue. The result for one
                    // cell depends only on that cell's value and the four fields.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    // A reading that meets no test leaves the earlier colour in place. A cell that
                    // went red at 45 stays red when the next pass reads 22, unless other code
                    // resets the style before this method runs.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(4208)) > -1)
            {
                // Layout for the Get(4208) branch: column 2 against the NH3 pair, column 3 against
                // the humidity limits and column 4 against the temperature limits. Nothing after
                // column 4 is read, so the grid needs at least five cells per row.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // NH3 has only high bands. With NH3H 25 and NH3HH 35: 24 gets no colour, 25
                    // and 34.99 are yellow, and 35 and above are red. Very low readings are never
                    // flagged.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_NH3H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_NH3HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_NH3HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // Within one row, each block reads and styles only its own cell. The blocks
                    // could run in any order without changing the outcome, and a block can be
                    // moved or deleted without affecting the others.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(10484)) > -1)
            {
                // Layout for the Get(10484) branch: the PM25 pair at column 2, humidity at 3 and
                // temperature at 4. Like the NH3 branch, it reads three readings and ignores
                // everything after column 4.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // With PM25H 35 and PM25HH 75: a reading of 50 turns yellow, 75 turns red, and
                    // 34 gets no colour. The lower bound belongs to yellow and the upper bound
                    // belongs to red.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // The cell is converted afresh for every comparison, up to eight times in a
                    // four-band block. Convert has no side effects, so the repeat count affects
                    // only speed, not the result.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature for this layout sits at column 4, the last cell the branch
                    // reads. A row with only four cells would throw here after columns 2 and 3 had
                    // already been coloured.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(11118)) > -1)
            {
                // Layout for the Get(11118) branch: CO2 pair at column 2, PM25 pair at column 3,
                // humidity at 4 and temperature at 5. It is the first layout in the chain to
                // combine a gas pair with a dust pair before the climate readings.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // Column 2 uses the CO2 pair here, as in the first branch. Column 3 takes the
                    // PM25 pair where the first branch had CO, so the two layouts agree on column
                    // 2 and differ from column 3 on.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // The yellow band is closed below and open above. With PM25H 35 and PM25HH 75,
                    // 35.0 is yellow because the lower bound is inclusive, 74.99 is still yellow,
                    // and 75.0 moves to red.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // Humidity moves to column 4 in this layout. The same four humidity fields
                    // apply wherever the column sits, so changing Limit_HumH shifts the yellow
                    // threshold for every layout at once.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 5 is the last reading here. The loop bound RowCount is
                    // read again on every iteration, but nothing in the loop adds or removes rows.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(11782)) > -1)
            {
                // Layout for the Get(11782) branch, five readings: CO2 at 2, PM25 at 3, CO at 4,
                // humidity at 5 and temperature at 6. Rows need at least seven cells.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // CO2 banding at column 2. With CO2H 1000 and CO2HH 1500, 1200 is yellow, 1500
                    // red and 800 gets no colour.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // PM25 at column 3, as in the Get(11118) layout. The two layouts differ only
                    // from column 4 onward.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // Column 4 here carries the CO pair, where most layouts put humidity or
                    // temperature. Only high bands apply, so a low CO reading never gets a colour.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }

                    // Humidity at column 5. The four-band order means a value equal to Limit_HumHH
                    // is red, and a value equal to Limit_HumL is light blue.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 6 is the last cell read. With TH 28, THH 35, TL 10 and
                    // TLL 0: 28 is yellow, 35 red, 10 light blue and 0 cornflower blue.
                    if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[6].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[6].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(12474)) > -1)
            {
                // Layout for the Get(12474) branch: NH3 pair at column 2, PM25 pair at 3, humidity
                // at 4 and temperature at 5.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // Same two-band rule on the NH3 pair as the Get(4208) branch, still at column
                    // 2. Only the layout after it differs.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_NH3H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_NH3HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_NH3HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // PM25 at column 3. A value such as 120 with PM25HH 75 goes straight to red,
                    // because the yellow test's upper bound fails first.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // Humidity at column 4. The light-blue band is non-empty only when Limit_HumLL
                    // is below Limit_HumL; with both at 20, no value is both <= 20 and > 20, and
                    // low readings go straight to cornflower blue.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 5 completes this layout.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(13138)) > -1 || deviceName.IndexOf(EncodedStrings.Get(13156)) > -1)
            {
                // Two strings share this layout: the test passes when deviceName contains either
                // Get(13138) or Get(13156). || short-circuits, so the second search runs only when
                // the first finds nothing. Six readings are coloured: CO2 at 2, CO at 3, PM25 at
                // 4, TVOC at 5, humidity at 6 and temperature at 7, so each row needs at least
                // eight cells.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // CO2 bands at column 2, the same as in the first branch.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // CO at column 3. With COH 9 and COHH 35: 9 is yellow, 34 yellow, 35 red and
                    // 8.9 gets no colour.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // PM25 at column 4. This is the only place in this layout where the PM25
                    // fields are read.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }

                    // TVOC has only high bands. With TVOCH 0.6 and TVOCHH 1.0: 0.6 is yellow, 0.99
                    // yellow and 1.0 red. A string cell such as "0.6" is parsed with the current
                    // culture before comparing.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TVOCH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }

                    // Humidity at column 6. It uses the same four-band ladder as every other
                    // layout, only shifted right by the extra gas columns.
                    if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[6].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[6].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 7 is the furthest index in this layout. A grid with
                    // only seven columns throws here, after columns 2 to 6 of that row have
                    // already been styled.
                    if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[7].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[7].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(13882)) > -1)
            {
                // Layout for the Get(13882) branch: column 2 against the O2 limits, then humidity
                // at 3 and temperature at 4. It is the first layout where a gas reading has low
                // bands as well as high ones.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // O2 uses four fields: Limit_O2H and Limit_O2HH for the high bands,
                    // Limit_O2min and Limit_O2minm for the low ones. With H 23, HH 25, min 19.5
                    // and minm 18: 23.5 is yellow, 25 red, 19.5 light blue, 18 and 15 cornflower
                    // blue, and 20.9 gets no colour.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_O2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_O2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_O2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_O2min && Convert.ToDouble(lab.Rows[i].Cells[2].Value) > Limit_O2minm)
                    {
                        // The light-blue band needs Limit_O2minm < v <= Limit_O2min. It is empty
                        // unless Limit_O2minm is below Limit_O2min, in which case every low
                        // reading falls through to cornflower blue.
                        lab.Rows[i].Cells[2].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_O2minm)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }

            }
            else if (deviceName.IndexOf(EncodedStrings.Get(4546)) > -1)
            {
                // Layout for the Get(4546) branch: only two readings, humidity at column 2 and
                // temperature at column 3. It is still a substring test, so any name containing
                // this string and none of the earlier ones lands here.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // Humidity moves to column 2 here, where gas layouts place their first gas.
                    // The same four fields apply, so the thresholds match those used in every
                    // other layout.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[2].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 3 is the last cell read. With TH 30 and THH 40, a
                    // reading of 39.9 is yellow and 40 is red.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName == EncodedStrings.Get(4820))
            {
                // This branch uses string == instead of IndexOf. The comparison is ordinal and
                // case-sensitive, so deviceName must equal Get(4820) exactly; a name with extra
                // characters or different case skips it. It is reached only if no earlier
                // substring branch matched. Columns 2 and 3 are humidity and temperature.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // Humidity banding at column 2, the same four-band ladder as the Get(4546)
                    // branch. With HumL 30 and HumLL 20, a reading of 25 is light blue.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[2].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 3.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }
                }

            }
            else if (deviceName == EncodedStrings.Get(5106))
            {
                // Second exact-match branch: deviceName must equal Get(5106) exactly, with the
                // same two-column layout as the one above. If it also contains the string of an
                // earlier branch, that earlier branch runs instead.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // Humidity at column 2. A value exactly at Limit_HumHH is red, not yellow,
                    // because the yellow test uses a strict <.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[2].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 3.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(17790)) > -1)
            {
                // Layout for the Get(17790) branch: humidity at column 2 and temperature at column
                // 3, found by substring again. It sits below the two exact-match branches, so a
                // name exactly equal to either of their strings never reaches it.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // Humidity at column 2. With HumH 70 and HumHH 90, 69 gets no colour, 70 is
                    // yellow and 95 is red.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[2].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 3.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(68012)) > -1)
            {
                // Layout for the Get(68012) branch: humidity at column 3, temperature at column 4,
                // and the illuminance pair at column 2. Column 2 is tested last in the loop body,
                // but each block styles only its own cell, so the order does not change any
                // colour.
                for (i = 0; i < lab.RowCount; i++)
                {
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 4.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Illuminance has only high bands, read from Limit_IllumnH and Limit_IllumnHH.
                    // With 10000 and 50000, a reading of 20000 is yellow, 50000 red and 500 gets
                    // no colour, so darkness is never flagged.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_IllumnH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_IllumnHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_IllumnHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(17196)) > -1)
            {
                // Layout for the Get(17196) branch: humidity at column 3 and temperature at column
                // 4. Column 2 is not read in this branch, so it is never converted or coloured.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // Humidity at column 3. With HumH 60 and HumHH 80, 60 is yellow and 80 is red.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 4.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(17550)) > -1)
            {
                // Layout for the Get(17550) branch: only the illuminance pair at column 2. No
                // other cell in the row is read, so non-numeric content elsewhere cannot make this
                // branch throw.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // With IllumnH 1000 and IllumnHH 2000, a reading of 1500 is yellow and 2500
                    // red; anything under 1000 keeps its previous colour.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_IllumnH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_IllumnHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_IllumnHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(3870)) > -1)
            {
                // Layout for the Get(3870) branch: CO2 at column 2, humidity at 3 and temperature
                // at 4. It is the three-reading counterpart of the first branch, without the CO
                // column.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // CO2 at column 2.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // Humidity at column 3.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 4.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(5132)) > -1)
            {
                // Layout for the Get(5132) branch: CO at column 2, humidity at 3 and temperature
                // at 4. Its cells match those of the Get(3534) branch, but it sits lower in the
                // chain and is only reached if that branch's string is absent.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // CO at column 2. With COH 9 and COHH 35, 40 goes red without passing through
                    // yellow.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(5148)) > -1)
            {
                // Layout for the Get(5148) branch: CO2 at column 2, humidity at 3 and temperature
                // at 4, the same cells and limits as the Get(3870) branch.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // CO2 at column 2.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(5164)) > -1)
            {
                // Layout for the Get(5164) branch: CO2 at 2, CO at 3, humidity at 4 and
                // temperature at 5. It matches the first branch's layout.
                for (i = 0; i < lab.RowCount; i++)
                {
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // CO at column 3.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 5.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(5180)) > -1)
            {
                // Layout for the Get(5180) branch: TVOC at column 2, HCHO at 3, humidity at 4 and
                // temperature at 5.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // TVOC at column 2, high bands only.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_TVOCH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // HCHO has only high bands, read from Limit_HCHOH and Limit_HCHOHH. With 0.08
                    // and 0.1, a reading of 0.09 is yellow, 0.1 red and 0.05 gets no colour.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HCHOH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HCHOHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HCHOHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(5552)) > -1)
            {
                // Layout for the Get(5552) branch: NH3 at column 2, humidity at 3 and temperature
                // at 4, the same as the Get(4208) branch further up.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // NH3 at column 2.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_NH3H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_NH3HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_NH3HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(5568)) > -1)
            {
                // Layout for the Get(5568) branch: H2S at column 2, humidity at 3 and temperature
                // at 4. This is the only branch that reads Limit_H2SH and Limit_H2SHH.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // H2S has only high bands. With H2SH 10 and H2SHH 20, 10 is yellow, 19.9
                    // yellow and 20 red.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_H2SH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_H2SHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_H2SHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(2720)) > -1)
            {
                // Layout for the Get(2720) branch: HCHO at column 2, humidity at 3 and temperature
                // at 4.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // HCHO at column 2.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HCHOH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_HCHOHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HCHOHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(5906)) > -1)
            {
                // Layout for the Get(5906) branch: TVOC at column 2, humidity at 3 and temperature
                // at 4.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // TVOC at column 2. A negative reading never meets either test, because TVOC
                    // has no low bands.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_TVOCH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(6246)) > -1)
            {
                // Layout for the Get(6246) branch: PM25 at column 2, humidity at 3 and temperature
                // at 4, the same as the Get(10484) branch.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // PM25 at column 2.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(6586)) > -1)
            {
                // Layout for the Get(6586) branch: CO at 2, PM25 at 3, humidity at 4 and
                // temperature at 5.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // CO at column 2.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // PM25 at column 3.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(6954)) > -1)
            {
                // Layout for the Get(6954) branch: CO2 at 2, PM25 at 3, humidity at 4 and
                // temperature at 5, the same as the Get(11118) branch.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // CO2 at column 2.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(7324)) > -1)
            {
                // Layout for the Get(7324) branch: CO2 at 2, PM25 at 3, CO at 4, humidity at 5 and
                // temperature at 6, the same as the Get(11782) branch.
                for (i = 0; i < lab.RowCount; i++)
                {
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // CO at column 4 in this layout.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[6].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[6].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(7722)) > -1)
            {
                // Layout for the Get(7722) branch, column for column the same as the Get(7324)
                // branch just above. Any change to one of these two layouts must be made in both
                // places to keep them in step.
                for (i = 0; i < lab.RowCount; i++)
                {
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // CO at column 4.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[6].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[6].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(8508)) > -1)
            {
                // Layout for the Get(8508) branch: HCHO at 2, TVOC at 3, PM25 at 4, humidity at 5
                // and temperature at 6.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // HCHO at column 2.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HCHOH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_HCHOHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HCHOHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // TVOC at column 3.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_TVOCH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // PM25 at column 4.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[6].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[6].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(9302)) > -1)
            {
                // Layout for the Get(9302) branch, the widest gas set: HCHO at 2, TVOC at 3, CO2
                // at 4, CO at 5, PM25 at 6, humidity at 7 and temperature at 8. Rows need at least
                // nine cells.
                for (i = 0; i < lab.RowCount; i++)
                {
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HCHOH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_HCHOHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_HCHOHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_TVOCH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_TVOCHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // CO2 at column 4. With CO2H 1000 and CO2HH 2000, 1500 is yellow.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }

                    // CO at column 5.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }

                    // PM25 at column 6.
                    if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[6].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Red;
                    }

                    // Humidity at column 7.
                    if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[7].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[7].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 8 is the last cell read.
                    if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[8].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[8].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }


            else if (deviceName.IndexOf(EncodedStrings.Get(10152)) > -1)
            {
                // Layout for the Get(10152) branch: the O2 limits at column 2, humidity at 3 and
                // temperature at 4, the same as the Get(13882) branch.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // O2 at column 2, with both high and low bands. With O2H 23.5 and O2HH 25, 24
                    // is yellow and 25 red.
                    if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_O2H && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_O2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_O2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_O2min && Convert.ToDouble(lab.Rows[i].Cells[2].Value) > Limit_O2minm)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) <= Limit_O2minm)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[3].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.CornflowerBlue;
                    }

                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }
                }

            }
            else if (deviceName.IndexOf(EncodedStrings.Get(13900)) > -1)
            {
                // Layout for the Get(13900) branch, ten readings: CO2 at 2, CO at 3, PM25 at 4,
                // the wind-speed pair at 5, the air-pressure pair at 7, the sea-level pair at 8,
                // illuminance at 9, humidity at 10 and temperature at 11. Column 6 is never read,
                // so it is neither converted nor coloured, and rows need at least twelve cells.
                for (i = 0; i < lab.RowCount; i++)
                {

                    // CO2 at column 2 is read as a double, like every other layout. The extra
                    // parentheses do not change the test.
                    if ((Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2H) && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // CO at column 3 is read as a double, so fractional readings are compared
                    // without rounding.
                    if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[3].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[3].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    }

                    // PM25 at column 4, also compared as a double. With PM25H 35, a reading of
                    // 34.6 is not yellow.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_PM25H && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_PM25HH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    // Wind speed at column 5 has only high bands, also compared as a double.
                    // With WindSpeedH 10 and WindSpeedHH 20, 9.5 is not yellow, while 19.5 is
                    // yellow.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_WindSpeedH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_WindSpeedHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_WindSpeedHH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }

                    // The air-pressure pair at column 7 is compared as a double. With
                    // AirPressureH 1000 and AirPressureHH 1050, 1049.4 and 1049.6 are both
                    // yellow, and 1050 is red.
                    if ((Convert.ToDouble(lab.Rows[i].Cells[7].Value) >= Limit_AirPressureH && Convert.ToDouble(lab.Rows[i].Cells[7].Value) < Limit_AirPressureHH))
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) >= Limit_AirPressureHH)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.Red;
                    }


                    // The sea-level pair at column 8 is compared as a double in every test, so
                    // the yellow and red bands share one boundary value.
                    if ((Convert.ToDouble(lab.Rows[i].Cells[8].Value) >= Limit_SealevelH && Convert.ToDouble(lab.Rows[i].Cells[8].Value) < Limit_SealevelHH))
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) >= Limit_SealevelHH)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.Red;
                    }


                    // Illuminance at column 9 is compared as a double, with high bands only.
                    // With IllumnH 10000, a reading of 9999.5 is not yellow.
                    if (Convert.ToDouble(lab.Rows[i].Cells[9].Value) >= Limit_IllumnH && Convert.ToDouble(lab.Rows[i].Cells[9].Value) < Limit_IllumnHH)
                    {
                        lab.Rows[i].Cells[9].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[9].Value) >= Limit_IllumnHH)
                    {
                        lab.Rows[i].Cells[9].Style.BackColor = Color.Red;
                    }



                    // Humidity at column 10 goes back to double comparisons with the full
                    // four-band ladder.
                    if ((Convert.ToDouble(lab.Rows[i].Cells[10].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[10].Value) < Limit_HumHH))
                    {
                        lab.Rows[i].Cells[10].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[10].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[10].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[10].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[10].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[10].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[10].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[10].Style.BackColor = Color.CornflowerBlue;
                    }

                    // Temperature at column 11 is the last and highest index read in any branch.
                    if ((Convert.ToDouble(lab.Rows[i].Cells[11].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[11].Value) < Limit_THH))
                    {
                        lab.Rows[i].Cells[11].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[11].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[11].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[11].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[11].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[11].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[11].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[11].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
            else if (deviceName.IndexOf(EncodedStrings.Get(16314)) > -1)
            {
                // Layout for the Get(16314) branch: wind speed at column 2, humidity at 4 and
                // temperature at 5. Column 3 is never read, so whatever it holds is neither
                // converted nor coloured.
                for (i = 0; i < lab.RowCount; i++)
                {

                    // Wind speed at column 2 is compared as a double, as in the Get(13900)
                    // branch. Here 19.5 stays yellow when WindSpeedHH is 20.
                    if ((Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_WindSpeedH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_WindSpeedHH))
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_WindSpeedHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }

                    // Humidity at column 4.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[4].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.CornflowerBlue;
                    }


                    // Temperature at column 5.
                    if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[5].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.CornflowerBlue;
                    }


                }

            }
            else if (deviceName.IndexOf(EncodedStrings.Get(16712)) > -1)
            {
                // Layout for the Get(16712) branch: wind speed at 2, CO at 4, CO2 at 5, NH3 at 6,
                // humidity at 7 and temperature at 8. Column 3 is skipped as in the branch above,
                // and rows need at least nine cells.
                for (i = 0; i < lab.RowCount; i++)
                {
                    // Wind speed at column 2, compared as a double.
                    if ((Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_WindSpeedH && Convert.ToDouble(lab.Rows[i].Cells[2].Value) < Limit_WindSpeedHH))
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[2].Value) >= Limit_WindSpeedHH)
                    {
                        lab.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    }
                    // CO at column 4.
                    if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_COH && Convert.ToDouble(lab.Rows[i].Cells[4].Value) < Limit_COHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[4].Value) >= Limit_COHH)
                    {
                        lab.Rows[i].Cells[4].Style.BackColor = Color.Red;
                    }
                     // CO2 at column 5. With CO2H 1000 and CO2HH 2000, 2400 is red.
                     if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_CO2H && Convert.ToDouble(lab.Rows[i].Cells[5].Value) < Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[5].Value) >= Limit_CO2HH)
                    {
                        lab.Rows[i].Cells[5].Style.BackColor = Color.Red;
                    }

                      // NH3 at column 6, with high bands only.
                      if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_NH3H && Convert.ToDouble(lab.Rows[i].Cells[6].Value) < Limit_NH3HH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[6].Value) >= Limit_NH3HH)
                    {
                        lab.Rows[i].Cells[6].Style.BackColor = Color.Red;
                    }

                    // Humidity at column 7.
                    if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) >= Limit_HumH && Convert.ToDouble(lab.Rows[i].Cells[7].Value) < Limit_HumHH)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) >= Limit_HumHH)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) <= Limit_HumL && Convert.ToDouble(lab.Rows[i].Cells[7].Value) > Limit_HumLL)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[7].Value) <= Limit_HumLL)
                    {
                        lab.Rows[i].Cells[7].Style.BackColor = Color.CornflowerBlue;
                    }


                    // Temperature at column 8 ends the last branch. A deviceName that matched
                    // nothing above leaves the whole grid untouched.
                    if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) >= Limit_TH && Convert.ToDouble(lab.Rows[i].Cells[8].Value) < Limit_THH)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.Yellow;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) >= Limit_THH)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.Red;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) <= Limit_TL && Convert.ToDouble(lab.Rows[i].Cells[8].Value) > Limit_TLL)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.LightBlue;
                    }
                    else if (Convert.ToDouble(lab.Rows[i].Cells[8].Value) <= Limit_TLL)
                    {
                        lab.Rows[i].Cells[8].Style.BackColor = Color.CornflowerBlue;
                    }
                }
            }
        }
    }
}
