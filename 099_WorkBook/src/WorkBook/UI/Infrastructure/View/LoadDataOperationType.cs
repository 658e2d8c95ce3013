/*
 * Names six kinds of data-load operation a view can tell apart.
 */
namespace WorkBook.UI.Infrastructure.View
{
    public enum LoadDataOperationType
    {
        FirstLoad,
        Reload,
        Navigated,
        Self,
        Other,
        Tab
    }
}
