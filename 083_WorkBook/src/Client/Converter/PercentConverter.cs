/*
 * Formats percentage values for display and parses typed percentages back into numbers, with the
 * parameter choosing between fractions (0.25) and whole percents (25). Convert parses the value's
 * text as a double, with unparseable text counting as 0. It then returns from a switch case, or
 * falls through to a chain of tag checks, or ends at the default of two decimals plus "%".
 * ConvertBack strips "%", applies per-tag scaling and sign rules, and by default divides by 100,
 * so a typed whole percent is stored as a fraction.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Converter
{
    public class PercentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Replaces the binding's culture, so the separators follow the thread's current
                // culture.
                culture = CultureInfo.CurrentCulture;
                if (parameter != null)
                {
                    double doubleValue = 0;
                    double.TryParse(value.ToString(), out doubleValue);
                    // Two decimals is the format for every tag that does not set its own.
                    string dateTimeFormat = "0.00";
                    switch (parameter.ToString())
                    {
                        case "TwoDecimalsWithPercent":
                            // TwoDecimalsWithPercent, NoNegativePercent and VAT only set a format
                            // and break, so they end at the final return without scaling: 12.5
                            // shows "12.50%", and VAT 25 shows "25.0000000000%".
                            dateTimeFormat = "0.00";
                            break;
                        case "NoNegativePercent":
                            dateTimeFormat = "0.00";
                            break;
                        case "VAT":
                            dateTimeFormat = "0.0000000000";
                            break;
                        case "GanttChartProgress":
                            // Rounded to two places and not scaled, so 45.678 shows "45.68%".
                            doubleValue = Math.Round(doubleValue, 2);
                            string str = doubleValue.ToString()+ "%";
                            return str;                         
                        case "TwoDecimalsWithPercentSymbol":
                            dateTimeFormat = "0.00";
                            // Values at or below 1, including zero and negatives, count as
                            // fractions: 0.256 shows "25.60%" and -0.5 shows "-50.00%", while 5
                            // shows "5.00%".
                            if (doubleValue <= 1)
                            {
                                doubleValue = doubleValue * 100;
                            }
                                return doubleValue.ToString(dateTimeFormat, culture) + "%";

                        case "PipelineDetailTab":
                            dateTimeFormat = "0";
                            // Fractions from 0 to 1 are scaled, anything above 1 is capped at
                            // "100%", and negatives stay unscaled; for example, 0.456 shows "46%".
                            if (doubleValue <= 1 && doubleValue >= 0)
                            {
                                doubleValue = doubleValue * 100;
                            }
                            else if (doubleValue > 1)
                            {
                                doubleValue = 1;
                                doubleValue = doubleValue * 100;                                
                            }
                            return doubleValue.ToString(dateTimeFormat, culture) + "%";

                        case "TwoDecimalsFromFraction":
                            // Always treated as a fraction: 0.1234 becomes 12.34 and shows
                            // "12.34%". There is no fixed format, so 0.5 shows "50%".
                            doubleValue = Math.Round(doubleValue * 100, 2);
                            string str1 = doubleValue.ToString(culture) + "%";
                            return str1;

                    }
                    if (parameter.ToString().Equals("PipelineList"))
                    {

                        // Only values above 0 and at most 1 are scaled, so 0 shows "0.00%", 0.3
                        // shows "30.00%" and 45 shows "45.00%".
                        if (doubleValue <= 1 && doubleValue > 0)
                        {
                            doubleValue = doubleValue * 100;
                            return doubleValue.ToString(dateTimeFormat, culture) + "%";
                        }
                        return doubleValue.ToString(dateTimeFormat, culture) + "%";
                    }
                    if (parameter.ToString().Equals("StatisAndBasic"))
                    {

                        if (doubleValue <= 1 && doubleValue > 0)
                        {
                            // Rounding happens before scaling, so 0.1234 becomes 0.12 and shows
                            // "12.00%".
                            doubleValue = Math.Round(doubleValue, 2) * 100;
                            return doubleValue.ToString(dateTimeFormat, culture) + "%";
                        }
                        else
                        {
                            doubleValue = Math.Round(doubleValue, 2);
                            return doubleValue.ToString(dateTimeFormat, culture) + "%";
                        }                        
                    }
                    if (parameter.ToString().Equals("PipelineListProressBar"))
                    {
                        if (doubleValue <= 1 && doubleValue > 0)
                        {
                            // Returns a number, not text, for a progress bar: 0.4 gives 40, and 40
                            // stays 40.
                            return doubleValue * 100;
                        }
                        return doubleValue;
                    }
                    if (parameter.ToString().Equals("PoHeaderPercent"))
                    {
                      return   doubleValue.ToString(dateTimeFormat, culture) + "%";
                    }
                    return doubleValue.ToString(dateTimeFormat, culture) + "%";
                }
                // Without a parameter, fractions are rounded to four places and then scaled, so
                // 0.125 shows "12.5%"; values above 1 fall through and return null.
                double v;
                double.TryParse(value.ToString(), out v);
                if (v <= 1)
                {
                    v = Math.Round(v, 4)*100;
                    
                    string str = (v).ToString() + "%";
                    return str;
                    
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or empty input, and text that does not parse as a decimal after the "%" is
            // removed, return null.
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                string valueFormatted = value.ToString().Replace("%",string.Empty);
                decimal convertedValue = 0;
                if (decimal.TryParse(valueFormatted, out convertedValue))
                {
                    if (parameter != null)
                    {
                        // Values below 1 are scaled up first so that the final division restores
                        // them: "0.25" and "25" both store 0.25.
                        if (parameter.ToString().Equals("VAT"))
                        {
                            if (convertedValue < 1)
                            {
                                convertedValue = convertedValue * 100;
                            }
                        }
                        if (parameter.ToString().Equals("NoNegativePercent"))
                        {
                            // The sign is dropped, so "-0.3" and "-30" both store 0.3.
                            if (Math.Abs(convertedValue) < 1)
                            {
                                convertedValue = Math.Abs(convertedValue) * 100;
                            }
                            else
                            {
                                convertedValue = Math.Abs(convertedValue);
                            }
                            
                        }
                        if (parameter.ToString().Equals("TwoDecimalsWithPercentSymbol"))
                        {
                            // Same rule, except that 1 itself counts as a fraction: "1" stores 1,
                            // and "25.60%" stores 0.256.
                            if (Math.Abs(convertedValue) <= 1)
                            {
                                convertedValue = Math.Abs(convertedValue) * 100;
                            }
                            else
                            {
                                convertedValue = Math.Abs(convertedValue);
                            }

                        }
                        if (parameter.ToString().Equals("StatisAndBasic"))
                        {
                            if (Math.Abs(convertedValue) <= 1)
                            {
                                convertedValue = Math.Abs(convertedValue) * 100;
                            }
                            else
                            {
                                convertedValue = Math.Abs(convertedValue);
                            }
                        }
                        // These tags return the typed number without division, so "12.50%" stores
                        // 12.50.
                        if (parameter.ToString().Equals("PoHeaderPercent") || parameter.ToString().Equals("TwoDecimalsWithPercent"))
                        {
                            return convertedValue;
                        }                       
                    }
                    // Every other tag, and a missing parameter, divides by 100, so "50" stores
                    // 0.5.
                    convertedValue = convertedValue / 100;
                   
                    return convertedValue;
                }
            }
            return null;
        }
    }
}
