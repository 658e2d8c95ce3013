using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.DetailedDescription
{
    public partial class SaveDetailedDescriptionTemplateDlg : WBChildWindow
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public SaveDetailedDescriptionTemplateDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When click on "OK" button
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
           // A true result tells the caller to save the template under the entered name.
           this.DialogResult = true;
        }

        /// <summary>
        /// Handle when cancel button click
        /// </summary>
        /// <param name="sender"> Object sender</param>
        /// <param name="e">Event argument</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Handle when key is up True to press enter key
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void WBChildWindow_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter acts like OK, so the dialog closes with a true result without clicking the
            // button.
            if (e.Key == Key.Enter)
            {
                this.DialogResult = true;
            }
        }
    }
}
