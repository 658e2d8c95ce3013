/*
 * Defines ResizeMode, an enumeration of four window resizing options numbered 0 to 3.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;

namespace System.Windows.Controls
{
    public enum ResizeMode
    {
        /// <summary>
        /// Being zero, NoResize is the value of any unassigned ResizeMode field.
        /// </summary>
        NoResize = 0,
        CanMinimize = 1,
        CanResize = 2,
        CanResizeWithGrip = 3,
    }
}
