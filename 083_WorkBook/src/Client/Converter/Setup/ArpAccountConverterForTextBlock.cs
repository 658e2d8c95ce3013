/*
 * Maps an ARP account ID to its name by searching a list passed as the binding parameter and
 * returning the first match. It recognises List<ArpAccount>, giving ArpAccName, and any
 * IEnumerable<GetCreditorListResult>, giving AccName. Any other non-null parameter throws, and
 * conversion back is not supported.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Converter.Setup
{
    public class ArpAccountConverterForTextBlock : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The value is parsed before the parameter is checked, so non-numeric text throws
                // even when the parameter is null.
                int intValue = int.Parse(value.ToString());

                // This type is checked first; a list of creditor results falls through to the
                // IEnumerable branch below.
                if (parameter != null && parameter is List<ArpAccount>)
                {
                    List<ArpAccount> arpAccounts = parameter as List<ArpAccount>;

                    foreach (ArpAccount arpAccount in arpAccounts)
                    {
                        if (arpAccount.ArpAccId == intValue)
                        {
                            return arpAccount.ArpAccName;
                        }
                    }
                }
                else if (parameter != null && parameter is IEnumerable<GetCreditorListResult>)
                {
                    IEnumerable<GetCreditorListResult> arpAccounts = parameter as IEnumerable<GetCreditorListResult>;

                    foreach (GetCreditorListResult arpAccount in arpAccounts)
                    {
                        if (arpAccount.ArpAccId == intValue)
                        {
                            return arpAccount.AccName;
                        }
                    }
                }
                else if (parameter != null)
                {
                    // Raised only for an unrecognised parameter type; a null parameter, or no
                    // matching ID, returns null instead.
                    throw new Exception("Not a valid data type");
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
