/*
 * Turns an account ID into "AccNo - AccDesc" text using whichever of three account list types is
 * passed as the binding parameter, and turns a selected account back into its AccId. Finance
 * FinAccount and FinAccounting lists match on AccId, while CompanySettings FinAccount lists match
 * on the account number text. A null or unrecognised parameter, or no match, yields null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Converter.Setup
{
    public class FinAccountConverter : IValueConverter
    {
        #region Implementation

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string description = null;

            if (value != null)
            {
                // Non-numeric text makes int.Parse throw.
                int intValue = int.Parse(value.ToString());

                // An 'is' test is false for null, so a null parameter skips every branch.
                if (parameter is List<FinAccount>)
                {
                    List<FinAccount> accountList = parameter as List<FinAccount>;

                    // There is no break after a match, so when IDs are duplicated the last
                    // matching account is described.
                    foreach (FinAccount account in accountList)
                    {
                        if (account.AccId == intValue)
                        {
                            description = string.Format("{0} - {1}", account.AccNo, account.AccDesc);
                        }
                    }
                }
                else if (parameter is List<FinAccounting>)
                {
                    List<FinAccounting> accountList = parameter as List<FinAccounting>;

                    foreach (FinAccounting account in accountList)
                    {
                        if (account.AccId == intValue)
                        {
                            description = string.Format("{0} - {1}", account.AccNo, account.AccDesc);
                        }
                    }
                }
                else if (parameter is List<Server.Services.Setup.CompanySettings.FinAccount>)
                {
                    List<Server.Services.Setup.CompanySettings.FinAccount> accountList = parameter as List<Server.Services.Setup.CompanySettings.FinAccount>;

                    foreach (Server.Services.Setup.CompanySettings.FinAccount account in accountList)
                    {
                        // This compares text, so the value 1200 matches AccNo "1200" but not
                        // "01200".
                        if (account.AccNo == intValue.ToString())
                        {
                            description = string.Format("{0} - {1}", account.AccNo, account.AccDesc);
                        }
                    }
                }
            }
            return description;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the Setup.Finance FinAccount and FinAccounting types are converted back; a
            // CompanySettings FinAccount returns null.
            if (value != null)
            {
                if (value is FinAccount)
                {
                    FinAccount obj = value as FinAccount;

                    return obj.AccId;
                }
                else if (value is FinAccounting)
                {
                    FinAccounting obj = value as FinAccounting;

                    return obj.AccId;
                }
            }

            return null;
        }

        #endregion
    }
}
