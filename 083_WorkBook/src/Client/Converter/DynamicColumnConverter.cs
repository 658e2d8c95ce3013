/*
 * Turns an int reference id into its RefName by finding the first ReferenceDataObject with that
 * RefId in the list passed as the parameter. A null value or parameter, or no match, returns null.
 * ConvertBack returns null for any input.
 */
using System;
using System.Windows.Data;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Converter
{
    public class DynamicColumnConverter : IValueConverter
    {

        public DynamicColumnConverter()
        {
        }



        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Unboxing needs a boxed int; strings or other numeric types throw
                // InvalidCastException.
                var controlSource = (int)value;
                

                if (parameter != null)
                {
                    // A non-null parameter that is not a List<ReferenceDataObject> leaves datafeed
                    // null, and Where then throws, so bindings must pass that list type.
                    var datafeed = parameter as List<ReferenceDataObject>;
                    var namevalue = datafeed.Where(c => c.RefId == controlSource).FirstOrDefault();
                    
                    if (namevalue != null)
                    {
                        return namevalue.RefName;
                    }

                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
