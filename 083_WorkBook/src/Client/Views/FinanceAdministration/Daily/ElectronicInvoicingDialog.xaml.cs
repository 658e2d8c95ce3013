using System.Collections.Generic;
using System.IO;
using System.ServiceModel.DomainServices.Client;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// The electronic invoices created for the chosen invoices (in no file of the first commit; written from its caller,
    /// Approved): each can be downloaded (its content from the server, GetElectronicInvoiceContent, saved under its file
    /// name, as DownloadedPaymentFilesDialog saves payment files); OK closes with true, after which the caller marks the
    /// invoices as transferred.
    /// </summary>
    public partial class ElectronicInvoicingDialog : WBChildWindow
    {
        private readonly InvoiceManagementDomainContext domainContext;

        public ElectronicInvoicingDialog(List<ElectronicInvoice> electronicInvoices, InvoiceManagementDomainContext domainContext)
        {
            InitializeComponent();
            this.domainContext = domainContext;
            ElectronicInvoicesGrid.ItemsSource = electronicInvoices;
        }

        private void DownloadButton_Click(object sender, RoutedEventArgs e)
        {
            var electronicInvoice = ElectronicInvoicesGrid.SelectedItem as ElectronicInvoice;
            if (electronicInvoice == null)
            {
                return;
            }

            var fileName = electronicInvoice.FileName ?? string.Empty;
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, '_');
            }

            // The dialog is shown before the content is fetched: it must open on the user's click.
            var saveFileDialog = new SaveFileDialog { DefaultFileName = fileName };
            if (saveFileDialog.ShowDialog() != true)
            {
                return;
            }

            domainContext.GetElectronicInvoiceContent(electronicInvoice.XMLId).Completed += (s, e2) =>
            {
                var op = (InvokeOperation<string>)s;
                if (RIAHelper.CheckError(op))
                {
                    return;
                }

                using (var stream = IOHelper.OpenFileWithExtraErrorHandling(saveFileDialog))
                {
                    var bytes = Encoding.UTF8.GetBytes(op.Value ?? string.Empty);
                    stream.Write(bytes, 0, bytes.Length);
                }
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
