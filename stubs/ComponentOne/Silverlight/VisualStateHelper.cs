// Stand-in for ComponentOne's C1.Silverlight.VisualStateHelper (no registry serves ComponentOne).
using System.Windows;
using System.Windows.Controls;

namespace C1.Silverlight
{
    public static class VisualStateHelper
    {
        /// <summary>Moves the control to the named visual state of its template.</summary>
        public static bool GoToState(Control control, string stateName, bool useTransitions)
        {
            if (control == null) throw new ArgumentNullException(nameof(control));
            return VisualStateManager.GoToState(control, stateName, useTransitions);
        }
    }
}
