// Plot control: paints its visible channels as lines within the ranges of its first X and Y axes, with grid, scale texts, titles and labels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Classes;

namespace Solvonex.Instrumentation.Plotting
{
    public class Plot : ControlBase
    {
        private const int Divisions = 5;

        public Plot()
        {
            Channels = new PlotChannelCollection(this);
            XAxes = new ObjectCollection<PlotXAxis>(this);
            YAxes = new ObjectCollection<PlotYAxis>(this);
            Labels = new ObjectCollection<PlotLabelBasic>(this);
            DataViews = new ObjectCollection<PlotDataView>(this);
            DataCursors = new ObjectCollection<PlotDataCursorBase>(this);
            BackColor = Color.White;
        }
        public PlotChannelCollection Channels { get; }
        public ObjectCollection<PlotXAxis> XAxes { get; }
        public ObjectCollection<PlotYAxis> YAxes { get; }
        public ObjectCollection<PlotLabelBasic> Labels { get; }
        public ObjectCollection<PlotDataView> DataViews { get; }
        public ObjectCollection<PlotDataCursorBase> DataCursors { get; }
        public Color DefaultGridLineColor { get; set; } = Color.DarkGray;
        //---------------------------------------------------------------------------
        private IEnumerable<PlotChannelTrace> VisibleTraces()
        {
            foreach (object o in Channels)
                if (o is PlotChannelTrace t && t.Visible && t.Count > 0) yield return t;
        }
        //---------------------------------------------------------------------------
        // X axes that track move so that the newest point sits at their right end.
        public override void Changed()
        {
            double last = double.MinValue;
            foreach (PlotChannelTrace t in VisibleTraces()) last = Math.Max(last, t.GetX(t.Count - 1));
            foreach (PlotXAxis axis in XAxes)
                if (axis.Tracking.Enabled && last > axis.ScaleRange.Max) axis.ScaleRange.Min = last - axis.ScaleRange.Span;
            base.Changed();
        }
        //---------------------------------------------------------------------------
        // Fits the X (or Y) axes to the points of the visible channels.
        internal void AutoScale(bool x)
        {
            double min = double.MaxValue, max = double.MinValue;
            foreach (PlotChannelTrace t in VisibleTraces())
                for (int i = 0; i < t.Count; i++)
                {
                    double v = x ? t.GetX(i) : t.GetY(i);
                    min = Math.Min(min, v); max = Math.Max(max, v);
                }
            if (min > max) return;
            if (min == max) { min -= 0.5; max += 0.5; }
            foreach (PlotAxis axis in x ? (System.Collections.IEnumerable)XAxes : YAxes)
            {
                if (x) axis.Tracking.Enabled = false;
                axis.ScaleRange.SetMinMax(min, max);
            }
        }
        //---------------------------------------------------------------------------
        internal void Zoom(double factor)
        {
            foreach (PlotXAxis axis in XAxes) { axis.Tracking.Enabled = false; axis.Zoom(factor); }
            foreach (PlotYAxis axis in YAxes) axis.Zoom(factor);
        }
        //---------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int line = Font.Height, top = 4;
            using (Brush text = new SolidBrush(ForeColor))
            {
                foreach (PlotLabelBasic label in Labels)
                {
                    if (!label.Visible || string.IsNullOrEmpty(label.Text)) continue;
                    Font font = label.Font ?? Font;
                    g.DrawString(label.Text, font, text, (Width - g.MeasureString(label.Text, font).Width) / 2, top);
                    top += font.Height + label.DockMargin;
                }
                PlotXAxis xAxis = XAxes.Count > 0 ? XAxes[0] : null;
                PlotYAxis yAxis = YAxes.Count > 0 ? YAxes[0] : null;
                Rectangle area = new Rectangle(line + 64, top + line / 2, Width - line - 64 - 40, Height - top - line / 2 - 2 * line - 8);
                if (xAxis == null || yAxis == null || area.Width <= 0 || area.Height <= 0) return;
                using (Pen grid = new Pen(DefaultGridLineColor))
                    for (int i = 0; i <= Divisions; i++)
                    {
                        float x = area.Left + area.Width * i / (float)Divisions, y = area.Bottom - area.Height * i / (float)Divisions;
                        g.DrawLine(grid, x, area.Top, x, area.Bottom);
                        g.DrawLine(grid, area.Left, y, area.Right, y);
                        string xs = xAxis.ScaleDisplay.TextFormatting.GetText(xAxis.ScaleRange.Min + xAxis.ScaleRange.Span * i / Divisions);
                        string ys = yAxis.ScaleDisplay.TextFormatting.GetText(yAxis.ScaleRange.Min + yAxis.ScaleRange.Span * i / Divisions);
                        g.DrawString(xs, Font, text, x - g.MeasureString(xs, Font).Width / 2, area.Bottom + 2);
                        g.DrawString(ys, Font, text, area.Left - g.MeasureString(ys, Font).Width - 2, y - line / 2);
                    }
                g.DrawRectangle(Pens.Gray, area);
                if (!string.IsNullOrEmpty(xAxis.Title.Text))
                    g.DrawString(xAxis.Title.Text, xAxis.Title.Font ?? Font, text, area.Left + area.Width / 2 - g.MeasureString(xAxis.Title.Text, xAxis.Title.Font ?? Font).Width / 2, area.Bottom + line + 4);
                if (!string.IsNullOrEmpty(yAxis.Title.Text))
                {
                    Font font = yAxis.Title.Font ?? Font;
                    g.TranslateTransform(2, area.Top + area.Height / 2 + g.MeasureString(yAxis.Title.Text, font).Width / 2);
                    g.RotateTransform(-90);
                    g.DrawString(yAxis.Title.Text, font, text, 0, 0);
                    g.ResetTransform();
                }
                g.SetClip(area);
                foreach (PlotChannelTrace t in VisibleTraces())
                {
                    PointF[] points = new PointF[Math.Max(2, t.Count)];
                    for (int i = 0; i < points.Length; i++)
                    {
                        int k = Math.Min(i, t.Count - 1);
                        points[i] = new PointF(Clamp(area.Left + area.Width * xAxis.ScaleRange.Fraction(t.GetX(k))), Clamp(area.Bottom - area.Height * yAxis.ScaleRange.Fraction(t.GetY(k))));
                    }
                    using (Pen pen = new Pen(t.Color, Math.Max(1, t.Trace.Thickness)))
                        g.DrawLines(pen, points);
                }
                g.ResetClip();
            }
        }
        private static float Clamp(double v)
        {
            return (float)Math.Max(-1e5, Math.Min(1e5, v));
        }
    }
}
