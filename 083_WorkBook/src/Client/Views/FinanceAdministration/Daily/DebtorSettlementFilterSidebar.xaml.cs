/*
 * Provides a sidebar code-behind and two value converters that turn an ArpTransaction into a
 * boolean for XAML bindings. VoucherStatusConverter looks at the remaining amount.
 * PaymentStatusConverter lets the converter parameter choose a rule based on the payment-on-hold
 * flag. Both converters work in one direction only.
 */
#region using

using System;
using System.Windows.Data;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;


#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class DebtorSettlementFilterSidebar
    {
        #region Construct

        public DebtorSettlementFilterSidebar()
        {
            InitializeComponent();
            // The header is assigned after InitializeComponent because that call creates the named
            // sidebarHeader element; before it, the field is still null.
            Header = sidebarHeader;
            
        }

        #endregion
        /// <summary>
        /// No Implement
        /// </summary>
        public override void ReLoadData()
        {
        }
    }

    /// <summary>
    /// Returns true while a Finance Administrator transaction still has a remaining amount - 
    /// otherwise false
    /// </summary>
    public class VoucherStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ArpTransaction item = value as ArpTransaction;

            // A null value or anything that is not an ArpTransaction yields false. Otherwise a
            // remaining amount of 0 gives false, and 150 gives true.
            if (item == null) return false;

            return item.RemainingAmt != 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Bindings that use this converter must be one-way, because pushing a value back
            // throws.
            throw new NotImplementedException();
        }
    }
    public class PaymentStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ArpTransaction item = value as ArpTransaction;
            // The parameter is lowercased, so "Set", "SET" and "set" all select the same case.
            string parameterButton = parameter.ToString().ToLower();
            if (item == null) return false;
            // "set" is true only when payment is not on hold, and "clear" and "info" are true only
            // when it is. Any other parameter falls through to false. For example, an on-hold item
            // gives true for "Clear" and false for "Set".
            switch (parameterButton)
            {
                case "set":
                    {
                        if (!item.PaymentOnHold)
                            return true;

                    }
                    break;
                case "clear":
                    {
                        if (item.PaymentOnHold)
                            return true;
                    }
                    break;
                case "info":
                    {
                        if (item.PaymentOnHold)
                            return true;
                    }
                    break;
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
