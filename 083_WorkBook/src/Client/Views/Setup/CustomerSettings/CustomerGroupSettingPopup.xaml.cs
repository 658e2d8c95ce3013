/*
 * Dialog that collects a group title, either for a new group or to rename an existing one. When
 * isAddNew is false, the constructor switches the labels to edit mode and remembers the starting
 * title. Cancel and Escape close the dialog with a false result. OK and Enter go through
 * ProceedTheRequest, which copies the text into GroupTitle and sets a true result only when the
 * title is acceptable; otherwise it also closes with false. Callers should therefore read
 * GroupTitle only after a true result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class CustomerGroupSettingPopup : ChildWindow
    {
        /// <summary>
        /// Original title in edit mode, used to tell whether a rename changed anything; it stays
        /// empty when adding.
        /// </summary>
        string groupTitle = string.Empty;

        public CustomerGroupSettingPopup(string title, bool isAddNew)
        {
            InitializeComponent();
            // Handles the Escape and Enter shortcuts at window level, so they work whichever
            // control has focus.
            this.KeyDown += new KeyEventHandler(CustomerGroupSettingPopup_KeyDown);

            if (!isAddNew)
            {
                groupTitle = title;
                TitleTextBox.Text = title;
                Title = "Edit title";
                TitleTextBlock.Text = "Change title:";
            }

            IsAddNew = isAddNew;
        }

        #region Property
        /// <summary>
        /// Is Addnew Popup
        /// </summary>
        public bool IsAddNew { get; set; }
        /// <summary>
        /// GroupTitle
        /// </summary>
        public string GroupTitle { get; set; }
        #endregion

        #region Private methods
        void CustomerGroupSettingPopup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            //Enter - Short key for OK
            else if (e.Key == Key.Enter)
            {
                ProceedTheRequest();
            }
        }
        #endregion

        #region UI events

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            ProceedTheRequest();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Proceed The Request
        /// </summary>
        private void ProceedTheRequest()
        {
            // Adding needs a non-blank title, and editing also needs it to differ from the
            // original. For example, original "Sales" with unchanged text "Sales" closes with
            // false. The blank check trims the text but the comparison with the original does not,
            // so "Sales " counts as changed.
            if ((IsAddNew && !TitleTextBox.Text.Trim().Equals(string.Empty))
                ||
                ((!IsAddNew && !TitleTextBox.Text.Equals(groupTitle)) &&
                !TitleTextBox.Text.Trim().Equals(string.Empty)))
            {
                // Stores the untrimmed text, so any surrounding spaces are kept.
                GroupTitle = TitleTextBox.Text;
                this.DialogResult = true;
            }
            else
            {
                this.DialogResult = false;
            }
        }
        #endregion
    }
}
