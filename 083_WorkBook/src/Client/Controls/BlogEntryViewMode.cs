/*
 * Defines four blog entry view modes with fixed values zero through three.
 */
namespace WorkBook.Client.Controls
{
    public enum BlogEntryViewMode
    {
        Normal = 0,
        Newest = 1,
        Personal = 2,
        Search = 3
    }
}
