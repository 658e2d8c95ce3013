/*
 * Binds a group of radio buttons to one integer mode, with each button passing its own mode name
 * as the parameter: 1 is "OnlyShowActivities", 2 is "ShowAllActivities" and 3 is
 * "HideAllActivities". Convert returns true only for the button whose name matches the value, and
 * null for the rest. ConvertBack returns a button's mode number when that button is checked.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Converter
{
    public class RadioButtonInPriceConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                int valSelected = 0;
               
                // Text that is not an integer leaves 0, which matches no button.
                int.TryParse(value.ToString(), out valSelected);
                if (valSelected == 1 && parameter.ToString() == "OnlyShowActivities")
                {
                    return true;
                }

                if (valSelected == 2 && parameter.ToString() == "ShowAllActivities")
                {
                    return true;
                }
                
                if (valSelected == 3 && parameter.ToString() == "HideAllActivities")
                {
                    return true;
                }
            }
            // Buttons that do not match get null rather than false.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {

                bool valSelected = false;
                // The checked state is read from its text, so true and "True" both parse. False or
                // unparseable text returns null, so only the checked button produces a mode.
                bool.TryParse(value.ToString(), out valSelected);
                if (valSelected == true && parameter.ToString() == "OnlyShowActivities")
                {
                    return 1;
                }
                

                if (valSelected ==true && parameter.ToString() == "ShowAllActivities")
                {
                    return 2;
                }
                
                if (valSelected == true && parameter.ToString() == "HideAllActivities")
                {
                    return 3;
                }
                
            }
            return null;
            
        }

        #endregion
    }
}
