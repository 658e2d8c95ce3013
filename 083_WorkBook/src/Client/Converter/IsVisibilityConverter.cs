/*
 * Answers one of three questions about a day cell of a weekly time-registration row, chosen by the
 * mode string passed to the constructor. "VisibleMark" shows a marker when a description is
 * required for that day, "IsRequired" gives the same answer as a bool, and "VisibleToolTip" shows
 * a tooltip when the day has any description. The row comes in as the converter parameter and the
 * day key "D1" to "D7" as the value. IsDescriptionRequired and HasDescription map the day key to
 * the numbered row properties. Unmatched modes fall through to Collapsed.
 */
using System;
using System.Windows;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Converter
{
    public class IsVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Read on each Convert call to pick the mode. The parameterless constructor leaves it
        /// null, which matches no mode and always yields Visibility.Collapsed.
        /// </summary>
        private string converterType;

        public IsVisibilityConverter()
        {
        }

        public IsVisibilityConverter(string converterType)
        {
            this.converterType = converterType;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string description = null;

            // check if comment marker should be visibility, if is neccessary to have 
            // comment for the combination task/activity from self-reporting
            // in Planing/Weekly/Task Details table
            if (converterType == "VisibleMark")
            {
                if (value != null && parameter != null)
                {
                    TimeRegWeekEdit currentTimeRegWeekEdit = parameter as TimeRegWeekEdit;

                    if (currentTimeRegWeekEdit != null && IsDescriptionRequired(currentTimeRegWeekEdit, value.ToString(), out description))
                    {
                        return Visibility.Visible;
                    }
                }
            }

            // check if comment should be mandatory, validation on form submit
            if (converterType == "IsRequired")
            {
                if (value != null && parameter != null)
                {
                    TimeRegWeekEdit currentTimeRegWeekEdit = parameter as TimeRegWeekEdit;

                    if (currentTimeRegWeekEdit != null && IsDescriptionRequired(currentTimeRegWeekEdit, value.ToString(), out description))
                    {
                        return true;
                    }
                }
            }

            // check if it's should show tooltip(with comment content) over comment field, on hover event
            if (converterType == "VisibleToolTip")
            {
                if (parameter != null)
                {
                    TimeRegWeekEdit currentTimeRegWeekEdit = parameter as TimeRegWeekEdit;

                    if (currentTimeRegWeekEdit != null)
                    {
                        // Any non-null description counts, including an empty string, so the
                        // tooltip can show where FillColorConverter treats the same empty text as
                        // missing.
                        if (value != null && HasDescription(currentTimeRegWeekEdit, value.ToString()))
                        {
                            return Visibility.Visible;
                        }

                        return Visibility.Collapsed;
                    }
                }
            }

            // Keeps the bool type for IsRequired bindings, since the final return would otherwise
            // hand them a Visibility.
            if (converterType == "IsRequired")
            {
                return false;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #region [ private methods ]

        // check if there is neccessary for comment for the combination task/activity from self-reporting
        private static bool IsDescriptionRequired(TimeRegWeekEdit currentTimeRegWeekEdit, string day, out string description)
        {
            // A null or 0 DescrReq means no description is required for any day, so the result is
            // false with description null.
            if (currentTimeRegWeekEdit.DescrReq != null && currentTimeRegWeekEdit.DescrReq.GetValueOrDefault(0) != 0)
            {
                // True only when the day's hour field DN is null: DescrReq 1 with D5 null gives
                // true, and D5 set gives false. Unknown keys end in false.
                switch (day)
                {
                    case "D1":
                        description = currentTimeRegWeekEdit.Descr1;
                        return (currentTimeRegWeekEdit.D1 == null ? true : false);
                    case "D2":
                        description = currentTimeRegWeekEdit.Descr2;
                        return (currentTimeRegWeekEdit.D2 == null ? true : false);
                    case "D3":
                        description = currentTimeRegWeekEdit.Descr3;
                        return (currentTimeRegWeekEdit.D3 == null ? true : false);
                    case "D4":
                        description = currentTimeRegWeekEdit.Descr4;
                        return (currentTimeRegWeekEdit.D4 == null ? true : false);
                    case "D5":
                        description = currentTimeRegWeekEdit.Descr5;
                        return (currentTimeRegWeekEdit.D5 == null ? true : false);
                    case "D6":
                        description = currentTimeRegWeekEdit.Descr6;
                        return (currentTimeRegWeekEdit.D6 == null ? true : false);
                    case "D7":
                        description = currentTimeRegWeekEdit.Descr7;
                        return (currentTimeRegWeekEdit.D7 == null ? true : false);
                    default:
                        break;
                }
            }

            description = null;

            return false;
        }

        // check if there is description for the combination task/activity
        private static bool HasDescription(TimeRegWeekEdit currentTimeRegWeekEdit, string day)
        {
            // Checks each day's description only for null; an unknown key returns false.
            switch (day)
            {
                case "D1":
                    return currentTimeRegWeekEdit.Descr1 != null;
                case "D2":
                    return currentTimeRegWeekEdit.Descr2 != null;
                case "D3":
                    return currentTimeRegWeekEdit.Descr3 != null;
                case "D4":
                    return currentTimeRegWeekEdit.Descr4 != null;
                case "D5":
                    return currentTimeRegWeekEdit.Descr5 != null;
                case "D6":
                    return currentTimeRegWeekEdit.Descr6 != null;
                case "D7":
                    return currentTimeRegWeekEdit.Descr7 != null;
                default:
                    return false;
            }
        }

        #endregion
    }
}
