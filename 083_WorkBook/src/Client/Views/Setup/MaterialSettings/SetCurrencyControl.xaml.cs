/*
 * Shows the current currency and lets the user pick another. Loading queries the current currency
 * and writes a caption, in black when one is found or as a red notice when none is set. The button
 * loads the full currency list and offers it in an input box keyed by ISO code. On OK it sends an
 * update, and once that completes the caption is reloaded. Both queries fill the same
 * domainContext.Currencies collection, which is why LoadCurrency clears it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.MaterialSettings;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.MaterialSettings
{
    public partial class SetCurrencyControl : BaseUserControlView
    {
        #region Variables
        MaterialSettingDomainContext domainContext;
        #endregion

        #region Constructors
        public SetCurrencyControl()
        {
            InitializeComponent();
            domainContext = new MaterialSettingDomainContext();
        }
        #endregion

        #region Methods
        protected override void OnLoadData(bool isReload)
        {
            LoadCurrency();
        }

        private void SetCurrency_Click(object sender, RoutedEventArgs e)
        {
            // The load runs asynchronously, and the popup is built only when it completes.
            domainContext.Load(domainContext.GetCurrencyListQuery()).Completed += OnGetCurrencyListQueryCompleted;
        }

        private void OnGetCurrencyListQueryCompleted(object sender, EventArgs e)
        {
            var dic = new Dictionary<string, string>();
            foreach (var currency in domainContext.Currencies)
            {
                // Dictionary.Add throws if two entries share an IsoCode. The loop also picks up
                // whatever an earlier load left in Currencies.
                dic.Add(currency.IsoCode, currency.CurrencyName);
            }

            var msgBox = new Client.Controls.WorkBookMessageInputBox("Set currency", dic);
            msgBox.Show();
            // Attaching after Show still works, because Closed fires only when the user dismisses
            // the popup.
            msgBox.Closed += ComboBoxPopup_Closed;
        }

        private void ComboBoxPopup_Closed(object sender, EventArgs e)
        {
            var comboBoxPopup = sender as Client.Controls.WorkBookMessageInputBox;
            // Any result other than OK leaves the currency unchanged.
            if (comboBoxPopup.MessageBoxResult == MessageBoxResult.OK)
            {
                var isoCode = comboBoxPopup.ResultKeyString;
                domainContext.CurrencyUpdate(isoCode).Completed += OnCurrencyUpdateCompleted;
            }
        }

        private void LoadCurrency()
        {
            // Clearing first stops FirstOrDefault from returning an entry that an earlier list
            // load left behind.
            domainContext.Currencies.Clear();
            domainContext.Load(domainContext.GetCurrencyQuery()).Completed += OnGetCurrencyQueryCompleted;
        }

        private void OnGetCurrencyQueryCompleted(object sender, EventArgs e)
        {
            // The count comes from this operation's own entities, so zero means the query found no
            // current currency.
            if ((sender as LoadOperation<Currency>).Entities.Count() > 0)
            {
                var currency = domainContext.Currencies.FirstOrDefault();
                if (currency != null)
                {
                    CaptionTextBlock.Text = WorkBook.SharedResources.Language.Strings.IDS_SETCURRENCYCONTROL_PRICESISDIPLAYEDIN + " " + currency.IsoCode + " - " + currency.CurrencyName;
                    CaptionTextBlock.Foreground = new SolidColorBrush(Colors.Black);
                }                
            }
            else
            {
                CaptionTextBlock.Text = WorkBook.SharedResources.Language.Strings.IDS_SETCURRENCYCONTROL_NOCURRENCYSELECTED;
                CaptionTextBlock.Foreground = new SolidColorBrush(Colors.Red);
            }
        }

        private void OnCurrencyUpdateCompleted(object sender, EventArgs e)
        {
            // Reloads so that the caption reflects the updated currency.
            LoadCurrency();
        }
        #endregion
    }
}
