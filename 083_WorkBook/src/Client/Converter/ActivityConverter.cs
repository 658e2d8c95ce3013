/*
 * Turns an activity id from a binding into the text "AID - ActTxt". It looks the id up in an
 * IQueryable of the Act type from the job expenditure hour namespace when one is passed as the
 * converter parameter. When no such parameter is given, it uses the Activities list, whose items
 * are the price Act type. Only one-way conversion exists, and ConvertBack throws.
 */
using System;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;

namespace WorkBook.Client.Converter
{
    public class ActivityConverter : IValueConverter
    {
        /// <summary>
        /// The activities to look the id up in when no parameter gives them (the price lines set their price's
        /// activities here).
        /// </summary>
        public System.Collections.Generic.IList<WorkBook.Server.Services.JobBook.JobPrice.Act> Activities { get; set; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The bound value must be text holding an integer, because int.Parse throws on
                // anything else.
                var aIdNew = int.Parse(value.ToString());
                var aCodes = parameter as IQueryable<Act>;
                if (aCodes == null && Activities != null)
                {
                    // SingleOrDefault gives null when nothing matches and throws if two activities
                    // share the id; e.g. AID 5 with ActTxt "Drilling" gives "5 - Drilling".
                    var activity = Activities.Where(a => a.AID == aIdNew).SingleOrDefault();
                    return activity == null ? null : activity.AID + " - " + activity.ActTxt;
                }
                var aCode = aCodes.Where(a => a.AID == aIdNew).SingleOrDefault();
                if (aCode != null)
                {
                    return aCode.AID + " - " + aCode.ActTxt;
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

}
