/*
 * Delegate type for handlers that receive only the sender.
 */
namespace Infrastructure.View
{
    public delegate void LoadDataHandler(object sender);
}
