/*
 * Delegate type for handlers that receive a sender and a busy flag.
 */
namespace Infrastructure.View
{
    public delegate void IsBusyChangedHandler(object sender, bool isBusy);
}
