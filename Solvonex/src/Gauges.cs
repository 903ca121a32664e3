// Gauge parts and standard controls: angular gauge (scale, color sections, pointers at its value), linear gauge pointer, numeric display, label.
using System;
using System.Drawing;
using System.Windows.Forms;
using Solvonex.Types;

namespace Solvonex.Classes
{
    //---------------------------------------------------------------------------
    public class ColorSection
    {
        public Color Color { get; set; } = Color.Red;
        public double Start { get; set; }
        public double Stop { get; set; }
    }
    //---------------------------------------------------------------------------
    public class PointerGaugeAngular
    {
        public Color Color { get; set; } = Color.Blue;
    }
    //---------------------------------------------------------------------------
    public class PointerGaugeLinear
    {
        public bool Visible { get; set; } = true;
        // Length of the pointer in pixels, measured from the scale line.
        public int Size { get; set; } = 10;

        // How far the pointer reaches into the scale's text area.
        public int GetScaleOverlap(ScaleDisplay display)
        {
            return Math.Max(0, Size - display.Margin);
        }
    }
    //---------------------------------------------------------------------------
    public class BorderControl
    {
        public BorderStyleControl Style { get; set; }
    }
}

namespace Solvonex.Instrumentation.Standard
{
    using Solvonex.Classes;

    //---------------------------------------------------------------------------
    public class GaugeAngular : ControlBase
    {
        private double value;

        public GaugeAngular()
        {
            ColorSections = new ObjectCollection<ColorSection>(this);
            Pointers = new ObjectCollection<PointerGaugeAngular>(this);
            ScaleRange.Min = 0;
            ScaleRange.Span = 100;
            ScaleRange.OnChange = Changed;
        }
        public ObjectCollection<ColorSection> ColorSections { get; }
        public ObjectCollection<PointerGaugeAngular> Pointers { get; }
        public ScaleRangeAngular ScaleRange { get; } = new ScaleRangeAngular();
        public ScaleDisplay ScaleDisplay { get; } = new ScaleDisplay();
        public BorderControl Border { get; } = new BorderControl();
        public AngularColorSectionDrawStyle ColorSectionDrawStyle { get; set; }
        public int InnerRadius { get; set; }
        public double Value { get { return value; } set { this.value = value; Changed(); } }
        //---------------------------------------------------------------------------
        // Angle in degrees (clockwise from 3 o'clock) of a scale value; the scale is centred on 12 o'clock.
        private float Angle(double v)
        {
            double f = Math.Max(0, Math.Min(1, ScaleRange.Fraction(v)));
            return (float)(270 - ScaleRange.AngleSpan / 2 + f * ScaleRange.AngleSpan);
        }
        //---------------------------------------------------------------------------
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (Border.Style == BorderStyleControl.Bump) ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Bump);
            int line = Font.Height;
            bool half = ScaleRange.AngleSpan <= 180;
            PointF c = new PointF(Width / 2f, half ? Height - line - 4 : Height / 2f);
            float r = Math.Min(Width / 2f - 2 * line, (half ? c.Y : Height / 2f) - line - 4);
            if (r < 4) return;
            float inner = ColorSectionDrawStyle == AngularColorSectionDrawStyle.Inner ? r - 8 : r + 3;
            foreach (ColorSection s in ColorSections)
                using (Pen pen = new Pen(s.Color, 6))
                    g.DrawArc(pen, c.X - inner, c.Y - inner, 2 * inner, 2 * inner, Angle(s.Start), Angle(s.Stop) - Angle(s.Start));
            using (Pen pen = new Pen(ForeColor))
                g.DrawArc(pen, c.X - r, c.Y - r, 2 * r, 2 * r, Angle(ScaleRange.Min), (float)ScaleRange.AngleSpan);
            using (Brush text = new SolidBrush(ForeColor))
                for (int i = 0; i <= 4; i++)
                {
                    double v = ScaleRange.Min + ScaleRange.Span * i / 4;
                    double a = Angle(v) * Math.PI / 180;
                    string s = ScaleDisplay.TextFormatting.GetText(v);
                    SizeF size = g.MeasureString(s, Font);
                    g.DrawString(s, Font, text, c.X + (float)Math.Cos(a) * (r + line) - size.Width / 2, c.Y + (float)Math.Sin(a) * (r + line) - size.Height / 2);
                }
            double p = Angle(Value) * Math.PI / 180;
            foreach (PointerGaugeAngular pointer in Pointers)
                using (Pen pen = new Pen(pointer.Color, 3))
                    g.DrawLine(pen, c, new PointF(c.X + (float)Math.Cos(p) * (r - 4), c.Y + (float)Math.Sin(p) * (r - 4)));
        }
    }
    //---------------------------------------------------------------------------
    public class DisplayDouble : ControlBase
    {
        private double value;

        public TextFormatDouble TextFormatting { get; } = new TextFormatDouble();
        public double Value { get { return value; } set { this.value = value; Changed(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            TextRenderer.DrawText(e.Graphics, TextFormatting.GetText(Value), Font, ClientRectangle, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }
    //---------------------------------------------------------------------------
    public class Label : ControlBase
    {
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Changed();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
