// A component (control) that repaints when one of its objects or collections changes.
namespace Solvonex.Interfaces
{
    public interface IComponentBase
    {
        void Changed();
    }
}
