/*
 * Turns a stored use-method number into display text by looking it up in a list of Rec passed as
 * the binding's converter parameter; converting back is not supported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Converter.FinanceAdministrator
{
    public class UseMethodForTextBlock : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // int.Parse throws on text that is not a number. Both the int 3 and the string "3"
                // give 3.
                int useMethod = int.Parse(value.ToString());
                var recs = parameter as List<Rec>;
                // SingleOrDefault throws if two Rec share the value. If none matches, null is
                // returned and nothing is shown.
                Rec rec = recs.Where(a => a.UseMethod == useMethod).SingleOrDefault();
                if (rec != null)
                {
                    return rec.RecText;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
