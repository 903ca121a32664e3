// Enums of the Solvonex library: text formats, toolbar commands, dock alignment, borders, gauge color sections.
namespace Solvonex.Types
{
    public enum TextFormatDoubleStyle { Number, DateTime, DateTimeArbitrary, Time }

    public enum PlotToolBarCommandStyle
    {
        None, AutoScaleX, AutoScaleY, View, ZoomIn, ZoomOut, EnableMouseZooming, EnableMousePanningX,
        EnableMousePanningY, EnableDataZooming, EnableCursor, EnableMagnifier, EnableCrosshair, CancelCrosshair, Print
    }

    public enum PlotDockAutoSizeAlignment { Center, Bottom }

    public enum BorderStyleControl { None, Bump }

    public enum AngularColorSectionDrawStyle { Outer, Inner }
}
