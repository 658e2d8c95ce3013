/*
 * A dialog that shows the current employee name for editing and closes with a true result only
 * when the trimmed text is not empty. It saves nothing itself, and the edited text stays in
 * NewName.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class ChangeEmployeeNameDlg : WBChildWindow
    {
        public ChangeEmployeeNameDlg(string oldName)
        {

            InitializeComponent();
            NewName.Text = oldName;
        }

        bool isFormValid;

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            isFormValid = true;
            // Because of Trim, input made only of whitespace counts as empty. A failed check
            // leaves the dialog open.
            Helper.ValidationHelper.Validate(NewName, NewName.Text.Trim() == string.Empty, "Please Enter a Name", ref isFormValid);
            if (isFormValid)
            {
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
