/*
 * Converts a fraction to a rounded whole-number percent string through CalculatePercent.
 * ConvertBack throws NotImplementedException, so a binding that writes back through this converter
 * fails.
 */
using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Converter.TemplateConverter;
using System.Globalization;

namespace WorkBook.Client.Converter
{
    [ConverterInfoAttribute("RecId")]
    public class JobPriceActivityCMPercentConverter : IValueConverter
    {
        public string CalculatePercent(decimal value)
        {
            // Math.Round on a decimal rounds halves to even: 0.256 gives 26, while 0.125 gives
            // 12.5 and then 12.
            value = Math.Round(value * 100);
            string percent = value.ToString() + "%";
            return percent;
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var jpActivity = parameter as JobPriceActivity;

            if (jpActivity != null)
            {
            }
            

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
