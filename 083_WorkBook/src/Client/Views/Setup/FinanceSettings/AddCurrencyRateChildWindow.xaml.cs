/*
 * Dialog that collects a valid-from date and a rate, checks them, and hands them to subscribers of
 * AddCurrencyRate. Both OK and Enter go through AddCurrencyOnClose. That method runs
 * CheckValidation and then either raises the event and sets DialogResult true, or shows the first
 * error and leaves DialogResult unset. The rate box is passed through CalculatorHelper on lost
 * focus and again during validation, so a typed expression is replaced by its result. The domain
 * context is used only to reject a date that already has a rate.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
// using WorkBook.Client.Constants; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class AddCurrencyRateChildWindow : WBChildWindow
    {
        /// <summary>
        /// Source of the existing CurrencyRates that CheckValidation searches for a clashing start
        /// date.
        /// </summary>
        private CurrencyDefinitionsDomainContext domainContext;

        public delegate void AddCurrencyRateHandler(DateTime validFrom, decimal rate);
        /// <summary>
        /// Raised only after validation passes; handlers receive the picked date and the parsed
        /// rate and do the actual adding.
        /// </summary>
        public event AddCurrencyRateHandler AddCurrencyRate;

        public AddCurrencyRateChildWindow(CurrencyDefinitionsDomainContext currencyDomainContext)
        {
            InitializeComponent();
            this.domainContext = currencyDomainContext;

            // Each time the box loses focus, the typed text is replaced by its calculated value; a
            // failed calculation leaves the text as typed.
            RateTextBox.LostFocus += (s, e) => TryCalculateRate();
        }

        /// <summary>
        /// Escape sets DialogResult false; Enter acts like OK, so a failed validation leaves
        /// DialogResult unset.
        /// </summary>
        private void OnRateTextBoxKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
            else if(e.Key == Key.Enter)
            {
                if (AddCurrencyOnClose())
                {
                    DialogResult = true;
                }
            }
          }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OKButtonClick(object sender, RoutedEventArgs e)
        {
            if (AddCurrencyOnClose())
            {
                DialogResult = true;
            }
        }

        /// <summary>
        /// Returns true whenever validation passes, even with no subscriber, and false after
        /// showing the validation message.
        /// </summary>
        private bool AddCurrencyOnClose()
        {
            string message = CheckValidation();
            if (string.IsNullOrEmpty(message))
            {
                if (AddCurrencyRate != null)
                {
                    // SelectedDate.Value is safe to read here because CheckValidation returned
                    // early when no date was picked.
                    AddCurrencyRate(ValidFromCustomDatePicker.SelectedDate.Value, decimal.Parse(RateTextBox.Text));
                }
                return true;
            }
            else
            {
                WorkBookMessageInputBox.Show(message, Strings.IDS_WORKBOOK, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Any exception from CalculatorHelper is swallowed, so bad input survives here and is
        /// rejected by the format check in CheckValidation.
        /// </summary>
        private void TryCalculateRate()
        {
            try
            {
                string calculation = RateTextBox.Text;
                RateTextBox.Text = CalculatorHelper.Calculate(calculation).ToString();
            }
            catch
 	        {
            }
        }

        /// <summary>
        /// Returns an empty string when every check passes, otherwise only the first failing
        /// message, in this order: date, rate present, rate format, duplicate date.
        /// </summary>
        private string CheckValidation()
        {
            string errorMessage = string.Empty;
            if (!ValidFromCustomDatePicker.SelectedDate.HasValue)
            {
                return Strings.IDS_VALUE_REQUIRED + ": " + Strings.IDS_VALIDFROM;
            }
            if (string.IsNullOrEmpty(RateTextBox.Text))
            {
                return Strings.IDS_VALUE_REQUIRED + ": " + Strings.IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_DATAGRIDTEMPLATECOLUMN_RATE;
            }
            TryCalculateRate();

            DecimalFormatConverter decimalFormatter = new DecimalFormatConverter();
            // A null result or text that decimal.TryParse rejects marks the rate as invalid.
            object returnObj = decimalFormatter.Convert(RateTextBox.Text, typeof(string), "TwelveDecimals", null);
            decimal outDec = 0;
            if (returnObj == null || !decimal.TryParse(returnObj.ToString(), out outDec))
            {
                return Strings.IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_DATAGRIDTEMPLATECOLUMN_RATE + ": " + EnumMessageBasicSettingHelper.GetMessage(63952);
            }

            // Only the date part is compared, so a picked day that matches any existing rate's
            // start day is rejected whatever the time of day.
            if (domainContext.CurrencyRates.Where(c => c.StartDate.Value.Date == ValidFromCustomDatePicker.SelectedDate.Value.Date).Count() > 0)
            {
                return EnumMessageBasicSettingHelper.GetMessage(63536);
            }

            return errorMessage;
        }
    }
}
