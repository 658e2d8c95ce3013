/*
 * Delegate type for a check that takes a URI string and returns a bool.
 */
namespace Infrastructure.View
{
    public delegate bool CheckViewReportsHandler(string uri);
}
