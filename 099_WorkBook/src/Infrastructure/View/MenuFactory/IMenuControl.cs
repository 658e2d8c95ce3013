/*
 * Menu control contract that joins container-view and data-view members and adds a settable active
 * flag.
 */
namespace Infrastructure.View.MenuFactory
{
    public interface IMenuControl : IContainerControlView, IDataView
    {
        bool IsActive { get; set; }
    }
}
