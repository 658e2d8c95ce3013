/*
 * Formats numbers for input boxes in a layout named by the ConverterParameter, always in the
 * current culture, and parses typed text back to a decimal. Convert returns the integer 0 for
 * zero, null or unparsable input, and a formatted string otherwise.
 */
using System;
using System.Globalization;
using System.Windows.Data;


namespace WorkBook.Client.Converter
{
    public class DecimalInputFormatConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                decimal number = 0;
                if (decimal.TryParse(value.ToString(), out number))
                {
                    // Zero is returned as the integer 0 unless the parameter is
                    // "TwoDecimalsAcceptZero", which goes on to show "0.00".
                    if (number == 0)
                    {
                        if (parameter == null)
	                	{
		                	return 0;
	                	}
                        else if(parameter.ToString() != "TwoDecimalsAcceptZero")
                        {
                            return 0;
                        }
                    }

                    // The culture argument is replaced, so output follows the current culture
                    // whatever the binding supplies.
                    culture = CultureInfo.CurrentCulture;

                    if (parameter != null)
                    {
                        switch (parameter.ToString())
                        {
                            case "NoDecimals":
		                    	return number.ToString("0", culture);
                            case "ThousandSeparatorEmptyIfZero":
                                if (number == 0)
                                {
                                    return 0;
                                }
                                else
                                {
                                    return number.ToString("#,#", culture);
                                }
                            case "TwoDecimals":
                            case "TwoDecimalsAcceptZero":
                                return number.ToString("0.00", culture);
                            // Drops the sign, e.g. -3.456 shows as "3.46".
                            case "TwoDecimalsNoNegative":
                                return Math.Abs(number).ToString("0.00", culture);
                            case "FourDecimals":
		                    	return number.ToString("0.0000", culture);
		                    case "TwelveDecimals":
		                    	return number.ToString("0.000000000000", culture);
                            case "N":
                                return number.ToString("N", culture);
                            case "TodoWeek":
                                return number.ToString("#,#.0", culture);
                        }
                    }
                    // With no parameter or an unknown one, the thousands separator and two
                    // decimals are used: 1234.5 gives "1,234.50" and 0.5 gives ".50", since '#'
                    // shows no leading zero.
                    return number.ToString("#,#.00", culture);
                }
            }
            return 0;
        }

        /// <summary>
        /// Parses typed text in the current culture into a decimal, made positive for
        /// "TwoDecimalsNoNegative". Unparsable text gives null, and a null value is passed back as
        /// null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                var strNumber = value.ToString();
                decimal number = 0;
                if (decimal.TryParse(strNumber, out number))
                {
                    if (parameter != null && parameter.ToString().Equals("TwoDecimalsNoNegative"))
                    {
                        return Math.Abs(number);
                    }
                    return number;
                }
                else
                {
                    return null;
                }
            }

            return value;
        }

        #endregion
    }
}
