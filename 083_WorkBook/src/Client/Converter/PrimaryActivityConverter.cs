/*
 * Two-way binding converter between a stored activity id and the matching PrimaryActivity, looked
 * up through a CollectionViewSource passed as the ConverterParameter.
 */
using System.Windows.Data;
using WorkBook.Server.Services;
namespace WorkBook.Client.Converter {
    public class PrimaryActivityConverter : IValueConverter {
        public object Convert(object value, System.Type targetType, object parameter,
                                System.Globalization.CultureInfo culture) {
            if (value != null) {
                int activityId;
                // Unparseable text falls back to 0, never throws. Example: "12" gives 12, "x"
                // gives 0, so an activity whose AID is 0 would match non-numeric input.
                int id = int.TryParse(value.ToString(), out activityId) ? int.Parse(value.ToString()) : 0;
                if (parameter != null && (parameter is CollectionViewSource) && ((CollectionViewSource)parameter).Source != null) {

                    // The first activity in the view with a matching AID is returned. A missing
                    // source or no match gives null.
                    foreach (PrimaryActivity primaryActivity in ((CollectionViewSource)parameter).View) {
                        if (primaryActivity.AID == id) {
                            return primaryActivity;
                        }
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter,
                                System.Globalization.CultureInfo culture) {
            if (value != null) {
                return ((PrimaryActivity)value).AID;
            }

            // A null selection converts back to 0 rather than null.
            return 0;
        }
    }

}
