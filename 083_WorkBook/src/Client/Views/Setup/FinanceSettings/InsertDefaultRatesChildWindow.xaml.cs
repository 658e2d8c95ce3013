/*
 * A dialog that loads every rate table from a new CurrencyDefinitionsDomainContext, sorted by
 * name, into an editable grid. OK or Enter confirms, and Escape or Cancel closes it with a false
 * result. It confirms only when there is at least one rate and none has validation errors. It then
 * sets a true DialogResult and raises InsertDefaultRates with the rates, the ISO code and the
 * currency name given to the constructor. The parameterless constructor only builds the layout and
 * loads nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class InsertDefaultRatesChildWindow : Controls.CustomChildWindow.WBChildWindow
    {
        #region Events

        /// <summary>
        /// Receives the confirmed rates as a new list, not the grid's collection, with the ISO code
        /// and currency name passed to the constructor.
        /// </summary>
        public delegate void InsertDefaultRatesHandler(List<RateTable> rateList, string isoCode, string currencyName);

        public event InsertDefaultRatesHandler InsertDefaultRates;
        #endregion

        #region Local Members
        
        CurrencyDefinitionsDomainContext currencyDomainContext;
        ObservableCollection<RateTable> currencyRates = new ObservableCollection<RateTable>();
        string isoCode;

        #endregion

        #region Constructors
        public InsertDefaultRatesChildWindow()
        {
            this.InitializeComponent();

        }

        public InsertDefaultRatesChildWindow(string isoCode, string currencyName)
        {
            this.InitializeComponent();
            this.isoCode = isoCode;
            this.CurrencyName = currencyName;

            this.currencyDomainContext = new CurrencyDefinitionsDomainContext();
            // The grid is bound to the collection before the load, so rows show up as the
            // completion handler adds them.
            this.DefaultRatesDataGrid.ItemsSource = this.currencyRates;

            this.currencyRates.Clear();
            this.currencyDomainContext.RateTables.Clear();

            this.currencyDomainContext.Load(currencyDomainContext.GetRateTablesQuery()).Completed += OnGetRateTablesQueryCompleted;
            this.KeyDown += new KeyEventHandler(OnInsertDefaultRatesChildWindowKeyDown);
        }
        #endregion

        #region Properties

        public string CurrencyName { set; get; }

        #endregion

        #region Local Methods

        /// <summary>
        /// Enter goes through the same checks as the OK button, so the window does not close when
        /// the rates are invalid or empty.
        /// </summary>
        private void OnInsertDefaultRatesChildWindowKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                this.OnInsertDefaultRates();
            }
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            this.OnInsertDefaultRates();
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Copies the loaded rate tables in name order into the grid's collection; after a failed
        /// load the grid stays empty.
        /// </summary>
        private void OnGetRateTablesQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                foreach (RateTable itm in this.currencyDomainContext.RateTables.OrderBy(item => item.Name))
                {
                    this.currencyRates.Add(itm);
                }
            }
        }

        private void OnInsertDefaultRates()
        {
            bool isValidationErrors = false;
            foreach (var item in this.currencyRates)
            {
                if (item.HasValidationErrors)
                {
                    isValidationErrors = true;
                }
            }
            // With no rates, or any invalid rate, nothing happens and the window stays open.
            // DialogResult is set before the event is raised.
            if (this.currencyRates.Count > 0 && !isValidationErrors)
            {
                this.DialogResult = true;
                if (this.InsertDefaultRates != null)
                {
                    this.InsertDefaultRates(this.currencyRates.ToList(), this.isoCode, this.CurrencyName);
                }
            }
        }

        #endregion

    }
}
