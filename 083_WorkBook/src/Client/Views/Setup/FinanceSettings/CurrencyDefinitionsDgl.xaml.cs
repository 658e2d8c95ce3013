/*
 * Lets the user pick a currency and create a currency table for it under a typed name. The
 * constructor starts loading currencies with ISO codes and binds the autocomplete box to the
 * context's collection, so entries appear once the load finishes. OK calls AddCurrencyTable on the
 * server and, when it succeeds, stores the returned id in currencyTableId and closes with a true
 * result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel;
using WorkBook.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;
// using Workbook.SharedResources; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class CurrencyDefinitionsDgl : WBChildWindow
    {
        /// <summary>
        /// Holds the id the server returned; it is set only when the add call succeeds and stays 0
        /// otherwise.
        /// </summary>
        public int currencyTableId;
        
        CurrencyDefinitionsDomainContext domainService = new CurrencyDefinitionsDomainContext();

        public CurrencyDefinitionsDgl()
        {
            InitializeComponent();

            domainService.Load(domainService.GetCurrenciesWithIsoCodeQuery());

            acbCurrency.ItemsSource = domainService.Currencies;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the window keeps a second click from starting another add while the call
            // is pending; every exit path turns it back on.
            this.IsEnabled = false;

            Currency currency = acbCurrency.SelectedItem as Currency;
            if (currency == null)
            {
                this.IsEnabled = true;
                return;
            }

            // The table is created for the selected currency under the name typed in txtName.
            domainService.AddCurrencyTable(currency.CurrencyID, txtName.Text).Completed +=
                delegate(object s2, EventArgs e2)
                {
                    InvokeOperation<int> invokeOperation = s2 as InvokeOperation<int>;
                    // On error the dialog stays open with its inputs intact, so the user can press
                    // OK again.
                    if (!invokeOperation.HasError)
                    {
                        this.currencyTableId = invokeOperation.Value;

                        this.DialogResult = true;
                    }
                    this.IsEnabled = true;
                };
        }
    }
}
