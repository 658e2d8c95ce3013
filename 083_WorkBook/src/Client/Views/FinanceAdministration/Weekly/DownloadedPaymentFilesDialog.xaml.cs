using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
// using WorkBook.Server.Services.FinanceAdministrator.InvoiceOut; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    ///<summary>
    /// Date: 3.9.2014
    /// Description: Lists the payment files ready to be saved to disk
    ///</summary>
    public partial class DownloadedPaymentFilesDialog : WBChildWindow
    {
        public List<PaymentFile> PaymentFiles { get; set; }
        System.IO.Stream stream;
        private SaveFileDialog saveFileDialog = new SaveFileDialog();

        ///<summary>
        /// Date: 3.9.2014
        /// Description: Intializes component
        ///</summary>
        public DownloadedPaymentFilesDialog()
        {
            InitializeComponent();

            saveFileDialog.Filter = "Text Files | *.txt";
            saveFileDialog.DefaultExt = "txt";
        }

        ///<summary>
        /// Date: 3.9.2014
        /// Description: Loads data to the form
        ///</summary>
        public void LoadData()
        {
            DownloadedPaymentFilesDatagrid.ItemsSource = PaymentFiles;
        }

        #region DownloadClick

        ///<summary>
        /// Date: 3.9.2014
        /// Description: Down loads the choosen file
        ///</summary>
        void OnClickDownloadButton(object sender, RoutedEventArgs e)
        {
            // With no selection the cast gives null and nothing is downloaded.
            PaymentFile paymentFile = (PaymentFile)DownloadedPaymentFilesDatagrid.SelectedItem;
            if (paymentFile == null)
            {
                return;
            }
            string fileName = paymentFile.FileName;

            // Replaces each invalid path character with an underscore so the suggested name can be
            // offered to the save dialog.
            foreach (var c in System.IO.Path.GetInvalidPathChars())
            {
                fileName = fileName.Replace(c, '_');
            }

            saveFileDialog.DefaultFileName = fileName;

            // ShowDialog returns a nullable bool, so only an explicit true continues; cancelling
            // leaves the list unchanged.
            if (saveFileDialog.ShowDialog() == true)
            {
                // Both streams are disposed when the block ends, so the file is flushed and closed
                // before the entry is removed.
                using (stream = IOHelper.OpenFileWithExtraErrorHandling(saveFileDialog))
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(paymentFile.FileData))
                {
                    memoryStream.CopyTo(stream);

                    
                }
                // A saved file is dropped from the list, so each file is offered once per dialog
                // session.
                PaymentFiles.Remove(paymentFile);
                // The same list is reassigned and Refresh is called because a plain List raises no
                // change notifications.
                DownloadedPaymentFilesDatagrid.ItemsSource = PaymentFiles;
                DownloadedPaymentFilesDatagrid.Refresh();

                // Once the last file is saved, the dialog closes itself with a positive result.
                if (PaymentFiles.Count == 0)
                {
                    DialogResult = true;
                    Close();
                }
                
            }
        }
        #endregion

        ///<summary>
        /// Date: 3.9.2014
        /// Description: Close button
        ///</summary>
        void OnClickCloseButton(object sender, RoutedEventArgs e)
        {
            Close();
        }

        ///<summary>
        /// Date: 3.9.2014
        /// Description: Checks message box result if Yes is clicked or no and closes the child window or return to the downloaded payment files dialog
        ///</summary>
        void OnConfirmCloseDownloadedPaymentFilesDialogCompleted(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;

            // Only Yes closes the window; any other answer returns to the list with the remaining
            // files.
            if (messageBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                DialogResult = true;
                Close();
            }
        }
    }
}
