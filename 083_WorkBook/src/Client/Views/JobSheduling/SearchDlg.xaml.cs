using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// Search Dialog
    /// </summary>
    public partial class SearchDlg : ChildWindow
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SearchDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hndle the okay button
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event arguments</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// Handle the cancel button
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event arguments</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // False tells the caller to ignore whatever was typed.
            this.DialogResult = false;
        }

        /// <summary>
        /// Event after the enter key has been pressed
        /// OK button behind the scenes is executed
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Key event arguments</param>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter closes the dialog with the same result as OK, so the search text is confirmed
            // without a mouse click.
            if (e.Key == Key.Enter)
            {
                // Setting DialogResult closes the ChildWindow; the caller reads the result and the
                // text after Closed.
                this.DialogResult = true;
            }
        }
    }
}
