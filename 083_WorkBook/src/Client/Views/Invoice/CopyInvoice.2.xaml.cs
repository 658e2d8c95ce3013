/*
 * Carries the result of copying an invoice: the new invoice id, an update flag, the invoice date
 * and the invoice type id, each of which may be null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Client.Helper;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;

namespace WorkBook.Client.Views.Invoice
{
    public class CopyInvoiceEventArgs
    {
        public int ?NewInvoiceId { get; set; }
        public bool ?Update { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public int? InvoiceTypeId {get;set;}
    }
}
