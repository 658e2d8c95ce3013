/*
 * Turns any bound value into display text of at most 20 characters plus an ellipsis; null becomes
 * an empty string, and ConvertBack throws.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup;
using System.Windows.Markup;

namespace WorkBook.Client.Views.Resourcebook2.Pages
{
    public class MaxTextLength20 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string text = string.Empty;

            if (value == null)
            {
                return text;
            }
            text = value.ToString();
            // Example: a 25-character name returns its first 20 characters followed by "...", 23
            // characters in all, while a name of exactly 20 characters is returned unchanged.
            if (text.Length > 20)
            {
                string shortenTest = text.Substring(0, 20) + "...";
                return shortenTest;
            }
            return text;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
