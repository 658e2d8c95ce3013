/*
 * Declares enums for the task info control's state, its detail level and its placement; only
 * TaskInfoPlacment starts at 1, so its default value 0 matches no member.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Scheduling
{
    public enum ControlState
    {
        Empty,
        None,
        Right,
        Bottom
    }

    public enum DetailAsEnum
    {
        AllDetail,
        Customer,
        Job,
        Cell
    }

    public enum TaskInfoPlacment
    {
        Right = 1,
        Bottom = 2,
        Popup = 3
    }

}
