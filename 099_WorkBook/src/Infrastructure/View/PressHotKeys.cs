/*
 * Delegate type for handlers that receive only HotKeyEventArgs, with no sender.
 */
using WorkBook.UI.Infrastructure.View.HotKeys;

namespace Infrastructure.View
{
    public delegate void PressHotKeys(HotKeyEventArgs e);
}
