/*
 * Builds a description line for one finance checklist row. It finds the row whose ChkNum equals
 * the bound value inside an EntitySet passed as the converter parameter. It returns null when the
 * value or parameter is null, the parameter is another type, or no row matches.
 */
using System;
using System.Windows.Data;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.DashBoard;
using System.ServiceModel.DomainServices.Client;
using System.Text;

namespace WorkBook.Client.Converter
{
    public class FinanceDescrConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                // The value's text must be an integer, or int.Parse throws a FormatException.
                int chkNum = int.Parse(value.ToString());
                var seResults = parameter as EntitySet<FinPeriodChecklistNewResult>;
                if (seResults != null)
                {
                    // The first row with a matching ChkNum wins, and later duplicates are ignored.
                    foreach (FinPeriodChecklistNewResult item in seResults)
                    {
                        var detEntity = item;
                        if (detEntity.ChkNum == chkNum)
                        {
                            StringBuilder descr = new StringBuilder();
                            // The parts are joined as description + ". " + initials + ", " + date,
                            // and each separator is added only when its preceding part is
                            // non-empty. For example, "Close" with initials "AB" and no date gives
                            // "Close. AB, ". In "d/M-yyyy" the "/" becomes the current culture's
                            // date separator, and day and month have no leading zeros.
                            descr = descr.Append(detEntity.ChkDescr).Append(string.IsNullOrEmpty(detEntity.ChkDescr) ? string.Empty : ". ").Append(detEntity.ResInitials).Append(string.IsNullOrEmpty(detEntity.ResInitials) ? string.Empty : ", ").Append(!detEntity.IsDoneDate.HasValue ? string.Empty : detEntity.IsDoneDate.Value.ToString("d/M-yyyy"));

                            return descr.ToString();
                        }
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //no hay inversa
            throw new NotSupportedException();
        }

    }
}
