/*
 * Builds a fixed dashboard of sixteen gauge controls in three horizontal rows under a title band.
 * It exposes a flat set of properties, each of which forwards a caption, unit, visibility flag,
 * alarm threshold, scale limit, reading or display precision to one named gauge. All layout comes
 * from InitializeComponent: each row docks Top and each gauge docks Left, so hiding a gauge or a
 * row lets its neighbours close the gap. The constructor must finish before any property is used,
 * because each accessor dereferences a gauge field. Only AirQualityExt2Visable computes anything;
 * the two bulk setters apply one style change to every gauge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.XPath;
using System.Data.SQLite;
using System.Runtime.CompilerServices;




namespace TelbeTia
{
    /// <summary>
    /// A user control that stacks a title bar and three rows of MyDashBoardGauge. Each gauge
    /// setting is passed straight through to one gauge, so this class keeps no state of its own.
    /// </summary>
    public class AirBoard : UserControl
    {
        /// <summary>
        /// Holds no child controls. The panels and gauges belong to the Controls collections filled
        /// in InitializeComponent and are released through those.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Docked Top and added to the board last, so docking lays it out first and it stays above
        /// the three gauge rows. Its designer height of 51 matches the label that fills it.
        /// </summary>
        private Panel panelTop; 
        /// <summary>
        /// Fills panelTop, so its Height is the title band that AirQualityExt2Visable adds to the
        /// board height. Because AutoScaleMode is Font, that runtime height can differ from the
        /// designer's 51 when the system font differs.
        /// </summary>
        private Solvonex.Instrumentation.Standard.Label labName;

        /// <summary>
        /// The first gauge row sits directly under the title. From left to right it holds
        /// Temperature, O2, O2L, CO, CO2 and Illumn, at designer x positions 0 to 1600 in steps of
        /// 320.
        /// </summary>
        private Panel panelAirQualityBasic;
        /// <summary>
        /// The second row sits at designer y 311. From left to right it holds PM25, H2S, TVOC, NH3
        /// and HCHO.
        /// </summary>
        private Panel panelAirQualityExt;


        /// <summary>
        /// Leftmost gauge of the first row. It is added to its panel last, so Left docking places
        /// it first.
        /// </summary>
        private MyDashBoardGauge myDashBoardGaugeTemperature;
        private MyDashBoardGauge myDashBoardGaugeCO2;
        private MyDashBoardGauge myDashBoardGaugePM25;
        private MyDashBoardGauge myDashBoardGaugeH2S;
        /// <summary>
        /// The third row sits at designer y 571. From left to right it holds WindSpeed,
        /// AirPressure, PreInt, AccumPreci and Sealevel.
        /// </summary>
        private Panel panelAirQualityExt2;
        private MyDashBoardGauge myDashBoardGaugeWindSpeed;
        private MyDashBoardGauge myDashBoardGaugeNH3;
        private MyDashBoardGauge myDashBoardGaugeTVOC;
        private MyDashBoardGauge myDashBoardGaugeO2;
        /// <summary>
        /// The only gauge sized 360 wide instead of 320. It is the rightmost gauge of the third
        /// row.
        /// </summary>
        private MyDashBoardGauge myDashBoardGaugeSealevel;
        private MyDashBoardGauge myDashBoardGaugePreInt;
        private MyDashBoardGauge myDashBoardGaugeAirPressure;
        private MyDashBoardGauge myDashBoardGaugeIllumn;
        private MyDashBoardGauge myDashBoardGaugeHCHO;
        /// <summary>
        /// Its designer unit is ℃, as on the temperature gauge. Its designer caption is the same
        /// string as the title label's placeholder text.
        /// </summary>
        private MyDashBoardGauge myDashBoardGaugeCO;
        /// <summary>
        /// Starts hidden in the designer. While hidden, CO, CO2 and Illumn each sit 320 further
        /// left than their designer positions.
        /// </summary>
        private MyDashBoardGauge myDashBoardGaugeO2L;
        /// <summary>
        /// Starts hidden in the designer. While hidden, Sealevel moves from its designer x of 1280
        /// to 960.
        /// </summary>
        private MyDashBoardGauge myDashBoardGaugeAccumPreci;


        /// <summary>
        /// NoInlining is applied to every member of this control, so each accessor stays a separate
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public AirBoard()
        {
            // All gauges and panels exist only after this call. Every property below dereferences
            // them, so none may be used before construction finishes.
            InitializeComponent();
        }

        /// <summary>
        /// The station name is stored only in the title label's Text. Reading it returns whatever
        /// the label holds, including the designer placeholder until the host sets it.
        /// </summary>
        [Category("Data"), Description("StationName")]
        public string StationName
        {
            // The getter returns the label's current text, not a separately stored name.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return labName.Text; }
            // Nothing else in the class reads the label text. Changing the name therefore affects
            // no layout calculation; those use only labName.Height.
            [MethodImpl(MethodImplOptions.NoInlining)] set { labName.Text = value; }
        }

        /// <summary>
        /// This is read-only and taken from the illumination gauge alone. Callers use it as the
        /// size of one gauge; the other gauges in a row share the 320 x 260 designer size, except
        /// the sea-level gauge, which is 360 wide.
        /// </summary>
        public int IllumnGuageWidth
        {
            // The gauge is asked for its width on every call and nothing is cached here, so the
            // result follows any later resize of that gauge.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeIllumn.GuageWidth; }
        }

        /// <summary>
        /// Like the width, this is read from the illumination gauge alone. The board's own height
        /// does not use it: AirQualityExt2Visable sums the panel heights instead.
        /// </summary>
        public int IllumnGuageHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeIllumn.GuageHeight; }
        }


        /// <summary>
        /// Each gauge is switched to the bump border one by one. A gauge added to the board must
        /// also be added to this list, or it will keep its own border.
        /// </summary>
        public bool SetBorderStyle
        {
            // The incoming value is never read. Assigning false turns the bump border on just as
            // true does, and with no getter the state cannot be read back through the board.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The list covers every gauge field, including O2L and AccumPreci, which start
                // hidden. They already carry the border when a host later shows them.
                myDashBoardGaugeTemperature.SetBorderStyleBump = true;
                myDashBoardGaugeCO.SetBorderStyleBump = true;
                myDashBoardGaugeCO2.SetBorderStyleBump = true;
                myDashBoardGaugeH2S.SetBorderStyleBump = true;
                myDashBoardGaugeHCHO.SetBorderStyleBump = true;
                myDashBoardGaugeIllumn.SetBorderStyleBump = true;
                myDashBoardGaugeNH3.SetBorderStyleBump = true;
                myDashBoardGaugeO2.SetBorderStyleBump = true;
                myDashBoardGaugeO2L.SetBorderStyleBump = true;
                myDashBoardGaugePM25.SetBorderStyleBump = true;
                myDashBoardGaugePreInt.SetBorderStyleBump = true;
                myDashBoardGaugeSealevel.SetBorderStyleBump = true;
                myDashBoardGaugeTVOC.SetBorderStyleBump = true;
                myDashBoardGaugeWindSpeed.SetBorderStyleBump = true;
                myDashBoardGaugeAccumPreci.SetBorderStyleBump = true;
                myDashBoardGaugeAirPressure.SetBorderStyleBump = true;
            }
        }

        /// <summary>
        /// Docks the dial of all sixteen gauges to the top, in the same order as SetBorderStyle.
        /// Keep the two lists matching when gauges are added or removed.
        /// </summary>
        public bool Set_Guage_Top
        {
            // The value is ignored here too. Any assignment docks all sixteen dials to the top,
            // and this class offers no way to undo it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {

                myDashBoardGaugeTemperature.SetGuageDockTop = true;
                myDashBoardGaugeCO.SetGuageDockTop = true;
                // The order of these assignments does not matter. Each gauge is set independently.
                myDashBoardGaugeCO2.SetGuageDockTop = true;
                myDashBoardGaugeH2S.SetGuageDockTop = true;
                myDashBoardGaugeHCHO.SetGuageDockTop = true;
                myDashBoardGaugeIllumn.SetGuageDockTop = true;
                myDashBoardGaugeNH3.SetGuageDockTop = true;
                myDashBoardGaugeO2.SetGuageDockTop = true;
                myDashBoardGaugeO2L.SetGuageDockTop = true;               
                myDashBoardGaugePM25.SetGuageDockTop = true;
                myDashBoardGaugePreInt.SetGuageDockTop = true;
                myDashBoardGaugeSealevel.SetGuageDockTop = true;
                myDashBoardGaugeTVOC.SetGuageDockTop = true; 
                myDashBoardGaugeWindSpeed.SetGuageDockTop = true;
                myDashBoardGaugeAccumPreci.SetGuageDockTop = true;
                myDashBoardGaugeAirPressure.SetGuageDockTop = true;
            }
        }


        /// <summary>
        /// The "Language" properties set the caption each gauge shows. The "UnitLanguage"
        /// properties set the unit text. Both pass the string through to the gauge unchanged.
        /// </summary>
        public string TempBoardsLanguage
        {
            // Reads the caption back from the gauge. After construction it returns the designer
            // caption until the host assigns one.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTemperature.AirQualityName; }
            // The designer caption begins with two spaces. A caption set here replaces it
            // entirely, so any leading spacing must be part of the new string.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.AirQualityName = value; }
        }


        public string TempBoardsUnitLanguage
        {
            // The designer unit for this gauge is ℃. The getter returns that until the host
            // assigns another unit.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTemperature.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.Unit = value; }
        }

        /// <summary>
        /// A null or empty caption is passed through to the gauge as it is. This class does not
        /// check it.
        /// </summary>
        public string CO2BoardsLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO2.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO2.AirQualityName = value; }
        }


        public string CO2BoardsUnitLanguage
        {
            // Every gauge except Temperature and CO starts with the unit mm from the designer, so
            // this returns mm until the host sets a CO2 unit.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO2.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO2.Unit = value; }
        }

        public string COBoardsLanguage
        {
            // Before the host sets a caption, this returns the same text the title label shows as
            // its placeholder. The designer gives both the same string.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.AirQualityName = value; }
        }


        public string COBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.Unit = value; }
        }

        public string O2BoardsLanguage
        {
            // O2 and O2L carry the same designer caption but are separate gauges. This setter
            // changes only the O2 gauge, and the board has no caption property for O2L.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.AirQualityName = value; }
        }


        public string O2BoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.Unit = value; }
        }

        public string IllumnBoardsLanguage
        {
            // Illumn is the only gauge given its own Font and ForeColor in the designer. Its font
            // matches the board's, so its text looks like the other gauges'.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeIllumn.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeIllumn.AirQualityName = value; }
        }


        public string IllumnBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeIllumn.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                // The designer unit for this gauge is mm, like most of the board.
                myDashBoardGaugeIllumn.Unit = value;
            }

        }
        //=================================================
        public string PM25BoardsLanguage
        {
            // The caption belongs to the leftmost gauge of the second row. For it to show, both
            // this gauge and panelAirQualityExt must be visible.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePM25.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePM25.AirQualityName = value; }
        }


        public string PM25BoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePM25.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePM25.Unit = value; }
        }
        //=================================================
        public string NH3BoardsLanguage
        {
            // Passes straight to the NH3 gauge, the fourth from the left in the second row.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeNH3.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeNH3.AirQualityName = value; }
        }


        public string NH3BoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeNH3.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeNH3.Unit = value; }
        }
        //=================================================
        public string HCHOBoardsLanguage
        {
            // Passes straight to the HCHO gauge, the rightmost in the second row.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeHCHO.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeHCHO.AirQualityName = value; }
        }


        public string HCHOBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeHCHO.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeHCHO.Unit = value; }
        }
        //=================================================
        public string TVOCBoardsLanguage
        {
            // Passes straight to the TVOC gauge, the middle gauge of the second row.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTVOC.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTVOC.AirQualityName = value; }
        }


        public string TVOCBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTVOC.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTVOC.Unit = value; }
        }

        public string H2SBoardsLanguage
        {
            // Passes straight to the H2S gauge, second from the left in the second row.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeH2S.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeH2S.AirQualityName = value; }
        }


        public string H2SBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeH2S.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeH2S.Unit = value; }
        }
        //=================================================
        public string WindSpeedBoardsLanguage
        {
            // Passes straight to the WindSpeed gauge, the leftmost in the third row.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeWindSpeed.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.AirQualityName = value; }
        }


        public string WindSpeedBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeWindSpeed.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.Unit = value; }
        }

        public string AirPressureBoardsLanguage
        {
            // Passes straight to the AirPressure gauge, second from the left in the third row.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAirPressure.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.AirQualityName = value; }
        }


        public string AirPressureBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAirPressure.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.Unit = value; }
        }

        public string PreIntBoardsLanguage
        {
            // The designer gives PreInt the same caption string as AccumPreci. The two show
            // identical captions until the host sets one of them.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePreInt.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePreInt.AirQualityName = value; }
        }


        public string PreIntBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePreInt.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePreInt.Unit = value; }
        }

        public string AccumPreciBoardsLanguage
        {
            // The caption is stored on the gauge even while AccumPreci is hidden, as it is at
            // start. It appears once the gauge is shown.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAccumPreci.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAccumPreci.AirQualityName = value; }
        }


        public string AccumPreciBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAccumPreci.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAccumPreci.Unit = value; }
        }

        public string SealevelBoardsLanguage
        {
            // Unlike the other gauges, the designer caption here begins with one leading space
            // rather than two.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeSealevel.AirQualityName; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeSealevel.AirQualityName = value; }
        }


        public string SealevelBoardsUnitLanguage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeSealevel.Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeSealevel.Unit = value; }
        }


        /// <summary>
        /// This shows or hides only the first row of gauges. It does not change the board height;
        /// the height is recalculated only when AirQualityExt2Visable is set.
        /// </summary>
        public bool AirQualityBasicVisable
        {
            // Visible reads false whenever the board itself is not shown, even if the panel's own
            // flag is true. A caller that checks this before the board is on screen sees false.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return panelAirQualityBasic.Visible; }
            // Hiding this row makes the rows below move up under the title, because all three rows
            // dock Top and docking skips hidden controls.
            [MethodImpl(MethodImplOptions.NoInlining)] set { panelAirQualityBasic.Visible = value; }
        }

        public bool AirQualityExtVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return panelAirQualityExt.Visible; }
            // The middle row. Like the first row, its setter leaves the board height as it is.
            [MethodImpl(MethodImplOptions.NoInlining)] set { panelAirQualityExt.Visible = value; }
        }

        public bool AirQualityExt2Visable
        {
            // This returns the panel's effective visibility, which is also false while the board
            // is not shown.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return panelAirQualityExt2.Visible; }
            // Setting the same value twice still recomputes and rewrites Height, so repeated
            // assignments are harmless.
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                // This row is shown or hidden first, so the sum below counts its new state.
                panelAirQualityExt2.Visible = value;

                // The height is rebuilt from the title label plus every row that is visible now.
                // With all rows shown that is 51 + 260 + 260 + 260 = 831; with the middle row
                // hidden it is 51 + 260 + 260 = 571.
                int cHeight = labName.Height;

                // The other two rows are read as they stand. Set AirQualityBasicVisable and
                // AirQualityExtVisable before this property, because their own setters do not
                // resize the board.
                if (panelAirQualityBasic.Visible) cHeight += panelAirQualityBasic.Height;
                // While the board itself is not shown, every Visible here reads false and the sum
                // is just the title: 51. With Basic hidden and the other two rows shown, it is 51
                // + 260 + 260 = 571, the same as with Ext hidden.
                if (panelAirQualityExt.Visible) cHeight += panelAirQualityExt.Height;
                // Ext2's height counts only when this setter has just made it visible.
                if (panelAirQualityExt2.Visible) cHeight += panelAirQualityExt2.Height;

                // Setting Height here overrides the designer size of 832. With AutoScroll on, a
                // smaller board scrolls rather than clipping the docked rows.
                Height = cHeight;
                // The computed height is also written to the console output.
                Console.WriteLine(cHeight.ToString());
            }
        }



        /// <summary>
        /// Hiding a single gauge leaves its row the same height. Because the gauges dock Left, the
        /// gauges to its right close up the gap.
        /// </summary>
        public bool TempBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTemperature.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.Visible = value; }
        }


        public bool COBoardsVisable
        {
            // CO is fourth from the left in the first row. Hiding it moves CO2 and Illumn left by
            // 320.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.Visible = value; }
        }

        public bool CO2BoardsVisable
        {
            // Reads the gauge's effective visibility, which is false while its row or the board is
            // hidden, whatever was last set here.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO2.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                myDashBoardGaugeCO2.Visible = value;
            }
        }


        public bool O2BoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.Visible = value; }
        }

        public bool O2LBoardsVisable
        {
            // O2L starts hidden. Showing it pushes CO, CO2 and Illumn 320 to the right, widening
            // the first row from 1600 to 1920 of the 2000 board width.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2L.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.Visible = value; }
        }

        //=================================================
        public bool PM25BoardsVisable
        {
            // PM25 is leftmost in the second row. Hiding it moves H2S to x 0 and every other gauge
            // in that row left by 320.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePM25.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                myDashBoardGaugePM25.Visible = value;
            }
        }
        //=================================================
        public bool H2SBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeH2S.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                myDashBoardGaugeH2S.Visible = value;
            }
        }
        //=================================================
        public bool HCHOBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeHCHO.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                myDashBoardGaugeHCHO.Visible = value;
            }
        }
        //=================================================
        public bool NH3BoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeNH3.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                myDashBoardGaugeNH3.Visible = value;
            }
        }
        //=================================================
        public bool TVOCBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTVOC.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                myDashBoardGaugeTVOC.Visible = value;
            }
        }
        //=================================================
        public bool IllumnBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeIllumn.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                // Illumn is rightmost in the first row, so hiding it moves no other gauge.
                myDashBoardGaugeIllumn.Visible = value;
            }
        }

        public bool WindSpeedBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeWindSpeed.Visible; }
            // WindSpeed is leftmost in the third row. Hiding it shifts the other four gauges of
            // that row left by 320.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.Visible = value; }
        }

        public bool AirPressureBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAirPressure.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.Visible = value; }
        }

        public bool PreIntBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePreInt.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                myDashBoardGaugePreInt.Visible = value;
            }
        }

        public bool AccumPreciBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAccumPreci.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                // AccumPreci starts hidden. Showing it pushes Sealevel from x 960 to 1280.
                myDashBoardGaugeAccumPreci.Visible = value;
            }
        }

        public bool SealevelBoardsVisable
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeSealevel.Visible; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                // Sealevel is the 360-wide rightmost gauge of the third row. With all five gauges
                // shown the row spans 4 × 320 + 360 = 1640.
                myDashBoardGaugeSealevel.Visible = value;
            }
        }

        /// <summary>
        /// The Temp_ group is repeated for every gauge. Alarm thresholds and ScaleMin can be read
        /// back. ScaleMax, Value and ScaleDisplay are set-only, so the host must keep its own copy
        /// of them if it needs them later.
        /// </summary>
        public double Temp_HighAlarmValue
        {
            // The designer sets 50 here and on every other gauge's HighAlarmValue.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTemperature.HighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.HighAlarmValue = value; }
        }


        public double Temp_HighHighAlarmValue
        {
            // The designer default is 75. Nothing here checks that the high-high threshold is
            // above the high one; both go to the gauge as given.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTemperature.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.HighHighAlarmValue = value; }
        }

        /// <summary>
        /// The designer sets ScaleMin to 2 on every gauge. The host is expected to overwrite it for
        /// its sensor.
        /// </summary>
        public double Temp_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTemperature.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.ScaleMin = value; }
        }

        public double Temp_ScaleMax
        {
            // The designer sets no ScaleMax on any gauge. Until the host writes one, each gauge
            // keeps its own default maximum.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.ScaleMax = value; }
        }


        /// <summary>
        /// The value is passed to the gauge unchecked. Whether a reading outside ScaleMin..ScaleMax
        /// is clamped depends on MyDashBoardGauge.
        /// </summary>
        public Double Temp_Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.Value = value; }
        }

        public int Temp_ScaleDisplay
        {
            // ScaleDisplayPrecision is handed to the gauge as given. It sets how many decimals the
            // scale labels show.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTemperature.ScaleDisplayPrecision = value; }
        }
        //============================================================================================================
        public double CO2_HighAlarmValue
        {
            // Each setter reaches the gauge at once, so the host controls the order. Nothing here
            // batches or reorders scale and value updates.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO2.HighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO2.HighAlarmValue = value; }
        }
        public double CO2_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO2.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO2.HighHighAlarmValue = value; }
        }

        public double CO2_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO2.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO2.ScaleMin = value; }
        }

        public double CO2_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO2.ScaleMax = value; }
        }


        public Double CO2_Value
        {
            // A reading is forwarded even while the CO2 gauge or its row is hidden, so the gauge
            // holds the latest value when shown again.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO2.Value = value; }
        }

        public int CO2_ScaleDisplay
        {
            // This is an int with no range check here, so a negative count reaches the gauge
            // unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO2.ScaleDisplayPrecision = value; }
        }

        //============================================================================================================
        public double CO_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO.HighAlarmValue; }
            // CO's alarm thresholds start at the same 50 and 75 as every other gauge, whatever
            // unit the host later assigns.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.HighAlarmValue = value; }
        }
        public double CO_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.HighHighAlarmValue = value; }
        }

        public double CO_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeCO.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.ScaleMin = value; }
        }

        public double CO_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.ScaleMax = value; }
        }


        public Double CO_Value
        {
            // The value goes to the CO gauge only. It is not mirrored to CO2 or to any other
            // gauge.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.Value = value; }
        }

        public int CO_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeCO.ScaleDisplayPrecision = value; }
        }

        //============================================================================================================
        public double PM25_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePM25.HighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePM25.HighAlarmValue = value; }
        }
        public double PM25_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePM25.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePM25.HighHighAlarmValue = value; }
        }

        public double PM25_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePM25.ScaleMin; }
            // PM25 starts with ScaleMin 2 from the designer. A host that needs a zero-based scale
            // must set it here.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePM25.ScaleMin = value; }
        }

        public double PM25_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePM25.ScaleMax = value; }
        }


        public Double PM25_Value
        {
            // Any double, including NaN or infinity, is forwarded as it is. This class does no
            // validation.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePM25.Value = value; }
        }

        public int PM25_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePM25.ScaleDisplayPrecision = value; }
        }

        //============================================================================================================
        public double NH3_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeNH3.HighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeNH3.HighAlarmValue = value; }
        }
        public double NH3_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeNH3.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeNH3.HighHighAlarmValue = value; }
        }

        public double NH3_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeNH3.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeNH3.ScaleMin = value; }
        }

        public double NH3_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeNH3.ScaleMax = value; }
        }


        public Double NH3_Value
        {
            // Forwards the reading to the NH3 gauge in the second row. No rounding is done here;
            // ScaleDisplayPrecision governs only the scale labels.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeNH3.Value = value; }
        }

        public int NH3_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeNH3.ScaleDisplayPrecision = value; }
        }

        //============================================================================================================
        public double H2S_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeH2S.HighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeH2S.HighAlarmValue = value; }
        }
        public double H2S_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeH2S.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeH2S.HighHighAlarmValue = value; }
        }

        public double H2S_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeH2S.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeH2S.ScaleMin = value; }
        }

        public double H2S_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeH2S.ScaleMax = value; }
        }


        public Double H2S_Value
        {
            // Forwards the reading to the H2S gauge, second from the left in the second row.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeH2S.Value = value; }
        }

        public int H2S_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeH2S.ScaleDisplayPrecision = value; }
        }

        //============================================================================================================
        public double TVOC_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTVOC.HighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTVOC.HighAlarmValue = value; }
        }
        public double TVOC_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTVOC.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTVOC.HighHighAlarmValue = value; }
        }

        public double TVOC_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeTVOC.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTVOC.ScaleMin = value; }
        }

        public double TVOC_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTVOC.ScaleMax = value; }
        }


        public Double TVOC_Value
        {
            // Forwards the reading to the TVOC gauge, the middle gauge of the second row.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTVOC.Value = value; }
        }

        public int TVOC_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeTVOC.ScaleDisplayPrecision = value; }
        }
        //============================================================================================================
        public double HCHO_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeHCHO.HighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeHCHO.HighAlarmValue = value; }
        }
        public double HCHO_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeHCHO.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeHCHO.HighHighAlarmValue = value; }
        }

        public double HCHO_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeHCHO.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeHCHO.ScaleMin = value; }
        }

        public double HCHO_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeHCHO.ScaleMax = value; }
        }


        public Double HCHO_Value
        {
            // Forwards the reading to the HCHO gauge, the rightmost in the second row.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeHCHO.Value = value; }
        }

        public int HCHO_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeHCHO.ScaleDisplayPrecision = value; }
        }

        //============================================================================================================
        public double O2_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2.HighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.HighAlarmValue = value; }
        }
        public double O2_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.HighHighAlarmValue = value; }
        }

        public double O2_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.ScaleMin = value; }
        }

        public double O2_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.ScaleMax = value; }
        }


        public Double O2_Value
        {
            // This reaches only the O2 gauge. A host that shows O2L must also feed O2Low_Value, or
            // O2L keeps its last reading.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.Value = value; }
        }

        public int O2_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2.ScaleDisplayPrecision = value; }
        }


        //============================================================================================================
        public double O2_LowAlarmValue
        {
            // The getter returns the same HighAlarmValue slot that the setter writes.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2L.HighAlarmValue; }
            // The low threshold is stored in the O2L gauge's HighAlarmValue, which starts at 50
            // from the designer. This class keeps no separate low-alarm field.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.HighAlarmValue = value; }
        }
        public double O2_LowLowAlarmValue
        {
            // This reads back the HighHighAlarmValue slot that O2_LowLowAlarmValue writes.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2L.HighHighAlarmValue; }
            // With the designer defaults, O2_LowAlarmValue reads 50 and O2_LowLowAlarmValue reads
            // 75 until the host sets them.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.HighHighAlarmValue = value; }
        }

        public double O2Low_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeO2L.ScaleMin; }
            // O2L's ScaleMin is independent of O2's. Both start at 2 from the designer and must be
            // set separately.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ScaleMin = value; }
        }

        public double O2Low_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ScaleMax = value; }
        }


        public Double O2Low_Value
        {
            // The reading is stored even while O2L is hidden, as it is at start.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.Value = value; }
        }

        public int O2Low_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ScaleDisplayPrecision = value; }
        }


        /// <summary>
        /// The colour-band limits are int values and exist only for the O2 low gauge. The host sets
        /// each start/stop pair to lay out the green, yellow and red sections on that dial.
        /// </summary>
        public int O2Low_ColorGreenStart
        {
            // None of the six colour-band properties is set in the designer, so the bands come
            // from the gauge's defaults until the host writes them.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ColorSectionsGreenStart = value; }
        }


        public int O2Low_ColorGreenStop
        {
            // Each start and stop is a separate setter with no check that start is at or below
            // stop. Each call writes one gauge property immediately.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ColorSectionsGreenStop = value; }
        }

        public int O2Low_ColorYellowStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ColorSectionsYellowStart = value; }
        }

        public int O2Low_ColorYellowStop
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ColorSectionsYellowStop = value; }
        }

        public int O2Low_ColorRedStart
        {
            // The red band is set the same way as the green and yellow ones. Nothing here checks
            // whether the bands overlap.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ColorSectionsRedStart = value; }
        }

        public int O2Low_ColorRedStop
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeO2L.ColorSectionsRedStop = value; }
        }
        //============================================================================================================
        public double Illumn_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeIllumn.HighAlarmValue; }
            // Illumn's thresholds start at 50 and 75, like every other gauge's.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeIllumn.HighAlarmValue = value; }
        }
        public double Illumn_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeIllumn.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeIllumn.HighHighAlarmValue = value; }
        }

        public double Illumn_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeIllumn.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeIllumn.ScaleMin = value; }
        }

        public double Illumn_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeIllumn.ScaleMax = value; }
        }


        public Double Illumn_Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                // Forwards the reading to the rightmost gauge of the first row, the one whose size
                // IllumnGuageWidth and IllumnGuageHeight report.
                myDashBoardGaugeIllumn.Value = value;
            }
        }

        public int Illumn_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeIllumn.ScaleDisplayPrecision = value; }
        }
        //============================================================================================================
        public double WindSpeed_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeWindSpeed.HighAlarmValue; }
            // WindSpeed's thresholds start at the designer's 50 and 75.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.HighAlarmValue = value; }
        }


        public double WindSpeed_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeWindSpeed.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.HighHighAlarmValue = value; }
        }

        public double WindSpeed_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeWindSpeed.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.ScaleMin = value; }
        }

        public double WindSpeed_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.ScaleMax = value; }
        }


        public Double WindSpeed_Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.Value = value; }
        }

        public int WindSpeed_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeWindSpeed.ScaleDisplayPrecision = value; }
        }

        public double AirPressure_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAirPressure.HighAlarmValue; }
            // AirPressure's thresholds start at 50 and 75, the same defaults as every other
            // gauge's.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.HighAlarmValue = value; }
        }


        public double AirPressure_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAirPressure.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.HighHighAlarmValue = value; }
        }

        public double AirPressure_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAirPressure.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.ScaleMin = value; }
        }

        public double AirPressure_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.ScaleMax = value; }
        }


        public Double AirPressure_Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.Value = value; }
        }

        public int AirPressure_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAirPressure.ScaleDisplayPrecision = value; }
        }

        //============================================================================================================

        public double PreInt_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePreInt.HighAlarmValue; }
            // PreInt's thresholds start at 50 and 75. They are independent of AccumPreci's,
            // although the two gauges share a designer caption.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePreInt.HighAlarmValue = value; }
        }


        public double PreInt_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePreInt.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePreInt.HighHighAlarmValue = value; }
        }

        public double PreInt_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugePreInt.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePreInt.ScaleMin = value; }
        }

        public double PreInt_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePreInt.ScaleMax = value; }
        }


        public Double PreInt_Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePreInt.Value = value; }
        }

        public int PreInt_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugePreInt.ScaleDisplayPrecision = value; }
        }


        public double AccumPreci_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAccumPreci.HighAlarmValue; }
            // Thresholds can be set while AccumPreci is hidden. They take effect on the gauge at
            // once, before it is shown.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAccumPreci.HighAlarmValue = value; }
        }


        public double AccumPreci_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAccumPreci.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAccumPreci.HighHighAlarmValue = value; }
        }

        public double AccumPreci_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeAccumPreci.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAccumPreci.ScaleMin = value; }
        }

        public double AccumPreci_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAccumPreci.ScaleMax = value; }
        }


        public Double AccumPreci_Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAccumPreci.Value = value; }
        }

        public int AccumPreci_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeAccumPreci.ScaleDisplayPrecision = value; }
        }

        //============================================================================================================
        public double Sealevel_HighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeSealevel.HighAlarmValue; }
            // Sealevel's thresholds start at 50 and 75, and its designer unit is mm like most
            // gauges.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeSealevel.HighAlarmValue = value; }
        }

        public double Sealevel_HighHighAlarmValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeSealevel.HighHighAlarmValue; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeSealevel.HighHighAlarmValue = value; }
        }

        public double Sealevel_ScaleMin
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return myDashBoardGaugeSealevel.ScaleMin; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeSealevel.ScaleMin = value; }
        }

        public double Sealevel_ScaleMax
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeSealevel.ScaleMax = value; }
        }


        public Double Sealevel_Value
        {
            // Forwards the reading to the 360-wide rightmost gauge of the third row.
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeSealevel.Value = value; }
        }

        public int Sealevel_ScaleDisplay
        {
            [MethodImpl(MethodImplOptions.NoInlining)] set { myDashBoardGaugeSealevel.ScaleDisplayPrecision = value; }
        }




        /// <summary>
        /// Called with disposing true from Dispose() and false from the finalizer path. Only the
        /// true case touches the managed components container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch runs only if
            // something else creates the container. Child controls are disposed by base.Dispose
            // through the Controls collection.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component it holds.
                components.Dispose();
            }
            // base.Dispose must still run when disposing is false, so the control's handle is
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer-generated layout code. Child controls are created first, and layout is
        /// suspended so that docking is computed once at ResumeLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.labName = new Solvonex.Instrumentation.Standard.Label();
            this.panelAirQualityBasic = new System.Windows.Forms.Panel();
            this.panelAirQualityExt = new System.Windows.Forms.Panel();
            this.panelAirQualityExt2 = new System.Windows.Forms.Panel();
            this.myDashBoardGaugeTemperature = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeSealevel = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeAccumPreci = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugePreInt = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeAirPressure = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeWindSpeed = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeHCHO = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeNH3 = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeTVOC = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeH2S = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugePM25 = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeIllumn = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeO2L = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeO2 = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeCO2 = new TelbeTia.MyDashBoardGauge();
            this.myDashBoardGaugeCO = new TelbeTia.MyDashBoardGauge();
            this.panelTop.SuspendLayout();
            this.panelAirQualityBasic.SuspendLayout();
            this.panelAirQualityExt.SuspendLayout();
            this.panelAirQualityExt2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelTop.Controls.Add(this.labName);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(2000, 51);
            this.panelTop.TabIndex = 1;
            // 
            // labName
            // 
            this.labName.LoadingBegin();
            this.labName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labName.Location = new System.Drawing.Point(0, 0);
            this.labName.Margin = new System.Windows.Forms.Padding(5);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(2000, 51);
            this.labName.Text = "观测站编号";
            this.labName.LoadingEnd();
            // 
            // panelAirQualityBasic
            // 
            this.panelAirQualityBasic.Controls.Add(this.myDashBoardGaugeIllumn);
            this.panelAirQualityBasic.Controls.Add(this.myDashBoardGaugeCO2);
            this.panelAirQualityBasic.Controls.Add(this.myDashBoardGaugeCO);
            this.panelAirQualityBasic.Controls.Add(this.myDashBoardGaugeO2L);
            this.panelAirQualityBasic.Controls.Add(this.myDashBoardGaugeO2);
            this.panelAirQualityBasic.Controls.Add(this.myDashBoardGaugeTemperature);
            this.panelAirQualityBasic.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAirQualityBasic.Location = new System.Drawing.Point(0, 51);
            this.panelAirQualityBasic.Name = "panelAirQualityBasic";
            this.panelAirQualityBasic.Size = new System.Drawing.Size(2000, 260);
            this.panelAirQualityBasic.TabIndex = 2;
            // 
            // panelAirQualityExt
            // 
            this.panelAirQualityExt.Controls.Add(this.myDashBoardGaugeHCHO);
            this.panelAirQualityExt.Controls.Add(this.myDashBoardGaugeNH3);
            this.panelAirQualityExt.Controls.Add(this.myDashBoardGaugeTVOC);
            this.panelAirQualityExt.Controls.Add(this.myDashBoardGaugeH2S);
            this.panelAirQualityExt.Controls.Add(this.myDashBoardGaugePM25);
            this.panelAirQualityExt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAirQualityExt.Location = new System.Drawing.Point(0, 311);
            this.panelAirQualityExt.Name = "panelAirQualityExt";
            this.panelAirQualityExt.Size = new System.Drawing.Size(2000, 260);
            this.panelAirQualityExt.TabIndex = 3;
            // 
            // panelAirQualityExt2
            // 
            this.panelAirQualityExt2.Controls.Add(this.myDashBoardGaugeSealevel);
            this.panelAirQualityExt2.Controls.Add(this.myDashBoardGaugeAccumPreci);
            this.panelAirQualityExt2.Controls.Add(this.myDashBoardGaugePreInt);
            this.panelAirQualityExt2.Controls.Add(this.myDashBoardGaugeAirPressure);
            this.panelAirQualityExt2.Controls.Add(this.myDashBoardGaugeWindSpeed);
            this.panelAirQualityExt2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAirQualityExt2.Location = new System.Drawing.Point(0, 571);
            this.panelAirQualityExt2.Name = "panelAirQualityExt2";
            this.panelAirQualityExt2.Size = new System.Drawing.Size(2000, 260);
            this.panelAirQualityExt2.TabIndex = 4;
            // 
            // myDashBoardGaugeTemperature
            // 
            this.myDashBoardGaugeTemperature.AirQualityName = "  温度";
            this.myDashBoardGaugeTemperature.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeTemperature.HighAlarmValue = 50D;
            this.myDashBoardGaugeTemperature.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeTemperature.Location = new System.Drawing.Point(0, 0);
            this.myDashBoardGaugeTemperature.Margin = new System.Windows.Forms.Padding(8);
            this.myDashBoardGaugeTemperature.Name = "myDashBoardGaugeTemperature";
            this.myDashBoardGaugeTemperature.ScaleMin = 2D;
            this.myDashBoardGaugeTemperature.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeTemperature.TabIndex = 2;
            this.myDashBoardGaugeTemperature.Unit = "℃";
            // 
            // myDashBoardGaugeSealevel
            // 
            this.myDashBoardGaugeSealevel.AirQualityName = " 海平面气压";
            this.myDashBoardGaugeSealevel.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeSealevel.HighAlarmValue = 50D;
            this.myDashBoardGaugeSealevel.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeSealevel.Location = new System.Drawing.Point(1280, 0);
            this.myDashBoardGaugeSealevel.Margin = new System.Windows.Forms.Padding(62, 52, 62, 52);
            this.myDashBoardGaugeSealevel.Name = "myDashBoardGaugeSealevel";
            this.myDashBoardGaugeSealevel.ScaleMin = 2D;
            this.myDashBoardGaugeSealevel.Size = new System.Drawing.Size(360, 260);
            this.myDashBoardGaugeSealevel.TabIndex = 9;
            this.myDashBoardGaugeSealevel.Unit = "mm";
            // 
            // myDashBoardGaugeAccumPreci
            // 
            this.myDashBoardGaugeAccumPreci.AirQualityName = "  累积降水";
            this.myDashBoardGaugeAccumPreci.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeAccumPreci.HighAlarmValue = 50D;
            this.myDashBoardGaugeAccumPreci.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeAccumPreci.Location = new System.Drawing.Point(960, 0);
            this.myDashBoardGaugeAccumPreci.Margin = new System.Windows.Forms.Padding(62, 52, 62, 52);
            this.myDashBoardGaugeAccumPreci.Name = "myDashBoardGaugeAccumPreci";
            this.myDashBoardGaugeAccumPreci.ScaleMin = 2D;
            this.myDashBoardGaugeAccumPreci.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeAccumPreci.TabIndex = 10;
            this.myDashBoardGaugeAccumPreci.Unit = "mm";
            this.myDashBoardGaugeAccumPreci.Visible = false;
            // 
            // myDashBoardGaugePreInt
            // 
            this.myDashBoardGaugePreInt.AirQualityName = "  累积降水";
            this.myDashBoardGaugePreInt.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugePreInt.HighAlarmValue = 50D;
            this.myDashBoardGaugePreInt.HighHighAlarmValue = 75D;
            this.myDashBoardGaugePreInt.Location = new System.Drawing.Point(640, 0);
            this.myDashBoardGaugePreInt.Margin = new System.Windows.Forms.Padding(37, 33, 37, 33);
            this.myDashBoardGaugePreInt.Name = "myDashBoardGaugePreInt";
            this.myDashBoardGaugePreInt.ScaleMin = 2D;
            this.myDashBoardGaugePreInt.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugePreInt.TabIndex = 8;
            this.myDashBoardGaugePreInt.Unit = "mm";
            // 
            // myDashBoardGaugeAirPressure
            // 
            this.myDashBoardGaugeAirPressure.AirQualityName = "  气压";
            this.myDashBoardGaugeAirPressure.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeAirPressure.HighAlarmValue = 50D;
            this.myDashBoardGaugeAirPressure.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeAirPressure.Location = new System.Drawing.Point(320, 0);
            this.myDashBoardGaugeAirPressure.Margin = new System.Windows.Forms.Padding(22, 21, 22, 21);
            this.myDashBoardGaugeAirPressure.Name = "myDashBoardGaugeAirPressure";
            this.myDashBoardGaugeAirPressure.ScaleMin = 2D;
            this.myDashBoardGaugeAirPressure.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeAirPressure.TabIndex = 6;
            this.myDashBoardGaugeAirPressure.Unit = "mm";
            // 
            // myDashBoardGaugeWindSpeed
            // 
            this.myDashBoardGaugeWindSpeed.AirQualityName = "  风速";
            this.myDashBoardGaugeWindSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeWindSpeed.HighAlarmValue = 50D;
            this.myDashBoardGaugeWindSpeed.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeWindSpeed.Location = new System.Drawing.Point(0, 0);
            this.myDashBoardGaugeWindSpeed.Margin = new System.Windows.Forms.Padding(13);
            this.myDashBoardGaugeWindSpeed.Name = "myDashBoardGaugeWindSpeed";
            this.myDashBoardGaugeWindSpeed.ScaleMin = 2D;
            this.myDashBoardGaugeWindSpeed.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeWindSpeed.TabIndex = 3;
            this.myDashBoardGaugeWindSpeed.Unit = "mm";
            // 
            // myDashBoardGaugeHCHO
            // 
            this.myDashBoardGaugeHCHO.AirQualityName = "  HCHO";
            this.myDashBoardGaugeHCHO.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeHCHO.HighAlarmValue = 50D;
            this.myDashBoardGaugeHCHO.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeHCHO.Location = new System.Drawing.Point(1280, 0);
            this.myDashBoardGaugeHCHO.Margin = new System.Windows.Forms.Padding(103, 82, 103, 82);
            this.myDashBoardGaugeHCHO.Name = "myDashBoardGaugeHCHO";
            this.myDashBoardGaugeHCHO.ScaleMin = 2D;
            this.myDashBoardGaugeHCHO.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeHCHO.TabIndex = 9;
            this.myDashBoardGaugeHCHO.Unit = "mm";
            // 
            // myDashBoardGaugeNH3
            // 
            this.myDashBoardGaugeNH3.AirQualityName = "  NH3";
            this.myDashBoardGaugeNH3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeNH3.HighAlarmValue = 50D;
            this.myDashBoardGaugeNH3.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeNH3.Location = new System.Drawing.Point(960, 0);
            this.myDashBoardGaugeNH3.Margin = new System.Windows.Forms.Padding(22, 21, 22, 21);
            this.myDashBoardGaugeNH3.Name = "myDashBoardGaugeNH3";
            this.myDashBoardGaugeNH3.ScaleMin = 2D;
            this.myDashBoardGaugeNH3.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeNH3.TabIndex = 4;
            this.myDashBoardGaugeNH3.Unit = "mm";
            // 
            // myDashBoardGaugeTVOC
            // 
            this.myDashBoardGaugeTVOC.AirQualityName = "  TVOC";
            this.myDashBoardGaugeTVOC.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeTVOC.HighAlarmValue = 50D;
            this.myDashBoardGaugeTVOC.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeTVOC.Location = new System.Drawing.Point(640, 0);
            this.myDashBoardGaugeTVOC.Margin = new System.Windows.Forms.Padding(13);
            this.myDashBoardGaugeTVOC.Name = "myDashBoardGaugeTVOC";
            this.myDashBoardGaugeTVOC.ScaleMin = 2D;
            this.myDashBoardGaugeTVOC.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeTVOC.TabIndex = 3;
            this.myDashBoardGaugeTVOC.Unit = "mm";
            // 
            // myDashBoardGaugeH2S
            // 
            this.myDashBoardGaugeH2S.AirQualityName = "  H2S";
            this.myDashBoardGaugeH2S.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeH2S.HighAlarmValue = 50D;
            this.myDashBoardGaugeH2S.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeH2S.Location = new System.Drawing.Point(320, 0);
            this.myDashBoardGaugeH2S.Margin = new System.Windows.Forms.Padding(8);
            this.myDashBoardGaugeH2S.Name = "myDashBoardGaugeH2S";
            this.myDashBoardGaugeH2S.ScaleMin = 2D;
            this.myDashBoardGaugeH2S.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeH2S.TabIndex = 2;
            this.myDashBoardGaugeH2S.Unit = "mm";
            // 
            // myDashBoardGaugePM25
            // 
            this.myDashBoardGaugePM25.AirQualityName = "  PM2.5";
            this.myDashBoardGaugePM25.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugePM25.HighAlarmValue = 50D;
            this.myDashBoardGaugePM25.HighHighAlarmValue = 75D;
            this.myDashBoardGaugePM25.Location = new System.Drawing.Point(0, 0);
            this.myDashBoardGaugePM25.Margin = new System.Windows.Forms.Padding(8);
            this.myDashBoardGaugePM25.Name = "myDashBoardGaugePM25";
            this.myDashBoardGaugePM25.ScaleMin = 2D;
            this.myDashBoardGaugePM25.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugePM25.TabIndex = 1;
            this.myDashBoardGaugePM25.Unit = "mm";
            // 
            // myDashBoardGaugeIllumn
            // 
            this.myDashBoardGaugeIllumn.AirQualityName = "  光照辐射";
            this.myDashBoardGaugeIllumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeIllumn.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.myDashBoardGaugeIllumn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myDashBoardGaugeIllumn.HighAlarmValue = 50D;
            this.myDashBoardGaugeIllumn.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeIllumn.Location = new System.Drawing.Point(1600, 0);
            this.myDashBoardGaugeIllumn.Margin = new System.Windows.Forms.Padding(103, 82, 103, 82);
            this.myDashBoardGaugeIllumn.Name = "myDashBoardGaugeIllumn";
            this.myDashBoardGaugeIllumn.ScaleMin = 2D;
            this.myDashBoardGaugeIllumn.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeIllumn.TabIndex = 9;
            this.myDashBoardGaugeIllumn.Unit = "mm";
            // 
            // myDashBoardGaugeO2L
            // 
            this.myDashBoardGaugeO2L.AirQualityName = "  O2";
            this.myDashBoardGaugeO2L.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeO2L.HighAlarmValue = 50D;
            this.myDashBoardGaugeO2L.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeO2L.Location = new System.Drawing.Point(640, 0);
            this.myDashBoardGaugeO2L.Margin = new System.Windows.Forms.Padding(103, 82, 103, 82);
            this.myDashBoardGaugeO2L.Name = "myDashBoardGaugeO2L";
            this.myDashBoardGaugeO2L.ScaleMin = 2D;
            this.myDashBoardGaugeO2L.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeO2L.TabIndex = 11;
            this.myDashBoardGaugeO2L.Unit = "mm";
            this.myDashBoardGaugeO2L.Visible = false;
            // 
            // myDashBoardGaugeO2
            // 
            this.myDashBoardGaugeO2.AirQualityName = "  O2";
            this.myDashBoardGaugeO2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeO2.HighAlarmValue = 50D;
            this.myDashBoardGaugeO2.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeO2.Location = new System.Drawing.Point(320, 0);
            this.myDashBoardGaugeO2.Margin = new System.Windows.Forms.Padding(62, 52, 62, 52);
            this.myDashBoardGaugeO2.Name = "myDashBoardGaugeO2";
            this.myDashBoardGaugeO2.ScaleMin = 2D;
            this.myDashBoardGaugeO2.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeO2.TabIndex = 6;
            this.myDashBoardGaugeO2.Unit = "mm";
            // 
            // myDashBoardGaugeCO2
            // 
            this.myDashBoardGaugeCO2.AirQualityName = "  CO2";
            this.myDashBoardGaugeCO2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeCO2.HighAlarmValue = 50D;
            this.myDashBoardGaugeCO2.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeCO2.Location = new System.Drawing.Point(1280, 0);
            this.myDashBoardGaugeCO2.Margin = new System.Windows.Forms.Padding(8);
            this.myDashBoardGaugeCO2.Name = "myDashBoardGaugeCO2";
            this.myDashBoardGaugeCO2.ScaleMin = 2D;
            this.myDashBoardGaugeCO2.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeCO2.TabIndex = 1;
            this.myDashBoardGaugeCO2.Unit = "mm";
            // 
            // myDashBoardGaugeCO
            // 
            this.myDashBoardGaugeCO.AirQualityName = "观测站编号";
            this.myDashBoardGaugeCO.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDashBoardGaugeCO.HighAlarmValue = 50D;
            this.myDashBoardGaugeCO.HighHighAlarmValue = 75D;
            this.myDashBoardGaugeCO.Location = new System.Drawing.Point(960, 0);
            this.myDashBoardGaugeCO.Margin = new System.Windows.Forms.Padding(5);
            this.myDashBoardGaugeCO.Name = "myDashBoardGaugeCO";
            this.myDashBoardGaugeCO.ScaleMin = 2D;
            this.myDashBoardGaugeCO.Size = new System.Drawing.Size(320, 260);
            this.myDashBoardGaugeCO.TabIndex = 10;
            this.myDashBoardGaugeCO.Unit = "℃";
            // 
            // AirBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panelAirQualityExt2);
            this.Controls.Add(this.panelAirQualityExt);
            this.Controls.Add(this.panelAirQualityBasic);
            this.Controls.Add(this.panelTop);
            this.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "AirBoard";
            this.Size = new System.Drawing.Size(2000, 832);
            this.panelTop.ResumeLayout(false);
            this.panelAirQualityBasic.ResumeLayout(false);
            this.panelAirQualityExt.ResumeLayout(false);
            this.panelAirQualityExt2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
