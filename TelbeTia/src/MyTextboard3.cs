/*
 * Lays out a fixed-pixel board of name, value and unit label groups inside a WinForms user
 * control, in four strips: a header, a row of three tall tiles (Temp, Hum, DewPoint), a row of
 * four smaller tiles (CO, CO2, O2, PM25), and a lower area of 260-pixel-wide rows that flow two
 * per line. SetControls gives every panel and label a hard-coded size. SetPanelPosition calls it
 * first and then places each control using those sizes, so the layout only lines up while the two
 * methods agree on the numbers. SetPanelPosition ends by setting Panel3Visible to false and
 * shrinking the control to the height of the top three strips, and it returns that height.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelbeTia
{
    public partial class MyTextboard3 : UserControl
    {
        private int _MyTextBoard_Height_old = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must run before SetPanelPosition. The panels and labels that the methods below size and
        /// move are only referenced there, never created, so they have to exist already.
        /// </summary>
        public MyTextboard3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets sizes only, never positions. SetPanelPosition reads these sizes back: the panel
        /// heights decide where the strips stack, and panel3_Center.Width decides where the lower
        /// rows wrap. Changing a size here therefore moves things there too.
        /// </summary>
        private void SetControls()
        {
            panelTop.Width = 580;
            panelTop.Height = 65;
            // panelTop, panel1 and panel2 dock to the top. panel3 is sized below but not docked,
            // and is placed by explicit coordinates instead.
            panelTop.Dock = DockStyle.Top;

            // At 55 high, the module name label fits inside the 65-high header. The 45x45 status
            // label sits beside it.
            labModuleName.Width = 200;
            labModuleName.Height = 55;

            labStatus.Width = 45;
            labStatus.Height = 45;

            panel1.Dock = DockStyle.Top;
            panel1.Width = 580;
            panel1.Height = 70;
            int i = 0, j = 0;

            btMore.Width = 35;
            btMore.Height = 25;

            // Each upper tile is 160x70, the same height as panel1. It holds a 37-high top strip
            // with the value (120 wide) and unit (40 wide) side by side, a 27-high name label
            // beneath that, and, for Temp and Hum, a 1-high label at the bottom.
            panel_Temp.Width = 160;
            panel_Temp.Height = 70;

            panel_TempTop.Width = 160;
            panel_TempTop.Height = 37;

            labTempValue.Width = 120;
            labTempValue.Height = 37;

            labTempUnit.Width = 40;
            labTempUnit.Height = 37;

            labTempName.Width = 160;
            labTempName.Height = 27;

            // At 1 pixel high this label draws as a thin line. SetPanelPosition puts it at y 64,
            // inside the 70-high tile.
            labTempPM.Width = 160;
            labTempPM.Height = 1;
            i++;

            panel_Hum.Width = 160;
            panel_Hum.Height = 70;

            panel_HumTop.Width = 160;
            panel_HumTop.Height = 37;

            labHumValue.Width = 120;
            labHumValue.Height = 37;

            labHumUnit.Width = 40;
            labHumUnit.Height = 37;

            labHumName.Width = 160;
            labHumName.Height = 27;

            labHumPM.Width = 160;
            labHumPM.Height = 1;
            i++;

            panel_DewPoint.Width = 160;
            panel_DewPoint.Height = 70;

            panel_DewPointTop.Width = 160;
            panel_DewPointTop.Height = 37;

            labDewPointValue.Width = 120;
            labDewPointValue.Height = 37;

            labDewPointUnit.Width = 40;
            labDewPointUnit.Height = 37;

            labDewPointName.Width = 160;
            labDewPointName.Height = 27;
            i++;

            panel2.Dock = DockStyle.Top;
            panel2.Width = 580;
            panel2.Height = 100;

            // panel2_Center is 10 pixels smaller than panel2 in each direction, which leaves a
            // 5-pixel margin once it is placed at (5, 5).
            panel2_Center.Width = 570;
            panel2_Center.Height = 90;

            // Four 115x80 tiles, each with a 40-high name over a value and a unit. In every tile
            // the value and unit widths add up to 110 (70+40, 70+40, 80+30, 60+50), so the unit
            // label starts exactly where the value label ends.
            panel_CO.Width = 115;
            panel_CO.Height = 80;

            labCOName.Width = 115;
            labCOName.Height = 40;

            labCOValue.Width = 70;
            labCOValue.Height = 40;

            labCOUnit.Width = 40;
            labCOUnit.Height = 40;

            panel_CO2.Width = 115;
            panel_CO2.Height = 80;

            labCO2Name.Width = 115;
            labCO2Name.Height = 40;

            labCO2Value.Width = 70;
            labCO2Value.Height = 40;

            labCO2Unit.Width = 40;
            labCO2Unit.Height = 40;

            panel_O2.Width = 115;
            panel_O2.Height = 80;

            labO2Name.Width = 115;
            labO2Name.Height = 40;

            labO2Value.Width = 80;
            labO2Value.Height = 40;

            labO2Unit.Width = 30;
            labO2Unit.Height = 40;

            panel_PM25.Width = 115;
            panel_PM25.Height = 80;

            labPM25Name.Width = 115;
            labPM25Name.Height = 40;

            labPM25Value.Width = 60;
            labPM25Value.Height = 40;

            labPM25Unit.Width = 50;
            labPM25Unit.Height = 40;

            // These panel3 and panel3_Center heights are only starting values. SetPanelPosition
            // overwrites them from the flow layout, and each call to SetControls resets
            // panel3_Center to 330 before that happens.
            panel3.Width = 580;
            panel3.Height = 340;

            panel3_Center.Width = 570;
            panel3_Center.Height = 330;


            // Each lower row is 260x50: a 120-wide right-aligned name, an 85-wide value and a
            // 55-wide unit, which together fill the panel width. The wrap test in SetPanelPosition
            // depends on this 260.
            panel_HCHO.Width = 260;
            panel_HCHO.Height = 50;

            labHCHOName.Width = 120;
            labHCHOName.Height = 50;
            // Right alignment pushes the name text against the value label that sits to its right.
            labHCHOName.TextAlign = ContentAlignment.MiddleRight;

            labHCHOValue.Width = 85;
            labHCHOValue.Height = 50;

            labHCHOUnit.Width = 55;
            labHCHOUnit.Height = 50;


            panel_H2S.Width = 260;
            panel_H2S.Height = 50;

            labH2SName.Width = 120;
            labH2SName.Height = 50;
            labH2SName.TextAlign = ContentAlignment.MiddleRight;

            labH2SValue.Width = 85;
            labH2SValue.Height = 50;

            labH2SUnit.Width = 55;
            labH2SUnit.Height = 50;


            panel_TVOC.Width = 260;
            panel_TVOC.Height = 50;

            labTVOCName.Width = 120;
            labTVOCName.Height = 50;
            labTVOCName.TextAlign = ContentAlignment.MiddleRight;

            labTVOCValue.Width = 85;
            labTVOCValue.Height = 50;

            labTVOCUnit.Width = 55;
            labTVOCUnit.Height = 50;


            panel_NH3.Width = 260;
            panel_NH3.Height = 50;

            labNH3Name.Width = 120;
            labNH3Name.Height = 50;
            labNH3Name.TextAlign = ContentAlignment.MiddleRight;

            labNH3Value.Width = 85;
            labNH3Value.Height = 50;

            labNH3Unit.Width = 55;
            labNH3Unit.Height = 50;


            panel_WindSpeed.Width = 260;
            panel_WindSpeed.Height = 50;

            labWindSpeedName.Width = 120;
            labWindSpeedName.Height = 50;
            labWindSpeedName.TextAlign = ContentAlignment.MiddleRight;

            labWindSpeedValue.Width = 85;
            labWindSpeedValue.Height = 50;

            labWindSpeedUnit.Width = 55;
            labWindSpeedUnit.Height = 50;


            panel_WindDirection.Width = 260;
            panel_WindDirection.Height = 50;

            labWindDirectionName.Width = 120;
            labWindDirectionName.Height = 50;
            labWindDirectionName.TextAlign = ContentAlignment.MiddleRight;

            labWindDirectionValue.Width = 85;
            labWindDirectionValue.Height = 50;

            labWindDirectionUnit.Width = 55;
            labWindDirectionUnit.Height = 50;


            panel_AirPressure.Width = 260;
            panel_AirPressure.Height = 50;

            labAirPressureName.Width = 120;
            labAirPressureName.Height = 50;
            labAirPressureName.TextAlign = ContentAlignment.MiddleRight;

            labAirPressureValue.Width = 85;
            labAirPressureValue.Height = 50;

            labAirPressureUnit.Width = 55;
            labAirPressureUnit.Height = 50;


            panel_Sealevel.Width = 260;
            panel_Sealevel.Height = 50;


            labSealevelName.Width = 120;
            labSealevelName.Height = 50;
            labSealevelName.TextAlign = ContentAlignment.MiddleRight;

            labSealevelValue.Width = 85;
            labSealevelValue.Height = 50;

            labSealevelUnit.Width = 55;
            labSealevelUnit.Height = 50;


            panel_PreInt.Width = 260;
            panel_PreInt.Height = 50;


            labPreIntName.Width = 120;
            labPreIntName.Height = 50;
            labPreIntName.TextAlign = ContentAlignment.MiddleRight;

            labPreIntValue.Width = 85;
            labPreIntValue.Height = 50;

            labPreIntUnit.Width = 55;
            labPreIntUnit.Height = 50;


            panel_AccumPreci.Width = 260;
            panel_AccumPreci.Height = 50;

            labAccumPreciName.Width = 120;
            labAccumPreciName.Height = 50;
            labAccumPreciName.TextAlign = ContentAlignment.MiddleRight;

            labAccumPreciValue.Width = 85;
            labAccumPreciValue.Height = 50;

            labAccumPreciUnit.Width = 55;
            labAccumPreciUnit.Height = 50;


            panel_Illuminance.Width = 260;
            panel_Illuminance.Height = 50;

            labIlluminanceName.Width = 120;
            labIlluminanceName.Height = 50;
            labIlluminanceName.TextAlign = ContentAlignment.MiddleRight;

            labIlluminanceValue.Width = 85;
            labIlluminanceValue.Height = 50;

            labIlluminanceUnit.Width = 55;
            labIlluminanceUnit.Height = 50;

            panel_PM1.Width = 260;
            panel_PM1.Height = 50;

            labPM1Name.Width = 120;
            labPM1Name.Height = 50;
            labPM1Name.TextAlign = ContentAlignment.MiddleRight;

            labPM1Value.Width = 85;
            labPM1Value.Height = 50;

            labPM1Unit.Width = 55;
            labPM1Unit.Height = 50;


            panel_PM10.Width = 260;
            panel_PM10.Height = 50;

            labPM10Name.Width = 120;
            labPM10Name.Height = 50;
            labPM10Name.TextAlign = ContentAlignment.MiddleRight;

            labPM10Value.Width = 85;
            labPM10Value.Height = 50;

            labPM10Unit.Width = 55;
            labPM10Unit.Height = 50;


            // Particle-count rows have no unit label. Their 180-wide name and 80-wide value still
            // total 260, so they wrap exactly like the other lower rows.
            panel_PC03_05.Width = 260;
            panel_PC03_05.Height = 50;

            labPC03_05Name.Width = 180;
            labPC03_05Name.Height = 50;

            labPC03_05Value.Width = 80;
            labPC03_05Value.Height = 50;

            panel_PC05_1.Width = 260;
            panel_PC05_1.Height = 50;

            labPC05_1Name.Width = 180;
            labPC05_1Name.Height = 50;

            labPC05_1Value.Width = 80;
            labPC05_1Value.Height = 50;


            panel_PC1_25.Width = 260;
            panel_PC1_25.Height = 50;

            labPC1_25Name.Width = 180;
            labPC1_25Name.Height = 50;

            labPC1_25Value.Width = 80;
            labPC1_25Value.Height = 50;


            panel_PC25_5.Width = 260;
            panel_PC25_5.Height = 50;

            labPC25_5Name.Width = 180;
            labPC25_5Name.Height = 50;

            labPC25_5Value.Width = 80;
            labPC25_5Value.Height = 50;


            panel_PC5_75.Width = 260;
            panel_PC5_75.Height = 50;

            labPC5_75Name.Width = 180;
            labPC5_75Name.Height = 50;

            labPC5_75Value.Width = 80;
            labPC5_75Value.Height = 50;


            panel_PC75_10.Width = 260;
            panel_PC75_10.Height = 50;

            labPC75_10Name.Width = 180;
            labPC75_10Name.Height = 50;

            labPC75_10Value.Width = 80;
            labPC75_10Value.Height = 50;
        }

        /// <summary>
        /// Sizes every control through SetControls, positions each one, then returns the control's
        /// resulting height. Placement does not read the ...Visible flags: every tile gets the same
        /// slot on every call.
        /// </summary>
        public int SetPanelPosition()
        {
            // Tallies the visible flags. ParticleCountsVisible counts as 6, matching the six PC
            // panels placed further down.
            int i = 0;
            if (this.TempVisible) i++;
            if (this.HumidityVisible) i++;
            if (this.DewPointVisible) i++;

            if (this.COVisible) i++;
            if (this.CO2Visible) i++;
            if (this.O2Visible) i++;
            if (this.PM25Visible) i++;

            if (this.NH3Visible) i++;
            if (this.HCHOVisible) i++;
            if (this.TVOCVisible) i++;
            if (this.H2SVisible) i++;

            if (this.PM1Visible) i++;
            if (this.PM10Visible) i++;
            if (this.ParticleCountsVisible) i += 6;

            if (this.WindSpeedVisible) i++;
            if (this.WindDirectionVisible) i++;
            if (this.AirPressureVisible) i++;
            if (this.PreIntVisible) i++;
            if (this.AccumPreciVisible) i++;
            if (this.IlluminanceVisible) i++;
            if (this.SealevelVisible) i++;

            // Must come before any placement. The coordinates below read panelTop.Height,
            // panel1.Height, panel2.Height and panel3_Center.Width, and each wrap test reads the
            // 260-pixel panel widths set there.
            this.SetControls();

            panelTop.Location = new Point(0, 0);

            // Repeats the sizes SetControls just set. The status label spans x 5 to 50 and y 12 to
            // 57 inside the 65-high header, and the name label starts at x 55, just to its right.
            labModuleName.Width = 200;
            labModuleName.Height = 55;
            labModuleName.Location = new Point(55, 7);

            labStatus.Width = 45;
            labStatus.Height = 45;
            labStatus.Location = new Point(5, 12);
            int j = 0;

            // The button's right edge is 535 + 35 = 570, and its y of 65 equals panelTop's height.
            this.btMore.Location = new Point(535, 65);
            panel1.Location = new Point(0, panelTop.Height);
            // The upper tiles start at x 50 and step by 165, which is the 160 tile width plus a
            // 5-pixel gap. Temp lands at 50, Hum at 215 and DewPoint at 380, ending at 540, inside
            // panel1's 580.
            int X = 50;
            panel_Temp.Location = new Point(X, 0);
            panel_TempTop.Location = new Point(0, 0);
            labTempValue.Location = new Point(0, 0);
            // The unit starts at x 120, right after the 120-wide value. The name sits at y 37,
            // directly under the 37-high top strip.
            labTempUnit.Location = new Point(120, 0);
            labTempName.Location = new Point(0, 37);
            labTempPM.Location = new Point(0, 64);
            X += 165;
            j++;

            panel_Hum.Location = new Point(X, 0);
            panel_HumTop.Location = new Point(0, 0);
            labHumValue.Location = new Point(0, 0);
            labHumUnit.Location = new Point(120, 0);
            labHumName.Location = new Point(0, 37);
            labHumPM.Location = new Point(0, 64);
            X += 165;
            j++;

            panel_DewPoint.Location = new Point(X, 0);
            panel_DewPointTop.Location = new Point(0, 0);
            labDewPointValue.Location = new Point(0, 0);
            labDewPointUnit.Location = new Point(120, 0);
            labDewPointName.Location = new Point(0, 37);
            X += 165;
            j++;

            // The middle row steps by exactly the 115 tile width, so its tiles touch: CO at 50,
            // CO2 at 165, O2 at 280 and PM25 at 395, ending at 510 inside panel2_Center's 570.
            int X2 = 50;
            panel2_Center.Location = new Point(5, 5);
            panel_CO.Location = new Point(X2, 0);
            labCOName.Location = new Point(0, 0);
            labCOValue.Location = new Point(0, 40);
            labCOUnit.Location = new Point(70, 40);
            X2 += 115;
            panel_CO2.Location = new Point(X2, 0);
            labCO2Name.Location = new Point(0, 0);
            labCO2Value.Location = new Point(0, 40);
            labCO2Unit.Location = new Point(70, 40);
            X2 += 115;
            panel_O2.Location = new Point(X2, 0);
            labO2Name.Location = new Point(0, 0);
            labO2Value.Location = new Point(0, 40);
            labO2Unit.Location = new Point(80, 40);
            X2 += 115;
            panel_PM25.Location = new Point(X2, 0);
            labPM25Name.Location = new Point(0, 0);
            labPM25Value.Location = new Point(0, 40);
            labPM25Unit.Location = new Point(60, 40);

            X2 += 115;
            this.Panel2Visible = true;
            // y = 65 + 70 + 100 = 235, directly below the three upper strips. That is also the
            // height returned at the end, so panel3 starts just past the control's reported
            // bottom.
            panel3.Location = new Point(0, panelTop.Height + panel1.Height + panel2.Height);
            panel3_Center.Location = new Point(5, 5);

            // Cursor for the flow layout. Each block below wraps to x 20 and moves down 50 when
            // the next 260-wide panel would go past panel3_Center.Width (570). Starting from x 20,
            // 20 + 260 = 280 fits and 280 + 260 = 540 fits, but 540 + 260 = 800 does not, so every
            // line holds two panels, at x 20 and x 280.
            bool move_down = false;
            int move_X = 20;
            int move_Y = 0;
            {
                if (move_X + panel_PM1.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                // PM1 lands at (20, 0). The first test cannot wrap, because 20 + 260 = 280 is
                // within 570.
                panel_PM1.Location = new Point(move_X, move_Y);
                labPM1Name.Location = new Point(0, 0);
                labPM1Value.Location = new Point(120, 0);
                labPM1Unit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }

            {
                if (move_X + panel_PM10.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                // PM10 lands at (280, 0), completing the first line, and the cursor moves to 540.
                panel_PM10.Location = new Point(move_X, move_Y);
                labPM10Name.Location = new Point(0, 0);
                labPM10Value.Location = new Point(120, 0);
                labPM10Unit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }



            {
                if (move_X + panel_PC03_05.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }
                // The six PC rows fill in pairs: PC03_05 and PC05_1 on y 50, PC1_25 and PC25_5 on
                // y 100, PC5_75 and PC75_10 on y 150.
                panel_PC03_05.Location = new Point(move_X, move_Y);
                labPC03_05Name.Location = new Point(0, 0);
                labPC03_05Value.Location = new Point(180, 0);

                move_X += 260;
                move_down = true;
            }


            {
                if (move_X + panel_PC05_1.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }
                panel_PC05_1.Location = new Point(move_X, move_Y);
                labPC05_1Name.Location = new Point(0, 0);
                labPC05_1Value.Location = new Point(180, 0);

                move_X += 260;
                move_down = true;
            }


            {
                if (move_X + panel_PC1_25.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }
                panel_PC1_25.Location = new Point(move_X, move_Y);
                labPC1_25Name.Location = new Point(0, 0);
                labPC1_25Value.Location = new Point(180, 0);

                move_X += 260;
                move_down = true;
            }


            {
                if (move_X + panel_PC25_5.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }
                panel_PC25_5.Location = new Point(move_X, move_Y);
                labPC25_5Name.Location = new Point(0, 0);
                labPC25_5Value.Location = new Point(180, 0);

                move_X += 260;
                move_down = true;
            }


            {
                if (move_X + panel_PC5_75.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }
                panel_PC5_75.Location = new Point(move_X, move_Y);
                labPC5_75Name.Location = new Point(0, 0);
                labPC5_75Value.Location = new Point(180, 0);

                move_X += 260;
                move_down = true;
            }

            {
                if (move_X + panel_PC75_10.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }
                panel_PC75_10.Location = new Point(move_X, move_Y);
                labPC75_10Name.Location = new Point(0, 0);
                labPC75_10Value.Location = new Point(180, 0);

                move_X += 260;
                move_down = true;
            }


            {
                if (move_X + panel_H2S.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                // H2S wraps to (20, 200). NH3 follows at (280, 200), and TVOC wraps to (20, 250).
                panel_H2S.Location = new Point(move_X, move_Y);
                labH2SName.Location = new Point(0, 0);
                labH2SValue.Location = new Point(120, 0);
                labH2SUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }


            {
                if (move_X + panel_NH3.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_NH3.Location = new Point(move_X, move_Y);
                labNH3Name.Location = new Point(0, 0);
                labNH3Value.Location = new Point(120, 0);
                labNH3Unit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }


            {
                if (move_X + panel_TVOC.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_TVOC.Location = new Point(move_X, move_Y);
                labTVOCName.Location = new Point(0, 0);
                labTVOCValue.Location = new Point(120, 0);
                labTVOCUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }



            {
                // This wrap test reads panel_TVOC.Width. Both panels are 260 wide, so the outcome
                // is the same and HCHO lands at (280, 250).
                if (move_X + panel_TVOC.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_HCHO.Location = new Point(move_X, move_Y);
                labHCHOName.Location = new Point(0, 0);
                labHCHOValue.Location = new Point(120, 0);
                labHCHOUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }




            {
                // Two wrap tests run here, and with both panels 260 wide at most one of them
                // fires: after a wrap the cursor is at x 20, and 20 + 260 fits. Coming from x 540,
                // WindSpeed wraps to (20, 300).
                if (move_X + panel_HCHO.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                if (move_X + panel_WindSpeed.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_WindSpeed.Location = new Point(move_X, move_Y);
                labWindSpeedName.Location = new Point(0, 0);
                labWindSpeedValue.Location = new Point(120, 0);
                labWindSpeedUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }


            {
                if (move_X + panel_WindDirection.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                // The remaining rows keep pairing: WindDirection at (280, 300), AirPressure at
                // (20, 350), Sealevel at (280, 350), PreInt at (20, 400), AccumPreci at (280,
                // 400), and Illuminance alone at (20, 450).
                panel_WindDirection.Location = new Point(move_X, move_Y);
                labWindDirectionName.Location = new Point(0, 0);
                labWindDirectionValue.Location = new Point(120, 0);
                labWindDirectionUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }


            {
                if (move_X + panel_AirPressure.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_AirPressure.Location = new Point(move_X, move_Y);
                labAirPressureName.Location = new Point(0, 0);
                labAirPressureValue.Location = new Point(120, 0);
                labAirPressureUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }


            {
                if (move_X + panel_Sealevel.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_Sealevel.Location = new Point(move_X, move_Y);
                labSealevelName.Location = new Point(0, 0);
                labSealevelValue.Location = new Point(120, 0);
                labSealevelUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }


            {
                if (move_X + panel_PreInt.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_PreInt.Location = new Point(move_X, move_Y);
                labPreIntName.Location = new Point(0, 0);
                labPreIntValue.Location = new Point(120, 0);
                labPreIntUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }


            {
                if (move_X + panel_AccumPreci.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_AccumPreci.Location = new Point(move_X, move_Y);
                labAccumPreciName.Location = new Point(0, 0);
                labAccumPreciValue.Location = new Point(120, 0);
                labAccumPreciUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }


            {
                if (move_X + panel_Illuminance.Width > panel3_Center.Width)
                {
                    move_X = 20;
                    move_Y += 50;
                }

                panel_Illuminance.Location = new Point(move_X, move_Y);
                labIlluminanceName.Location = new Point(0, 0);
                labIlluminanceValue.Location = new Point(120, 0);
                labIlluminanceUnit.Location = new Point(205, 0);

                move_X += 260;
                move_down = true;

            }

            Panel3Visible = false;
            // The height is the last line's top plus 60. With Illuminance at y 450 this gives 510,
            // and panel3 becomes 530, leaving room for panel3_Center's (5, 5) offset.
            panel3_Center.Height = move_Y + 60;
            panel3.Height = panel3_Center.Height + 20;

            // Leaves out panel3, which was just set hidden. With the SetControls sizes this is 65
            // + 70 + 100 = 235.
            this.Height = panelTop.Height + panel1.Height + panel2.Height;

            // Returns Height as read back from the control after the assignment above.
            return Height;
        }
    }
}
