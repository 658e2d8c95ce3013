// Stand-in for the browser toolkit's GetSafePosition extension of mouse event arguments: the pointer's position
// relative to an element, as MouseEventArgs.GetPosition gives it.
using System.Windows.Input;

namespace System.Windows.Controls
{
    public static class MouseEventArgsSafePosition
    {
        public static Point GetSafePosition(this MouseEventArgs e, UIElement relativeTo)
        {
            return e.GetPosition(relativeTo);
        }
    }
}
