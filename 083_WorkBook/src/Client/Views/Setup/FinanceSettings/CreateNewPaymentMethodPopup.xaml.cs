/*
 * Dialog for choosing a payment method from the dgMethod grid, plus a converter for bindings. OK
 * closes with true only when a row is selected. Otherwise it throws a WorkBookMessageException
 * carrying the GridHasToSelect message. Cancel closes with false. PayMode exposes a PayModeCrType
 * as a dependency property for binding.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Setup.CompanySettings;
// using WorkBook.Client.CmnQueryClases; (namespace held by no part)
// using WorkBook.Client.UserSession; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using System.Windows.Data;
using System.Globalization;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class CreateNewPaymentMethodPopup : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        public int CompId
        {
            get
            {
                // This reads the current company on every access, so it follows a company switch
                // while the dialog is open.
                return MainPage.Instance.CurrentCompany.CompID;
            }
        }

        public PayModeCrType PayMode
        {
            get { return (PayModeCrType)GetValue(PayModeProperty); }
            set { SetValue(PayModeProperty, value); }
        }

        /// <summary>
        /// The default PayModeCrType is created once at registration, so every popup shares that
        /// one instance until PayMode is set.
        /// </summary>
        public static readonly DependencyProperty PayModeProperty =
            DependencyProperty.Register("PayMode", typeof(PayModeCrType), typeof(CreateNewPaymentMethodPopup), new PropertyMetadata(new PayModeCrType()));

        public CreateNewPaymentMethodPopup()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (dgMethod.SelectedItem != null)
            {
                this.DialogResult = true;
            }
            else
            {
                // Throwing here leaves DialogResult unset, so the dialog does not close.
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessageBasicSetting.GridHasToSelect));
            } 
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

    }
    /// <summary>
    /// Returns false only for a boxed int equal to 1. For example, 1 gives false, 2 gives true, and
    /// null or a non-int value gives true.
    /// </summary>
    public class IsChequeTypeNotOneConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int?)
            {
               return ((value as int?) != 1);
            }
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter works only one way, from source to target.
            throw new NotSupportedException();
        }
    }

  
    
}
