/*
 * Chooses a background brush for one day cell of a weekly time entry row. The binding value names
 * the day ("D1" to "D7"), and ConverterParameter carries the TimeRegWeekEdit for that row.
 * IsDescriptionRequired reads that day's hour field and description text, and Convert turns the
 * pair into a yellow, red, green or transparent brush. Conversion only runs one way.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

using WorkBook.Server.Services.TimeAndExpense;
using System.Globalization;

namespace WorkBook.Client.Converter
{
    public class ValidationHourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {    
            string description = null;

            // A missing value, a missing parameter or a parameter of another type all fall through
            // to Transparent.
            if (value != null && parameter != null)
            {
                TimeRegWeekEdit currentTimeRegWeekEdit = parameter as TimeRegWeekEdit;


                if (currentTimeRegWeekEdit != null)
                {
                    // The value is turned into text so that it can be matched against the day keys
                    // in IsDescriptionRequired.
                    bool isDescriptionRequired = IsDescriptionRequired(currentTimeRegWeekEdit, value.ToString(), out description);


                    // Example: DescrReq 1, day "D3", D3 null and Descr3 "x" give true with "x", so
                    // the brush is yellow. With Descr3 empty or null, the brush is red.
                    if (isDescriptionRequired == true && !string.IsNullOrEmpty(description))
                    {
                        return new  SolidColorBrush(Colors.Yellow);
                    }
                    else if (isDescriptionRequired == true && string.IsNullOrEmpty(description))
                    {
                        return new SolidColorBrush(Colors.Red);                       
                    }
                    else if (isDescriptionRequired == false && description != null && description != string.Empty)
                    {
                        // Green needs a false result that still carries text. That only happens
                        // when DescrReq is non-zero, the day key matched and that day's field
                        // holds a value.
                        return new SolidColorBrush(Colors.Green);    
                    }
                }
            }           
            return new SolidColorBrush(Colors.Transparent);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The brush is display-only, so a two-way binding through this converter throws here.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns true only when the row has DescrReq set and the named day's D field is null. The
        /// out parameter gets that day's description, or null when the row needs none or the key is
        /// unknown.
        /// </summary>
        private static bool IsDescriptionRequired(TimeRegWeekEdit currentTimeRegWeekEdit, string day, out string description)
        {

            // A null DescrReq counts as 0, and the description is then never read.
            if (currentTimeRegWeekEdit.DescrReq.GetValueOrDefault(0) != 0)
            {

                // Keys are compared exactly. Any other text, such as "d1" or "D8", leaves the
                // switch and returns false with a null description.
                switch (day)
                {
                    case "D1":
                        description = currentTimeRegWeekEdit.Descr1;
                       return currentTimeRegWeekEdit.D1 == null;
                    case "D2":
                         description = currentTimeRegWeekEdit.Descr2;
                      return currentTimeRegWeekEdit.D2 == null;
                    case "D3":
                         description = currentTimeRegWeekEdit.Descr3;
                      return currentTimeRegWeekEdit.D3 == null;
                    case "D4":
                         description = currentTimeRegWeekEdit.Descr4;
                      return currentTimeRegWeekEdit.D4 == null;
                    case "D5":
                         description = currentTimeRegWeekEdit.Descr5;
                      return currentTimeRegWeekEdit.D5 == null;
                    case "D6":
                         description = currentTimeRegWeekEdit.Descr6;
                      return currentTimeRegWeekEdit.D6 == null;
                    case "D7":
                         description = currentTimeRegWeekEdit.Descr7;
                      return currentTimeRegWeekEdit.D7 == null;
                }
                
            }
             description = null;
            return false;
        }
    }
}
