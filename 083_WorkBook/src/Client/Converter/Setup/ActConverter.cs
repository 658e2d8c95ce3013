/*
 * Converts an activity ID into its display text by searching a list supplied as the binding
 * parameter, and converts a selected activity object back to its AID. Two list types are
 * recognised. List<LanguageActivity> yields ATxt alone, and List<MileageSettings.Act> yields "AID
 * - ActTxt". Any other parameter, or a null one, gives null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Converter.Setup
{
    public class ActConverter : IValueConverter
    {
        #region Implementation

        /// <summary>
        /// Converter for TextBlock control in Setup/Expense/ActivityCostSettings.xaml... has only setter from codebehind
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string description = null;

            if (value != null)
            {
                // The value must be text that int.Parse accepts; a null value skips the lookup and
                // returns null.
                int intValue = int.Parse(value.ToString());

                if (parameter != null && parameter is List<LanguageActivity>)
                {
                    List<LanguageActivity> activityList = parameter as List<LanguageActivity>;

                    // The loop does not stop at a match, so when AIDs are duplicated the last
                    // entry's text is returned.
                    foreach (LanguageActivity activity in activityList)
                    {
                        if (activity.AID == intValue)
                        {
                            description = activity.ATxt;
                        }
                    }
                }
                else if (parameter != null && parameter is List<Server.Services.Setup.MileageSettings.Act> )
                { 
                    List<Server.Services.Setup.MileageSettings.Act> actList = parameter as List<Server.Services.Setup.MileageSettings.Act>;

                    foreach (Server.Services.Setup.MileageSettings.Act activity in actList)
                    {
                        if (activity.AID == intValue)
                        {
                            // For example, AID 12 with ActTxt "Travel" gives "12 - Travel".
                            description = activity.AID + " - " + activity.ActTxt;
                        }
                    }
                }
            }
            return description;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ConvertBack accepts TimeAndExpense.Activity or MileageSettings.Act, not the
            // LanguageActivity that Convert searches. Any other type yields null.
            if (value != null && value is Server.Services.TimeAndExpense.Activity)
            {
                Server.Services.TimeAndExpense.Activity obj = value as Server.Services.TimeAndExpense.Activity;

                return obj.AID;
            }
            else if (value != null && value is Server.Services.Setup.MileageSettings.Act)
            {
                Server.Services.Setup.MileageSettings.Act obj = value as Server.Services.Setup.MileageSettings.Act;

                return obj.AID;
            }

            return null;
        }

        #endregion
    }
}
