/*
 * Delegate type for handlers that receive a URI string and return nothing.
 */
namespace Infrastructure.View
{
    public delegate void ChangeBrowserUrlHandler(string uri);
}
