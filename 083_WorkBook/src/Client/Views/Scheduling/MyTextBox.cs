/*
 * A text box that selects all its text each time it gets focus, before the base focus handling
 * runs.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Views.Scheduling
{
    public class MyTextBox : TextBox
    {
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.SelectAll();
            base.OnGotFocus(e);
        }
    }
}
