/*
 * Resolves a creditor account id to an ArpAccount from the EntitySet passed as the
 * ConverterParameter. Depending on which constructor built the converter, Convert returns that
 * account or formats its name and number. ConvertBack turns the object form back into ArpAccId;
 * with no constructor arguments it instead reads a boolean that selects the special id -1.
 */
using System;
using System.Windows.Data;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.TimeAndExpense;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Converter
{
    public class CreditorIDConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// typeControl only needs to be non-null to switch Convert to text output; typeShow picks
        /// the text layout and also decides which ConvertBack path runs.
        /// </summary>
        private string typeControl;
        private string typeShow;

        public CreditorIDConverter()
        { }

        public CreditorIDConverter(string typeShow)
        {
            this.typeShow = typeShow;
        }

        public CreditorIDConverter(string typeShow, string typeControl)
        {
            this.typeShow = typeShow;
            this.typeControl = typeControl;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ArpAccount arpAccount = null;

            if (value != null)
            {
                var creditorId = int.Parse(value.ToString());

                if (parameter != null)
                {
                    EntitySet<ArpAccount> arpAccountList = parameter as EntitySet<ArpAccount>;

                    // The loop does not stop at a match, so with duplicate ids the last matching
                    // account is used.
                    foreach (var item in arpAccountList)
                    {
                        if (item.ArpAccId == creditorId)
                        {
                            arpAccount = item;
                        }
                    }
                }
                if (typeControl == null)
                {
                    return arpAccount;
                }
                else
                {
                    if (arpAccount != null)
                    {
                        // Account -1 shows only its name. Otherwise "Name_Number" gives e.g.
                        // "Supplies - 4010", "Number_Name" gives "4010 - Supplies", and any other
                        // typeShow gives null.
                        if (arpAccount.ArpAccId == -1)
                            return arpAccount.ArpAccName;
                        else if(typeShow == "Name_Number")
                            return String.Format("{0} - {1}", arpAccount.ArpAccName, arpAccount.ArpAccNo);
                        else if(typeShow == "Number_Name")
                            return String.Format("{0} - {1}", arpAccount.ArpAccNo, arpAccount.ArpAccName);
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                if (typeShow == null)
                {
                    // With no typeShow, true converts to the id -1, and false or non-boolean text
                    // converts to null.
                    bool result = false;
                    if (bool.TryParse(value.ToString(), out result))
                    {
                        if (result)
                            return -1;
                        else
                            return null;
                    }
                }
                else
                {
                    // Otherwise the value is taken as an ArpAccount and its id is returned.
                    var tmp = value as ArpAccount;
                    return tmp.ArpAccId;
                }
            }

            return null;
        }

        #endregion
    }
}
