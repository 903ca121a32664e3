// Base of the Solvonex controls: double-buffered painting, held back between LoadingBegin and LoadingEnd.
using System.Windows.Forms;
using Solvonex.Interfaces;

namespace Solvonex.Classes
{
    public class ControlBase : Control, IComponentBase
    {
        private int loading;

        public ControlBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }
        //---------------------------------------------------------------------------
        public void LoadingBegin()
        {
            loading++;
        }
        //---------------------------------------------------------------------------
        public void LoadingEnd()
        {
            if (loading > 0) loading--;
            Changed();
        }
        //---------------------------------------------------------------------------
        public virtual void Changed()
        {
            if (loading == 0) Invalidate();
        }
    }
}
