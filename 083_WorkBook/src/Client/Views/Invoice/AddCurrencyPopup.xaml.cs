/*
 * A dialog that offers a company's invoice currencies for a given invoice date and returns the
 * code of the one the user picks. The constructor stores the company, the date and the standard
 * currency id, and the Loaded handler starts the server load. When the load completes, the
 * standard currency is shown in a separate text block and taken out of the grid. The rest fill the
 * grid, and OK copies the selected row's Cd into CurrencyCode before closing with a true result.
 */
namespace WorkBook.Client.Views.Invoice
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Helper;
    using WorkBook.Server.Services.JobBook;
    using WorkBook.Server.Services.JobBook.Invoice;
    using System.ServiceModel.DomainServices.Client;

    public partial class AddCurrencyPopup : ChildWindow
    {
        public AddCurrencyPopup(int? compId, DateTime? invoiceDate, int? standardCurrId)
        {
            this.InitializeComponent();
            this.CompanyId = compId;
            this.InvoiceDate = invoiceDate;
            this.StandartCurrencyId = standardCurrId;
            this.JobInvoiceDomainContext = new JobInvoiceDomainContext();
            this.Loaded += new RoutedEventHandler(AddCurrencyPopup_Loaded);
        }

        /// <summary>
        /// Set only when OK closes the dialog with a row selected; otherwise it stays null.
        /// </summary>
        public string CurrencyCode { get; set; }

        private int? CompanyId { get; set; }

        private DateTime? InvoiceDate { get; set; }

        private int? StandartCurrencyId { get; set; }

        private JobInvoiceDomainContext JobInvoiceDomainContext { get; set; }

        private void OnGetInvoiceCurrCompleted(object sender, EventArgs e)
        {
            // When CheckError returns true, the handler stops and leaves the grid untouched.
            if (RIAHelper.CheckError(sender as OperationBase, "", "", false))
                return;

            IList<InvoiceCurr> currs = (sender as LoadOperation<InvoiceCurr>).Entities.ToList();
            if (null != currs && currs.Count > 0)
            {
                var cf
                = from c in currs
                  where c.CurrId == StandartCurrencyId
                  select c;

                // In this case, only a currency is returned
                InvoiceCurr primaryCurr = cf.SingleOrDefault();
                if (primaryCurr != null)
                {
                    this.PrimaryCurrTextBlock.Text = primaryCurr.Cd + " - " + primaryCurr.Descr;
                    // Removing the standard currency from the list keeps it from being offered as
                    // a currency to add.
                    currs.Remove(primaryCurr);
                }
            }
            this.CurrencyDataGrid.ItemsSource = currs;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (null != this.CurrencyDataGrid.SelectedItem)
            {
                CurrencyCode = (this.CurrencyDataGrid.SelectedItem as InvoiceCurr).Cd;
                this.DialogResult = true;
            }
            else
            {
                ValidationHelper.ShowError("Please select a currency to add");
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void AddCurrencyPopup_Loaded(object sender, RoutedEventArgs e)
        {
            // The shared InvoiceCurrs set is cleared first so that entities from an earlier load
            // do not linger in the context.
            this.JobInvoiceDomainContext.InvoiceCurrs.Clear();
            this.JobInvoiceDomainContext.Load<InvoiceCurr>(JobInvoiceDomainContext.GetInvoiceCurrQuery(this.CompanyId, this.InvoiceDate)).Completed += OnGetInvoiceCurrCompleted;
        }
    }
}
