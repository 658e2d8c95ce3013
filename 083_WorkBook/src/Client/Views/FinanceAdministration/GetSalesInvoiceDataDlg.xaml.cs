using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Browser;

using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.FinanceAdministration
{
    /// <summary>
    /// Not in the first commit: written from its callers in FinanceJournalEntry.xaml.cs. Asks for the number of a sales
    /// invoice and posts it to the REST route POST /finance/journal/{Id}/salesinvoice
    /// (FinanceJournalEntryInsertSalesInvoiceDataRequest), which puts the invoice data on a journal entry and equalizes it.
    /// With a journal entry the data goes onto that entry, without one the handler adds a new entry. The request is sent
    /// the way the client makes its other HTTP calls (WebRequest on an address beside Application.Current.Host.Source).
    /// </summary>
    public partial class GetSalesInvoiceDataDlg : Controls.CustomChildWindow.WBChildWindow
    {
        private int journalId;
        private int? journEntryId;

        public GetSalesInvoiceDataDlg(int journalId)
        {
            this.journalId = journalId;

            InitializeComponent();
        }

        public GetSalesInvoiceDataDlg(int journalId, int journEntryId)
            : this(journalId)
        {
            this.journEntryId = journEntryId;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            // OK does nothing until an invoice number is entered, so the dialog stays open.
            if (string.IsNullOrEmpty(this.InvoiceNumberTextBox.Text))
                return;

            this.OKButton.IsEnabled = false;

            StringBuilder form = new StringBuilder();
            form.AppendFormat("InvoiceNumber={0}", HttpUtility.UrlEncode(this.InvoiceNumberTextBox.Text));
            if (this.journEntryId.HasValue)
                form.AppendFormat("&FinanceJournalEntryId={0}&CreateNewEntry=false", this.journEntryId.Value);
            else
                form.Append("&CreateNewEntry=true");
            byte[] body = Encoding.UTF8.GetBytes(form.ToString());

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(Application.Current.Host.Source, string.Format("../finance/journal/{0}/salesinvoice", this.journalId)));
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Accept = "application/json";
            request.BeginGetRequestStream(ar =>
            {
                try
                {
                    using (Stream requestStream = request.EndGetRequestStream(ar))
                        requestStream.Write(body, 0, body.Length);
                    request.BeginGetResponse(this.ReadCallback, request);
                }
                catch (Exception ex)
                {
                    this.Dispatcher.BeginInvoke(() => this.ShowFailure(ex));
                }
            }, request);
        }

        private void ReadCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                using (HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult))
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    reader.ReadToEnd();

                this.Dispatcher.BeginInvoke(() => this.DialogResult = true);
            }
            catch (Exception ex)
            {
                this.Dispatcher.BeginInvoke(() => this.ShowFailure(ex));
            }
        }

        private void ShowFailure(Exception ex)
        {
            this.OKButton.IsEnabled = true;
            ValidationHelper.ShowError(ex.Message);
        }
    }
}
