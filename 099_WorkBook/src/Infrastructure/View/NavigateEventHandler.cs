/*
 * Delegate type for navigation notifications that carry a sender and NavigateEventArgs.
 */
using Infrastructure.View.Navigation;

namespace Infrastructure.View
{
    public delegate void NavigateEventHandler(object sender, NavigateEventArgs e);
}
