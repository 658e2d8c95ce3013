/*
 * Three widget update kinds, numbered implicitly: Move zero, Resize one, Remove two.
 */
namespace WorkBook.UI.Controls.Widget
{
    public enum WidgetUpdateEvent
    {
        Move,
        Resize,
        Remove
    }
}
