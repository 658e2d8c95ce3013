/*
 * A dialog that accepts only text parsing as a decimal adjustment, closing with DialogResult true
 * when it does and false on cancel.
 */
using System;
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class FlexAdjustmentDlg : WBChildWindow
    {
        private bool isFormValid;
        private decimal? flexAdjustment;
        private string flexComment;

        public decimal? FlexAdjustment
        {
            get { return flexAdjustment;}
            set { flexAdjustment = value; }
        }

        public string FlexComment
        {
            get { return flexComment; }
            set { flexComment = value; }
        }


        public FlexAdjustmentDlg()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Reset on every click so a failure from an earlier attempt does not block a corrected
            // entry.
            isFormValid = true;
            decimal dAdjustment;
            // Surrounding spaces are trimmed before parsing, so " 1.5 " is accepted; on a parse
            // failure the helper receives the message and the flag by reference.
            ValidationHelper.Validate(FlexAdjust, !decimal.TryParse(FlexAdjust.Text.Trim(), out dAdjustment), "Please enter an adjustment", ref isFormValid);
            
            if (isFormValid)
            {
                DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
