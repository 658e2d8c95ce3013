/*
 * Lists master currencies for multi-selection and then walks the chosen ones through a rate-entry
 * dialog, one at a time. OnAddCurrencies closes this window, saves the selection in
 * currencyMasterList and opens an InsertDefaultRatesChildWindow for the first item. That child's
 * Closed handler moves currencyItemIndex on and opens the next one. Rates entered in any child are
 * passed on through this window's InsertDefaultRates event with the code and name. The custom
 * button closes this window and opens CustomAddCurrencyChildWindow, whose AddCustomCurrency event
 * feeds the same rate dialog for one hand-typed currency.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    /// <summary>
    /// Interaction logic for DetailAddCurrencyChildWindow.xaml
    /// </summary>
    public partial class DetailAddCurrencyChildWindow : WBChildWindow
    {
        CurrencyDefinitionsDomainContext domainContext;

        /// <summary>
        /// Filled only by OnAddCurrencies; the custom-currency path leaves it unset.
        /// </summary>
        List<CurrencyMaster> currencyMasterList;
        /// <summary>
        /// Position in currencyMasterList of the currency whose rate dialog is open.
        /// </summary>
        int currencyItemIndex;

        private MouseClickManagerHelper currencyItemMouseManager;
       
        public delegate void InsertDefaultRatesHandler(List<RateTable> rateList, string isoCode, string currencyName);
 
        private InsertDefaultRatesHandler insertDefaultRatesHandler;
        /// <summary>
        /// Uses the same CompareExchange retry loop as AddCustomCurrency, so concurrent subscribes
        /// and unsubscribes are not lost.
        /// </summary>
        public event InsertDefaultRatesHandler InsertDefaultRates
        {
            add
            {
                InsertDefaultRatesHandler oldHandler, currHandler;
                InsertDefaultRatesHandler newHandler;

                oldHandler = this.insertDefaultRatesHandler;

                do
                {
                    currHandler = oldHandler;
                    newHandler = (InsertDefaultRatesHandler)Delegate.Combine(currHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref insertDefaultRatesHandler, newHandler, currHandler);
                } while (oldHandler != currHandler);
            }
            remove
            {
                InsertDefaultRatesHandler oldHandler, currHandler;
                InsertDefaultRatesHandler newHandler;

                oldHandler = this.insertDefaultRatesHandler;

                do
                {
                    currHandler = oldHandler;
                    newHandler = (InsertDefaultRatesHandler)Delegate.Remove(currHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref insertDefaultRatesHandler, newHandler, currHandler);
                } while (oldHandler != currHandler);
            }
        }

        public DetailAddCurrencyChildWindow()
        {
            InitializeComponent();

            this.domainContext = new CurrencyDefinitionsDomainContext();
            this.currencyItemMouseManager = new MouseClickManagerHelper(CurrencyMasterListBox);

            // The list is bound before the load starts, so items appear as the load completes;
            // load errors go to RIAHelper.HandleError.
            this.CurrencyMasterListBox.ItemsSource = this.domainContext.CurrencyMasters;
            this.domainContext.Load(this.domainContext.GetCurrencyMastersQuery()).Completed += RIAHelper.HandleError;
            
            
            // Attached at window level, so Enter and Escape act wherever focus is inside the
            // dialog.
            this.KeyDown += OnDetailAddCurrencyChildWindowKeyDown;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            this.OnAddCurrencies();
        }

        private void OnDetailAddCurrencyChildWindowKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                this.OnAddCurrencies();
            }
        }

        private void OnAddCustomCurrencyButtonClick(object sender, RoutedEventArgs e)
        {
            // This window is closed before the custom dialog opens, and the handler wired below
            // still runs on this instance later.
            DialogResult = true;
            CustomAddCurrencyChildWindow editAdd;

            editAdd = new CustomAddCurrencyChildWindow();

            editAdd.AddCustomCurrency += ShowInsertDefaultRatesChildWindow;
            editAdd.Show();
        }

        private void OnAddCurrencies()
        {
            // The window closes even when nothing is selected; with an empty selection no rate
            // dialog opens.
            DialogResult = true;
            IList selectedItems = this.CurrencyMasterListBox.SelectedItems;
            if (selectedItems != null)
            {
                this.currencyMasterList = selectedItems.Cast<CurrencyMaster>().ToList();
                if (this.currencyMasterList != null && this.currencyMasterList.Count > 0)
                {
                    this.currencyItemIndex = 0;
                    this.ShowInsertDefaultRatesChildWindow(this.currencyMasterList[this.currencyItemIndex].ISOCode, this.currencyMasterList[this.currencyItemIndex].CurrencyName);
                }
            }
        }

        private void ShowInsertDefaultRatesChildWindow(string isoCode, string currencyName)
        {
            InsertDefaultRatesChildWindow ini = new InsertDefaultRatesChildWindow(isoCode, currencyName);

            ini.Closed += OnInsertRateChildWindowClosed;
            ini.InsertDefaultRates += OnInsertRateChildWindowInsertDefaultRates;

            ini.Show();
        }

        private void OnInsertRateChildWindowClosed(object sender, EventArgs e)
        {
            // The index advances only while an item remains. For three selected currencies, Count
            // - 1 is 2: after index 0 closes, 2 > 0 moves to 1; after 1 closes, 2 > 1 moves to 2;
            // after 2 closes, 2 > 2 is false and the chain stops. On the custom path the list is
            // null, so nothing follows.
            if (this.currencyMasterList != null && this.currencyMasterList.Count - 1 > this.currencyItemIndex)
            {
                currencyItemIndex++;
                this.ShowInsertDefaultRatesChildWindow(this.currencyMasterList[this.currencyItemIndex].ISOCode, this.currencyMasterList[this.currencyItemIndex].CurrencyName);
            }
        }

        private void OnInsertRateChildWindowInsertDefaultRates(List<RateTable> rateList, string isoCode, string currencyName)
        {
            // Copying the delegate to a local before the null check means an unsubscribe between
            // the check and the call cannot leave a null to invoke.
            InsertDefaultRatesHandler eventHandler = insertDefaultRatesHandler;

            if (eventHandler != null)
            {
                eventHandler(rateList, isoCode, currencyName);
            }
        }
    }
}
