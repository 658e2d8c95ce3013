/*
 * Maps a bound resource id to the matching Ress, or to its name, using a List<Ress> passed as the
 * converter parameter, and maps a Ress back to its id. The constructor fixes the mode: the string
 * "Object" returns the Ress itself, and any other value, including the parameterless constructor,
 * returns RessNavn.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Data;
    using WorkBook.Server.Services.JobBook.Scheduling;

    /// <summary>
    /// Return a displaytext  for the combobox
    /// Combo  is databound to Ress object
    /// </summary>
    public class ResourceSchedulingConverter : IValueConverter
    {
        private string typeConverter;

        public ResourceSchedulingConverter()
        { }

        public ResourceSchedulingConverter(string typeConverter)
        {
            this.typeConverter = typeConverter;
        }

        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // int.Parse throws on text that is not an integer; 42 and "42" both give 42.
                int resId = int.Parse(value.ToString());
                if (parameter != null && parameter is List<Ress>)
                {
                    IList<Ress> list = parameter as List<Ress>;
                    // The first matching RessID wins. No match, or a parameter that is not a
                    // List<Ress>, gives null.
                    foreach (var item in list)
                    {
                        if (item.RessID == resId)
                        {
                            if (typeConverter == "Object")
                                return item;
                            return item.RessNavn;
                        }
                    }
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
         System.Globalization.CultureInfo culture)
        {
            if (value != null && value is Ress)
            {
                return (value as Ress).RessID;
            }

            return null;
        }
    }
}
