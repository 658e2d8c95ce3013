using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.Invoice;

namespace WorkBook.Client.Views.Invoice
{
    public partial class AddCommentsPopup : WBChildWindow
    {
        JobInvoiceDomainContext jobInvoiceContext = new JobInvoiceDomainContext();

        public AddCommentsPopup()
        {
            InitializeComponent();
            LoadListData();
        }

        /// <summary>
        /// Method to call GetCommentListQuery of domain service 
        /// </summary>
        private void LoadListData()
        {
            // The list binds straight to the entity set, so items appear as soon as the load fills
            // it.
            this.commentListBox.ItemsSource = jobInvoiceContext.wbStdDescriptions;
            var query = jobInvoiceContext.GetCommentListQuery();
            jobInvoiceContext.Load(query).Completed += OnGetCommentListQueryCompleted;
        }


        private void OnGetCommentListQueryCompleted(object sno, EventArgs e)
        {
            // Only reports load errors; the list stays empty on failure.
            RIAHelper.CheckError(sno as OperationBase);
        }

        /// <summary>
        /// Change the Dialog result to true on Click
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
        /// <summary>
        /// Change the Dialog result to false on Click
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        /// <summary>
        /// Closes the dialog with a positive result on double click
        /// </summary>
        void PhaseListBox_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// Closes the dialog with a positive result when Enter is pressed
        /// </summary>
        private void PhaseListBox_KeyEnterClick(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                DialogResult = true;
            }
        }

        /// <summary>
        /// Attaches the double click handler when the list is loaded
        /// </summary>
        private void CmbPhaseListLoaded(object sender, RoutedEventArgs e)
        {
            // The double-click helper needs a UIElement; other senders are ignored.
            if (sender is UIElement)
            {
                UIElement Element = sender as UIElement; ;
                // A double click on the list closes the dialog with a positive result, the same as
                // pressing OK.
                MouseDoubleClickHelper.AttachDoubleClick(Element, PhaseListBox_DoubleClick, false);
            }
        }
    }
}
