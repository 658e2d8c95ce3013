/*
 * Child window that lets the user pick one payment term from a list passed in by the caller, with
 * the first term preselected once the window loads. OK asks for confirmation before applying the
 * term to all rows. On Yes it stores the chosen term's id in SelectedPaytermId and closes with
 * DialogResult true, and Cancel closes with false.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;


namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class PaymentTermPopup : ChildWindow
    {
        List<PayTermList> payTermList;

        public PaymentTermPopup(List<PayTermList> payTermList)
        {
            this.InitializeComponent();
            this.payTermList = payTermList;
            this.Loaded += this.MergePaymentTermPopup_Loaded;
        }

        /// <summary>
        /// Set only after a confirmed OK; the caller reads it once DialogResult is true.
        /// </summary>
        public int SelectedPaytermId { get; set; }
        
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // OK with nothing selected does nothing and leaves the window open.
            if (this.PaymentTermListBox.SelectedItem != null)
            {
                WorkBookMessageInputBox replaceMessageBox = new WorkBookMessageInputBox(
                    "Workbook",
                    EnumMessageBasicSettingHelper.GetMessage((int)EnumInfoMessageBasicSetting.ApplyPaymentTermToAllRows),
                    MessageBoxButtons.YesNo,
                    MessageBoxType.Question);
                replaceMessageBox.Closed += new System.EventHandler(this.ReplaceConfirmMessageBox_Closed);
                replaceMessageBox.Show();
            }
        }

        void ReplaceConfirmMessageBox_Closed(object sender, System.EventArgs e)
        {
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;
            if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                // On No the window stays open and SelectedPaytermId keeps its old value.
                this.SelectedPaytermId = (this.PaymentTermListBox.SelectedItem as PayTermList).PayTermId;
                this.DialogResult = true;
            }
        }
 
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void MergePaymentTermPopup_Loaded(object sender, RoutedEventArgs e)
        {
            this.PaymentTermListBox.ItemsSource = this.payTermList;
            // With an empty list nothing is selected, so OK cannot close the window.
            if (payTermList.Count > 0)
            {
                this.PaymentTermListBox.SelectedIndex = 0;
            }
        }


    }
}
