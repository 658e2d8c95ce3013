/*
 * Two-way binding converter between a stored invoice type id and the matching JobInvoiceType,
 * looked up in a CollectionViewSource passed as the ConverterParameter.
 */
using System.Windows.Data;
using WorkBook.Server.Services.JobBook;
namespace WorkBook.Client.Converter {
    public class JobInvoiceTypeConverter : IValueConverter {
        public object Convert(object value, System.Type targetType, object parameter,
                                System.Globalization.CultureInfo culture) {

            if (value != null) {
                // Text that is not a valid short, such as "abc" or "40000", makes short.Parse
                // throw.
                short id = short.Parse(value.ToString());
                if (parameter != null && (parameter is CollectionViewSource) && ((CollectionViewSource)parameter).Source != null) {

                    // Searches the view, not the raw source, so filtering applies. The first
                    // matching id wins, and no match or a missing source gives null.
                    foreach (JobInvoiceType invoiceType in ((CollectionViewSource)parameter).View) {
                        if (invoiceType.InvoiceTypeId == id) {
                            return invoiceType;
                        }
                    }
                }
            }

            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter,
                                System.Globalization.CultureInfo culture) {
            if (value != null) {
                // A null selection converts back to null.
                return ((JobInvoiceType)value).InvoiceTypeId;
            }

            return null;
        }
    }
}
