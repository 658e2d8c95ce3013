/*
 * Shows the phase list loaded by GetPhaseListQuery in a list box. It closes with DialogResult true
 * on OK or a double-click, and false on Cancel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.Invoice;

namespace WorkBook.Client.Views.Invoice
{
    public partial class AddPhasesPopup : WBChildWindow
    {
        private JobInvoiceDomainContext jobInvoiceContext = new JobInvoiceDomainContext();

        public AddPhasesPopup()
        {
            InitializeComponent();
            LoadListData();
        }

        private void LoadListData()
        {
            // The list box is bound to the entity collection before loading, so the loaded phases
            // appear without a rebind in the completion handler.
            phaseListBox.ItemsSource = jobInvoiceContext.wbStdDescriptions;
            jobInvoiceContext.Load(jobInvoiceContext.GetPhaseListQuery()).Completed += AddPhasesPopup_Completed;
        }

        private void AddPhasesPopup_Completed(object sender, EventArgs e)
        {
            // Only reports errors, because the data is already bound.
            Helper.RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void PhaseListBox_DoubleClick(object sender, EventArgs e)
        {
            // A double-click accepts the dialog the same way as OK.
            this.DialogResult = true;
        }

        private void CmbPhaseListLoaded(object sender, RoutedEventArgs e)
        {
            // Attaches the helper once the control has loaded, routing its double-click to
            // PhaseListBox_DoubleClick. A sender that is not a UIElement is ignored.
            if (sender is UIElement)
            {
                UIElement combobox = sender as UIElement;
                Helper.MouseDoubleClickHelper.AttachDoubleClick(combobox, PhaseListBox_DoubleClick);
            }
        }
    }
}
