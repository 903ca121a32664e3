// Tests of the Solvonex library: plot painting and clipping, date-time scale texts, gauge pointer, linear pointer collection.
using System;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Instrumentation.Plotting;
using Solvonex.Instrumentation.Standard;
using Solvonex.Types;
using Xunit;

namespace TelbeTia.Tests
{
    public class SolvonexTests
    {
        private static int Pixels(Control c, Rectangle area, Func<Color, bool> match)
        {
            using (Bitmap bmp = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                int n = 0;
                for (int x = area.Left; x < area.Right; x++)
                    for (int y = area.Top; y < area.Bottom; y++)
                        if (match(bmp.GetPixel(x, y))) n++;
                return n;
            }
        }
        private static bool Red(Color p) { return p.R > 200 && p.G < 80 && p.B < 80; }
        private static bool Blue(Color p) { return p.B > 200 && p.R < 80 && p.G < 80; }

        [Fact]
        public void PlotPaintsChannelInsideAxesRangeAndClipsAfterPan()
        {
            Plot plot = new Plot { Size = new Size(300, 200) };
            PlotXAxis x = new PlotXAxis();
            PlotYAxis y = new PlotYAxis();
            plot.XAxes.Add(x);
            plot.YAxes.Add(y);
            PlotChannelTrace channel = new PlotChannelTrace { Color = Color.Red };
            plot.Channels.Add(channel);
            DateTime t0 = new DateTime(2026, 1, 1);
            x.ScaleRange.SetMinMax(t0.ToOADate(), t0.AddHours(2).ToOADate());
            y.ScaleRange.SetMinMax(0, 10);
            for (int i = 0; i <= 60; i++) plot.Channels.Trace[0].AddXY(t0.AddMinutes(i), 5);
            Rectangle all = new Rectangle(0, 0, 300, 200);
            Assert.True(Pixels(plot, all, Red) > 50);
            y.ScaleRange.SetMinMax(6, 16);
            Assert.Equal(0, Pixels(plot, all, Red));
        }

        [Fact]
        public void DateTimeAxisFormatsItsLabels()
        {
            TextFormatDouble format = new PlotXAxis().ScaleDisplay.TextFormatting;
            format.Style = TextFormatDoubleStyle.DateTime;
            format.DateTimeFormat = "yyyy-MM-dd HH:mm";
            Assert.Equal("2026-03-04 05:06", format.GetText(new DateTime(2026, 3, 4, 5, 6, 0).ToOADate()));
        }

        [Fact]
        public void GaugePointerFollowsValue()
        {
            GaugeAngular gauge = new GaugeAngular { Size = new Size(200, 120) };
            gauge.ScaleRange.AngleSpan = 180;
            gauge.Pointers.Add(new PointerGaugeAngular());
            Rectangle left = new Rectangle(0, 0, 100, 120), right = new Rectangle(100, 0, 100, 120);
            gauge.Value = 0;
            Assert.True(Pixels(gauge, left, Blue) > 20 && Pixels(gauge, right, Blue) == 0);
            gauge.Value = 100;
            Assert.True(Pixels(gauge, right, Blue) > 20 && Pixels(gauge, left, Blue) == 0);
        }

        [Fact]
        public void LinearPointerCollectionResetsAndTakesOnlyVisibleOverlaps()
        {
            PointerGaugeLinearCollection pointers = new PointerGaugeLinearCollection();
            pointers.Add(new PointerGaugeLinear());
            pointers.Add(new PointerGaugeLinear());
            pointers.Reset();
            Assert.Equal(1, pointers.Count);
            pointers[0].Size = 12;
            pointers.Add(new PointerGaugeLinear { Size = 30, Visible = false });
            Assert.Equal(10, pointers.GetMaxScaleOverlap(new ScaleDisplay { Margin = 2 }));
        }
    }
}
