/*
 * Adds an equality check callable on any object, including a null receiver.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.CustomControls
{
    public static class Extension
    {
        public static bool WBEquals(this Object item, Object item2)
        {
            // A null receiver cannot call Equals, so this compares references instead, and null
            // equals only null.
            if (item == null)
                return item == item2;
            return item.Equals(item2);
        }
    }
}
