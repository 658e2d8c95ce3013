/*
 * Formats numbers for bindings according to a string tag passed as the converter parameter, and
 * parses two of those tags back. Convert tests the tags in a fixed order, and the first branch
 * whose tag matches returns, so a tag must match exactly and case-sensitively to get its special
 * handling. Any other or missing parameter reaches the general decimal path at the end, where the
 * parameter text itself becomes the numeric format string. ConvertBack reshapes only
 * "FinanceReport" and "FinanceReportGroup" input and passes everything else through unchanged.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Converter
{
    public class IntergerConveter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter != null)
            {
                if (parameter.ToString().Equals("CreditorVoucher") || parameter.ToString().Equals("ProjectPosting") )
                {
                    // A zero is shown as an empty cell rather than "0"; the value must already be
                    // a boxed int, because the cast does no parsing.
                    if (((int)value) == 0)
                    {
                        return null;
                    }
                    return value;
                }
            }

            if (parameter != null && parameter.ToString().Equals("FinanceReportGroup"))
            {
                int intergerValue = (int)(value);
                // Negative values display as the literal text "<New>", while zero and positive
                // values are shown unchanged.
                if (intergerValue < 0)
                {
                    return "<New>";
                }
                return value;
            }
            if (parameter != null && parameter.ToString().Equals("ProjecPostingRunningMode"))
            {
                if (value == null)
                {
                    return null;
                }
                int intergerValue = (int)value;
                // Only 1 and 2 get their own markers; 0, negatives and anything above 2 all
                // display as "...".
                if (intergerValue == 1)
                {
                    return ".";
                }
                else if (intergerValue == 2)
                {
                    return "..";
                }
                else
                {
                    return "...";
                }
            }
            // Fill FinanceReport
            if (parameter != null && parameter.ToString().Equals("FinanceReport") && value != null)
            {
                int showItem;
                // Parsing the text form accepts both ints and numeric strings; text such as "1.5"
                // or "abc" shows empty, and so does zero.
                if (int.TryParse(value.ToString(), out showItem))
                {
                    if (showItem != 0)
                    {
                        return (showItem);
                    }
                    else
                    {
                        return null;
                    }
                }
                return null;
            }

            // Unparseable text becomes 0 instead of null, so the target always receives an int.
            if (parameter != null && parameter.ToString().Equals("String2Int") && value != null)
            {
                int showItem;
                if (int.TryParse(value.ToString(), out showItem))
                {
                    return (showItem);
                }
                else
                {
                    return 0;
                }
            }

            if (parameter != null && parameter.ToString().Equals("Pipeline") && value != null)
            {
                int showItem;
                if (int.TryParse(value.ToString(), out showItem))
                {
                    if (showItem != 0)
                    {
                        return (showItem);
                    }
                    else
                    {
                        return null;
                    }
                }
                return null;
            }
            

            if (value != null)
            {
                decimal price = (decimal)(value);

                if (price == 0)
                {
                    return null;
                }

                // The culture supplied by the binding is replaced, so the output follows the
                // thread's current culture.
                culture = CultureInfo.CurrentCulture;

                // With no parameter, the "0" format rounds to a whole number, so 12.6 becomes
                // "13"; with parameter "N2" the parameter is the format, so 1234.5 becomes
                // "1,234.50" under en-US.
                return price.ToString(parameter != null ? parameter.ToString() : "0", culture);
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Fill FinanceReport
            if (parameter != null && parameter.ToString().Equals("FinanceReport"))
            {
                int showItem;
                // Null or non-integer text such as "" returns null, so the bound int can be
                // cleared.
                if (value != null && int.TryParse(value.ToString(), out showItem))
                {
                    return (showItem);
                }
                return null;
            }

            // Fill FinanceReportGroup
            if (parameter != null && parameter.ToString().Equals("FinanceReportGroup"))
            {
                int showItem;
                if (value != null && int.TryParse(value.ToString(), out showItem))
                {
                    // A typed negative number is stored as 0; the text "<New>" itself fails
                    // parsing and yields null.
                    if (showItem < 0)
                    {
                        return 0;
                    }
                    return (showItem);
                }
                return null;
            }

            return value;
        }
    }
}
