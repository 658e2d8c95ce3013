/*
 * Delegate type for handlers that receive a sender and a visibility flag.
 */
namespace Infrastructure.View
{
    public delegate void DisplayControlHandler(object sender, bool visible);
}
