/*
 * Observable list of SalesInvoice rows, so bound views are told when rows are added or removed.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.SampleData.SalesInvoiceDataSource {
    public class SalesInvoiceCollection : ObservableCollection<SalesInvoice> {
    }
}
