/*
 * Contract for objects that raise a Navigated event typed with NavigateEventHandler.
 */
namespace Infrastructure.View.Navigation
{
    public interface INavigation
    {
        event NavigateEventHandler Navigated;
    }
}
