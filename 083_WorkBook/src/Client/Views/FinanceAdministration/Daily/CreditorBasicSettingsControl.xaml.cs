/*
 * Edits the basic settings of a creditor account (ArpAccount) through a domain context, with
 * linked country, state and county pickers. Setting DomainContext loads languages and the country
 * lists into the autocomplete boxes. Setting CurrentAccount subscribes to the account's property
 * changes, so a change of country or state re-filters the state and county lists through two
 * shared fields read by the filter predicates. State and county pickers and their filtering are
 * active only when a basic setting read in the constructor is "1". A button lets the user enter a
 * new account number, which is checked on the server for duplicates before it is written to the
 * account.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using System;
using System.Linq;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using System.Windows.Data;
using WorkBook.UI.Controls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorBasicSettingsControl : BaseUserControlView
    {
        /// <summary>
        /// Must be assigned before any load runs, since domainContextChanged and OnLoadData
        /// dereference it directly.
        /// </summary>
        CreditorSetupDomainContext domainContext;
        ArpAccount currentAccount;
        /// <summary>
        /// Read once in the constructor; it also decides whether state and county lists are loaded
        /// and whether property changes re-filter them.
        /// </summary>
        Visibility showStateAndCounty = Visibility.Collapsed;

        public CreditorBasicSettingsControl()
        {
            InitializeComponent();

            WbaValidateType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(913);

            // Only the exact string "1" shows the pickers; any other value keeps them collapsed.
            showStateAndCounty = EnumMessageBasicSettingHelper.GetBasicSetting(700) == "1" ? Visibility.Visible : Visibility.Collapsed;
            StateTxt.Visibility = showStateAndCounty;
            CountyTxt.Visibility = showStateAndCounty;
            CountryStateWBAcb.Visibility = showStateAndCounty;
            CountryCountyWBAcb.Visibility = showStateAndCounty;
            // The control's own notifications reach the same handler, but a "CurrentAccount"
            // notification matches none of the property names it checks, so nothing is filtered
            // for it.
            this.PropertyChanged += CurrentAccount_PropertyChanged;

            CheckedOrNot.Visibility = EnumMessageBasicSettingHelper.GetRessSetting(MainPage.Instance.CurrentCompany.CompID, (int)RessEnum.CheckCustSupArQuote) == "1" ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Shared with FilterStates and FilterCounties, which read these values during Refresh, so
        /// they must be set before Refresh is called.
        /// </summary>
        int? currentCountryId, currentStateId;
        private void CurrentAccount_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (showStateAndCounty == Visibility.Visible)
            {
                #region first filter
                // A new country or state re-filters the state list to the states of the account's
                // current country.
                if (e.PropertyName == "CountryStateId" || e.PropertyName == "CountryId")
                {
                    currentCountryId = null;
                    if (CurrentAccount.CountryId != null)
                    {
                        currentCountryId = CurrentAccount.CountryId;
                    }
                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)CountryStateWBAcb.ItemsSource).SourceCollection.Filter = FilterStates;
                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)CountryStateWBAcb.ItemsSource).SourceCollection.Refresh();
                }
                #endregion

                #region second filter

                // The county list depends on the state, and a country change can change the state,
                // so any of the three properties re-filters counties.
                if (e.PropertyName == "CountryCountyId" || e.PropertyName == "CountryStateId" || e.PropertyName == "CountryId")
                {
                    currentStateId = null;
                    if (CurrentAccount.CountryStateId != null)
                    {
                        currentStateId = CurrentAccount.CountryStateId;
                    }
                    if (currentStateId != null)
                    {
                        var currentState = domainContext.CountryStates.FirstOrDefault(x => x.CountryStateId == currentStateId);
                        if (currentState != null)
                        {
                            currentStateId = currentState.CountryStateId;
                        }
                    }
                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)CountryCountyWBAcb.ItemsSource).SourceCollection.Filter = FilterCounties;
                    ((AutoCompleteCollectionWrapper<PagedCollectionView>)CountryCountyWBAcb.ItemsSource).SourceCollection.Refresh();
                }
                #endregion
            }
        }

        /// <summary>
        /// Keeps a state only when its CountryId equals currentCountryId; for example, with country
        /// 5 selected, a state of country 5 passes and one of country 7 is hidden.
        /// </summary>
        private bool FilterStates(object item)
        {
            if (((CountryState)item).CountryId == currentCountryId)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Keeps a county only when its CountryStateId equals currentStateId, giving the county
        /// list for the selected state.
        /// </summary>
        private bool FilterCounties(object item)
        {
            if (((CountryCounty)item).CountryStateId == currentStateId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Assigning a context immediately starts loading languages and country data from it.
        /// </summary>
        public CreditorSetupDomainContext DomainContext
        {
            get
            {
                return domainContext;
            }
            set
            {
                this.domainContext = value;
                domainContextChanged();
            }
        }

        private void domainContextChanged()
        {
            // The entity set is bound before loading, so the box shows the languages as the load
            // fills that same set.
            LanguageWBAcb.ItemsSource = domainContext.Langs;
            this.domainContext.Load(this.domainContext.GetLangsQuery());
            loadAllCountryRelated();

        }

        /// <summary>
        /// Each entity set is cleared before its reload so entities from an earlier load do not
        /// remain, and the picker source is replaced only in Completed, after the entities have
        /// arrived.
        /// </summary>
        private void loadAllCountryRelated()
        {
            #region Country
            this.domainContext.Countries.Clear();
            this.domainContext.Load(this.domainContext.GetCountryQuery()).Completed += (s2, e2) =>
            {
                CountryWBAcb.ItemsSource = new PagedCollectionView(this.domainContext.Countries);
            };
            #endregion

            if (showStateAndCounty == Visibility.Visible)
            {
                #region CountryState
                this.domainContext.CountryStates.Clear();
                this.domainContext.Load(this.domainContext.GetCountryStateQuery()).Completed += (s2, e2) =>
                {
                    CountryStateWBAcb.ItemsSource = new PagedCollectionView(this.domainContext.CountryStates);
                };
                #endregion

                #region County
                this.domainContext.CountryCounties.Clear();
                this.domainContext.Load(this.domainContext.GetCountryCountyQuery()).Completed += (s2, e2) =>
                {
                    CountryCountyWBAcb.ItemsSource = new PagedCollectionView(this.domainContext.CountryCounties);
                };
                #endregion
            }
        }

        /// <summary>
        /// Removing the handler before adding it keeps at most one subscription per account, even
        /// when the same account is assigned again.
        /// </summary>
        public ArpAccount CurrentAccount
        {
            get { return this.currentAccount; }
            set
            {
                currentAccount = value;
                NotifyPropertyChanged("CurrentAccount");
                CurrentAccount.PropertyChanged -= CurrentAccount_PropertyChanged;
                CurrentAccount.PropertyChanged += CurrentAccount_PropertyChanged;
            }
        }

        /// <summary>
        /// Reloads countries, languages, employees and accounts; state and county sets are not
        /// reloaded here.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            domainContext.Countries.Clear();
            domainContext.Langs.Clear();
            domainContext.Emps.Clear();
            domainContext.ArpAccounts.Clear();

            this.DomainContext.Load(this.DomainContext.GetCountryQuery());
            this.DomainContext.Load(this.DomainContext.GetLangsQuery());
            this.DomainContext.Load(this.DomainContext.GetEmpListQuery());
            domainContext.Load(this.DomainContext.GetArpAccountsQuery());
        }

        private void OnChangeAccountNo_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            // The button's DataContext must be an ArpAccount, otherwise the click does nothing.
            if (button == null) return;
            ArpAccount acc = button.DataContext as ArpAccount;
            if (acc == null) return;

            WorkBookMessageInputBox dlg = new WorkBookMessageInputBox("Please enter new account number:", false, null);
            // The dialog starts with the number currently shown, so the user edits it rather than
            // retyping it.
            dlg.InputTextBox.Text = AccountNumberText.Text;

            // Show does not block, so all work after the dialog happens in this Closed handler.
            dlg.Closed += delegate (object s2, System.EventArgs e2)
            {
                // Cancelling or leaving the input empty leaves the account number unchanged.
                if (dlg.DialogResult == true && !String.IsNullOrEmpty(dlg.InputTextBox.Text))
                {
                    // The duplicate check is scoped to the account's company and account type.
                    domainContext.doesAccountNoExist(dlg.InputTextBox.Text, acc.CompId, acc.ArpAccType).Completed += delegate (object s3, System.EventArgs e3)
                    {
                        var o = s3 as InvokeOperation<bool>;
                        // On a server error the handler returns without telling the user, and the
                        // number stays as it was.
                        if (o.HasError)
                            return;
                        bool exist = (bool)o.Value;
                        if (exist)
                        {
                            WorkBookMessageInputBox.Show("Account number already existed");
                            return;
                        }

                        // The new number is written only after the server reports no duplicate, so
                        // the change lands some time after the dialog has closed.
                        acc.ArpAccNo = dlg.InputTextBox.Text;
                    };
                }
            };

            dlg.Show();
        }
    }
}
