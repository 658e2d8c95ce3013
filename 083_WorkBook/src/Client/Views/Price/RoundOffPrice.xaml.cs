/*
 * Shows a dialog that collects price rounding options and hands them to subscribers through the
 * CalculatePrice event; the window does no calculation itself. The constructor stores the currency
 * code and price activity. On Loaded, the currency checkbox is turned on when a currency code
 * exists, and the current-line choice is disabled when there is no activity. Enter or the
 * calculate button run Calculate, which reads the controls, raises the event and then closes the
 * window. Escape or Cancel close it without raising the event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    public partial class RoundOffPrice : WBChildWindow
    {
        /// <summary>
        /// recId is null for all lines, or else the activity's RecId. rnd comes from the selected
        /// rounding item, byCurr mirrors the currency checkbox, and clearExtraSale is 1 or 0.
        /// </summary>
        public delegate void CalculatePriceHandler(int? recId, int? rnd, bool? byCurr, int? clearExtraSale);
        public event CalculatePriceHandler CalculatePrice;
        
        #region Constructor

        public RoundOffPrice(string currencyCode, JobPriceActivity activity)
        {
            InitializeComponent();

            this.CurrencyCode = currencyCode;
            this.PriceActivity = activity;

            this.Loaded += new RoutedEventHandler(RoundOffPrice_Loaded);

            this.KeyDown += new System.Windows.Input.KeyEventHandler(OnRoundOffPriceKeyDown);
        }

        #endregion

        #region Public Properties

        public string CurrencyCode { get; set; }

        public JobPriceActivity PriceActivity { get; set; }

        #endregion

        #region KeyDown

        void OnRoundOffPriceKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == System.Windows.Input.Key.Enter)
            {
                this.Calculate();
                // The window closes with DialogResult false even after raising the event, so
                // callers learn of a calculation only through CalculatePrice.
                this.DialogResult = false;
            }
        }

        #endregion

        #region Loaded

        void RoundOffPrice_Loaded(object sender, RoutedEventArgs e)
        {
            this.EnableCalculateOnCurrency();

            // Without an activity there is no RecId for a single line, so the choice is forced to
            // all lines. This keeps Calculate from reading RecId from a null activity.
            if (this.PriceActivity == null)
            {
                this.rdoCurrentLine.IsEnabled = false;
                this.rdoCurrentLine.IsChecked = false;
                this.rdoAllLines.IsChecked = true;
            }
        }

        /// <summary>
        /// Enable or Disable calculate on currency based on setting
        /// </summary>
        void EnableCalculateOnCurrency()
        {
            // The checkbox is only ever switched on here; with a null or empty code it keeps the
            // state set in XAML.
            if (!string.IsNullOrEmpty(CurrencyCode))
            {
                this.ckCalculateOnCurrency.IsEnabled = true;
                this.ckCalculateOnCurrency.IsChecked = true;
            }
        }

        #endregion
        
        #region Methods

        void Calculate()
        {
            bool? isAllLines = this.rdoAllLines.IsChecked.Value;

            int? recId = null;

            // recId stays null when all lines are chosen; only the current-line choice passes the
            // activity's RecId.
            if (isAllLines.HasValue && !isAllLines.Value)
            {
                recId = PriceActivity.RecId;
            }

            ListBoxItem item = this.lstRoundUpPrice.SelectedItem as ListBoxItem;

            // When nothing is selected, the first entry is the default, so the list needs at least
            // one ListBoxItem.
            if (item == null)
                item = this.lstRoundUpPrice.Items[0] as ListBoxItem;

            // The item content must convert to a 16-bit integer, for example "10" gives 10; other
            // content makes Convert throw.
            int? rnd = (int)Convert.ToInt16(item.Content);

            bool? basedOnToCurrency = this.ckCalculateOnCurrency.IsChecked;

            int? clearExtraSale = (this.ckClearExistingExtraValues.IsChecked.Value ? 1 : 0);

            OnCalculatePrice(recId, rnd, basedOnToCurrency, clearExtraSale);
        }

        void OnCalculatePrice(int? recId, int? rnd, bool? basedOnCurrency, int? clearExtraSale)
        {
            // With no subscribers, nothing is raised.
            if (CalculatePrice != null)
            {
                CalculatePrice(recId, rnd, basedOnCurrency, clearExtraSale);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Cancel button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Calculate Button Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCalculateClick(object sender, RoutedEventArgs e)
        {
            this.Calculate();
            this.DialogResult = false;
        }

        #endregion
    }
}
