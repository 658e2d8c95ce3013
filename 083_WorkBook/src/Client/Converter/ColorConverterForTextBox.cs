/*
 * Resolves a task colour id to its SysTaskColor from the list passed as the ConverterParameter,
 * and converts a selected colour back to its ColorID. Any constructor argument switches Convert
 * from returning the colour name to returning the object itself, which is the form ConvertBack
 * casts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Controls;
using System.Globalization;
using WorkBook.Server.Services.JobBook.Scheduling;
using WorkBook.Server.Services.Setup;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Converter
{
    public class ColorConverterForTextBox : IValueConverter
    {
        private string typeConverter;

        #region IValueConverter Members

        public ColorConverterForTextBox()
        {
        }

        public ColorConverterForTextBox(string type)
        {
            typeConverter = type;
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value != null)
            {
                // The value must be integer text; unmatched ids, null values or a parameter of
                // another type give null.
                var id = int.Parse(value.ToString());

                if (parameter != null && parameter is List<SysTaskColor>)
                {
                    var listCol = parameter as List<SysTaskColor>;

                    foreach (var item in listCol)
                    {
                        if (item.ColorID == id)
                        {
                            if (typeConverter != null)
                                return item;
                            else
                                return item.ColorName;
                        }
                    }
                }
            }


            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast requires a SysTaskColor, so ConvertBack pairs with the object-returning
            // mode.
            if (value != null)                   
                    return ((SysTaskColor)value).ColorID;
            return null;
        }

        #endregion
    }
}
