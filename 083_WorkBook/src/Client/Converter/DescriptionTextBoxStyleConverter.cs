/*
 * Picks a border style for a day's description TextBox in a weekly time-registration row. A
 * binding passes the day key ("D1" to "D7") as the value and the row as the parameter.
 * IsRequiredDescription reports whether a description counts as required for that day and returns
 * that day's description through an out parameter. Convert then tests its cases in order and
 * returns one of three styles from the application resources, or null when no case matches or the
 * inputs are missing; ConvertBack throws, so only one-way bindings work.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Converter for TextBox Border control, transforms because if desription is required and doesn't filled the 
    /// result will be red, if required and filled -yellow, if not required -filled-green, not filled-null
    /// </summary>
    public class DescriptionTextBoxStyleConverter: IValueConverter
    {
        /// <summary>
        /// Day keys accepted as the binding value; each one selects one D field and one Descr field
        /// of the row.
        /// </summary>
        private const string ControlD1 = "D1";
        private const string ControlD2 = "D2";
        private const string ControlD3 = "D3";
        private const string ControlD4 = "D4";
        private const string ControlD5 = "D5";
        private const string ControlD6 = "D6";
        private const string ControlD7 = "D7";
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string description = null;

            if (value != null && parameter != null)
            {
                TimeRegWeekEdit timeRegWeekEdit = parameter as TimeRegWeekEdit;
                if (timeRegWeekEdit != null)
                {
                    string dX = value.ToString();
                    bool isRequiredDescription = IsRequiredDescription(timeRegWeekEdit, dX, out description);

                    // A required description that is non-null, even an empty string, gets yellow,
                    // so the red case below is reached only when it is null.
                    if (isRequiredDescription && description != null)
                    {
                        return App.Current.Resources["BorderYellowStyle"];
                    }

                    if (isRequiredDescription && description == null)
                    {
                        return App.Current.Resources["BorderRedStyle"];
                    }

                    // Example: with DescrReq null and Descr3 "Meeting", key D3 gives green; with
                    // Descr3 null or empty the method falls through to null.
                    if (!isRequiredDescription && description != null && description != string.Empty)
                    {
                        return App.Current.Resources["BorderGreenStyle"];
                    }
                }
            }
            return null;
        }


        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion


        private static bool IsRequiredDescription(TimeRegWeekEdit currentTimeRegWeekEdit,
            string dX, out string description)
        {
            bool isRequiredDescription = false;
            description = null;
      
            // A null or zero DescrReq means no requirement at all, so the method returns false
            // without looking at the day's D field.
            if (currentTimeRegWeekEdit.DescrReq.GetValueOrDefault(0) != 0)  // if Description is required
            {
                switch (dX)
                {
                    case ControlD1:
                        // The description counts as required only while this day's D field is
                        // null; once that field holds a value, the row is treated as not requiring
                        // one.
                        if (currentTimeRegWeekEdit.D1 == null)
                            isRequiredDescription = true;
                        break;
                    case ControlD2:
                        if (currentTimeRegWeekEdit.D2 == null)
                            isRequiredDescription = true;
                        break;
                    case ControlD3:
                        if (currentTimeRegWeekEdit.D3 == null)
                            isRequiredDescription = true;
                        break;
                    case ControlD4:
                        if (currentTimeRegWeekEdit.D4 == null)
                            isRequiredDescription = true;
                        break;
                    case ControlD5:
                        if (currentTimeRegWeekEdit.D5 == null)
                            isRequiredDescription = true;
                        break;
                    case ControlD6:
                        if (currentTimeRegWeekEdit.D6 == null)
                            isRequiredDescription = true;
                        break;
                    case ControlD7:
                        if (currentTimeRegWeekEdit.D7 == null)
                            isRequiredDescription = true;
                        break;
                }
            }

            // The description is fetched for every matching key, whether or not it is required,
            // because Convert's green case needs it. An unknown key leaves it null and the result
            // false, so Convert returns null.
            switch (dX)
            {
                case ControlD1:
                    description = currentTimeRegWeekEdit.Descr1;
                    break;
                case ControlD2:
                    description = currentTimeRegWeekEdit.Descr2;
                    break;
                case ControlD3:
                    description = currentTimeRegWeekEdit.Descr3;
                    break;
                case ControlD4:
                    description = currentTimeRegWeekEdit.Descr4;
                    break;
                case ControlD5:
                    description = currentTimeRegWeekEdit.Descr5;
                    break;
                case ControlD6:
                    description = currentTimeRegWeekEdit.Descr6;
                    break;
                case ControlD7:
                    description = currentTimeRegWeekEdit.Descr7;
                    break;
            }
            return isRequiredDescription;
        }
    }
}
