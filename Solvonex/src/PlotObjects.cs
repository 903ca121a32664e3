// Objects of a Plot: axes, labels, data views, data cursors and channels (trace points kept in a ring buffer).
using System;
using System.Collections.Generic;
using System.Drawing;
using Solvonex.Interfaces;
using Solvonex.Types;

namespace Solvonex.Classes
{
    //---------------------------------------------------------------------------
    public class PlotObject
    {
        private bool visible = true;
        internal IComponentBase Owner;

        public string Name { get; set; }
        public string TitleText { get; set; }
        public bool UserCanEdit { get; set; } = true;
        public bool Visible { get { return visible; } set { visible = value; Owner?.Changed(); } }
    }
    //---------------------------------------------------------------------------
    public class PlotLayoutBase : PlotObject
    {
        public int DockOrder { get; set; }
    }
    //---------------------------------------------------------------------------
    public class PlotLayoutFill : PlotLayoutBase
    {
        public Font Font { get; set; }
    }
    //---------------------------------------------------------------------------
    public class PlotLabelBasic : PlotLayoutFill
    {
        private string text;

        public bool ContextMenuEnabled { get; set; } = true;
        public PlotDockAutoSizeAlignment DockAutoSizeAlignment { get; set; }
        public int DockMargin { get; set; }
        // Shown text: Text once set, else the title.
        public string Text { get { return text ?? TitleText; } set { text = value; Owner?.Changed(); } }
    }
    //---------------------------------------------------------------------------
    public class PlotAxis : PlotLayoutBase
    {
        public PlotAxis()
        {
            ScaleRange.OnChange = () => Owner?.Changed();
        }
        public ScaleRange ScaleRange { get; } = new ScaleRange();
        public ScaleDisplay ScaleDisplay { get; } = new ScaleDisplay();
        public PlotAxisTitle Title { get; } = new PlotAxisTitle();
        public PlotAxisTracking Tracking { get; } = new PlotAxisTracking();

        // Zooms by a factor around the middle of the range (factor < 1 zooms in).
        internal void Zoom(double factor)
        {
            double mid = ScaleRange.Min + ScaleRange.Span / 2, span = ScaleRange.Span * factor;
            ScaleRange.SetMinMax(mid - span / 2, mid + span / 2);
        }
    }
    public class PlotAxisTitle
    {
        public Font Font { get; set; }
        public string Text { get; set; }
    }
    public class PlotAxisTracking
    {
        // An X axis that tracks follows the newest point added to the plot's channels.
        public bool Enabled { get; set; } = true;
    }
    //---------------------------------------------------------------------------
    public class PlotXAxis : PlotAxis { }
    //---------------------------------------------------------------------------
    public class PlotYAxis : PlotAxis
    {
        public double Span { get { return ScaleRange.Span; } set { ScaleRange.Span = value; } }
    }
    //---------------------------------------------------------------------------
    public class PlotDataView : PlotObject
    {
        public bool AxesControlEnabled { get; set; } = true;
    }
    //---------------------------------------------------------------------------
    public class PlotDataCursorBase : PlotObject
    {
        public PlotHint Hint { get; } = new PlotHint();
    }
    public class PlotHint
    {
        public PlotFill Fill { get; } = new PlotFill();
    }
    public class PlotFill
    {
        public PlotPen Pen { get; } = new PlotPen();
    }
    public class PlotPen
    {
        public Color Color { get; set; } = Color.Black;
    }
    //---------------------------------------------------------------------------
    public class PlotDataCursorXY : PlotDataCursorBase { }
    //---------------------------------------------------------------------------
    public class PlotChannelBase : PlotObject
    {
        public Color Color { get; set; } = Color.Red;
    }
    //---------------------------------------------------------------------------
    public class PlotChannelTrace : PlotChannelBase
    {
        // The buffers grow as points come, up to the capacity; then the oldest point is overwritten.
        private List<double> xs = new List<double>(), ys = new List<double>();
        private int first, capacity = 1000;

        public PlotTrace Trace { get; } = new PlotTrace();
        internal int Count { get { return xs.Count; } }

        // Capacity of the ring buffer; the newest points are kept when it changes.
        public int RingBufferCount
        {
            get { return capacity; }
            set
            {
                capacity = Math.Max(1, value);
                int keep = Math.Min(Count, capacity);
                List<double> nx = new List<double>(), ny = new List<double>();
                for (int i = Count - keep; i < Count; i++) { nx.Add(GetX(i)); ny.Add(GetY(i)); }
                xs = nx; ys = ny; first = 0;
            }
        }
        //---------------------------------------------------------------------------
        public void AddXY(DateTime x, double y)
        {
            if (Count < capacity) { xs.Add(x.ToOADate()); ys.Add(y); }
            else { xs[first] = x.ToOADate(); ys[first] = y; first = (first + 1) % capacity; }
            Owner?.Changed();
        }
        internal double GetX(int index) { return xs[(first + index) % xs.Count]; }
        internal double GetY(int index) { return ys[(first + index) % ys.Count]; }
    }
    public class PlotTrace
    {
        public int Thickness { get; set; } = 1;
    }
}
