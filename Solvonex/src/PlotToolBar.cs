// Plot toolbar and its buttons: a button's command zooms the bound plot in or out or auto-scales its X or Y axes.
using System.Windows.Forms;
using Solvonex.Classes;
using Solvonex.Types;

namespace Solvonex.Classes
{
    public class PlotToolBarButton : ToolBarButton
    {
        public PlotToolBarCommandStyle Command { get; set; }
        public void LoadingBegin() { }
        public void LoadingEnd() { }
    }
}

namespace Solvonex.Instrumentation.Plotting
{
    public class PlotToolBarStandard : ToolBar
    {
        public Plot Plot { get; set; }
        public void LoadingBegin() { SuspendLayout(); }
        public void LoadingEnd() { ResumeLayout(); }
        //---------------------------------------------------------------------------
        protected override void OnButtonClick(ToolBarButtonClickEventArgs e)
        {
            base.OnButtonClick(e);
            if (Plot == null || !(e.Button is PlotToolBarButton button)) return;
            switch (button.Command)
            {
                case PlotToolBarCommandStyle.ZoomIn: Plot.Zoom(0.5); break;
                case PlotToolBarCommandStyle.ZoomOut: Plot.Zoom(2); break;
                case PlotToolBarCommandStyle.AutoScaleX: Plot.AutoScale(true); break;
                case PlotToolBarCommandStyle.AutoScaleY: Plot.AutoScale(false); break;
            }
        }
    }
}
