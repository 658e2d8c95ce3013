/*
 * A WPF text box that selects all its text when it gets focus, if the flag is set.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.CommonControls
{
    public class WBTextBox : TextBox
    {
        /// <summary>
        /// Defaults to false, since the constructor leaves it unset, so focus leaves the selection
        /// alone.
        /// </summary>
        public bool SelectAllOnFocus { get; set; }

        public WBTextBox()
        {
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            if (SelectAllOnFocus)
                base.SelectAll();

            base.OnGotFocus(e);
        }
    }
}
