/*
 * Maps a numeric text type to its description by scanning a List<LanguagueTextType> given as the
 * binding parameter; conversion back is not supported.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.Applications;

namespace WorkBook.Client.Converter.Setup
{
    public class LanguageTextTypeConverterForTextBlock : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string description = null;

            if (value != null)
            {
                // The value must be parseable by int.Parse; a null value returns null without
                // parsing.
                int intValue = int.Parse(value.ToString());

                if (parameter is List<LanguagueTextType>)
                {
                    List<LanguagueTextType> languages = parameter as List<LanguagueTextType>;

                    // The loop keeps going after a match, so the last entry with the same TextType
                    // wins. A null parameter or no match leaves the result null.
                    foreach (LanguagueTextType language in languages)
                    {
                        if (language.TextType == intValue)
                        {
                            description = language.Descr;
                        }
                    }
                }
            }

            return description;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
