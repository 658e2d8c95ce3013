/*
 * Returns a country's name for a country code, with a leading space. The code is matched
 * case-insensitively against a country list passed as the converter parameter. Two Country types
 * from different service namespaces are accepted and looked up in the same way. Null results when
 * the value or parameter is null, the list is of another type, or no code matches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// The class implements IValueConverter directly, and nothing in it reads this attribute.
    /// </summary>
    [ConverterInfoAttribute("CountryCd")]
    public class FlagTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                string valueOne = value.ToString().ToLower();

                if (parameter != null)
                {
                    // Each branch needs exactly a List of that Country type. The
                    // WorkBook.Server.Services variant is tried first.
                    if(parameter is List<WorkBook.Server.Services.Country>)
                    {
                        IList<WorkBook.Server.Services.Country> lstCountry = parameter as List<WorkBook.Server.Services.Country>;
                        foreach (WorkBook.Server.Services.Country item in lstCountry)
                        {
                            if (item.CountryCd.ToLower() == valueOne)
                            {
                                // The first match wins. Value "DK" matches CountryCd "dk" and
                                // returns a space followed by that entry's CountryName.
                                return " " + item.CountryName;
                            }
                        }
                    } else if(parameter is List<WorkBook.Server.Services.PipelineManagement.Country>)
                    {
                        // This is the same case-insensitive first-match lookup, over the
                        // PipelineManagement Country type.
                        IList<WorkBook.Server.Services.PipelineManagement.Country> lstCountry = parameter as List<WorkBook.Server.Services.PipelineManagement.Country>;
                        foreach (WorkBook.Server.Services.PipelineManagement.Country item in lstCountry)
                        {
                            if (item.CountryCd.ToLower() == valueOne)
                            {
                                return " " + item.CountryName;
                            }
                        }
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //no hay inversa
            throw new NotSupportedException();
        }
    }
}
