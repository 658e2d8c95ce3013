/*
 * Edits the inter-company settings between an owner company and a vendor company. It loads the
 * matching settings record, which becomes the control's DataContext, and the finance accounts of
 * both companies. It fills combo boxes for profit sharing, expense deduction methods and the
 * account choices of each side. Each combo box is bound two-way to a field of that record. Any
 * change to the record is submitted automatically once the context is idle, so there is no
 * explicit save step. OwnerCompany and VendorCompany must both be set before the load; if either
 * is null, nothing is queried.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media.Animation;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class InterCompanySettingsControl : BaseUserControlView
    {
        CompanySettingsDomainContext dataContext;
        private RessSelSettlement _ownerCompany;
        private RessSelSettlement _vendorCompany;

        public InterCompanySettingsControl()
        {
            InitializeComponent();

            this.dataContext = new CompanySettingsDomainContext();
            this.dataContext.PropertyChanged += OnDataContextPropertyChanged;
        }

        /// <summary>
        /// Raises no change notification, so setting it has no effect until the next OnLoadData.
        /// </summary>
        public RessSelSettlement VendorCompany
        {
            get { return _vendorCompany; }
            set
            {
                this._vendorCompany = value;
            }
        }

        public RessSelSettlement OwnerCompany
        {
            get { return _ownerCompany; }
            set
            {
 
                this._ownerCompany = value;
            }
        }

        /// <summary>
        /// Sets the name labels, then starts two independent loads whose completion order is not
        /// fixed.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.SetTextForCompany();

            this.GetInterCompany();
            this.GetFinAccounts();
        }

        private void GetInterCompany()
        {
            // The old settings are cleared even when no query follows, so a missing company leaves
            // no stale record in the context.
            dataContext.ICMains.Clear();
            if (_vendorCompany != null && _ownerCompany != null)
            {
                // The settings query takes the vendor id first and the owner id second, the
                // reverse of the account query below.
                dataContext.Load(dataContext.GetInterCompanyQuery(_vendorCompany.SelID, _ownerCompany.SelID)).Completed += GetInterCompanyCompleted;   
            }
        }

        private void GetInterCompanyCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false)) 
            {
                // The first settings record, or null if none exists, becomes the source for every
                // two-way binding in the control.
                this.DataContext = dataContext.ICMains.FirstOrDefault();
            }
        }

        private void GetFinAccounts()
        {
            // Clears the accounts so that the account filters below see only the companies now
            // being loaded.
            dataContext.FinAccounts.Clear();
            if(_vendorCompany != null && _ownerCompany != null)
            {
                dataContext.Load(dataContext.GetFinAcountQuery(_ownerCompany.SelID, _vendorCompany.SelID)).Completed += GetFinAcountQueryCompleted;
            }
        }

        private void GetFinAcountQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Binds the four account boxes again once the accounts have arrived, because their
                // Loaded handlers may have run before the load.
                BindingOwnerShipBalanceComboBox();
                BindingOwnerShipExpensesComboBox();
                BindingVendorCompanyIncomeComboBox();
                BindingVendorCompanyReceiableComboBox();
            }
        }

        /// <summary>
        /// The profit-share, external-expense and material-expense method boxes use fixed
        /// descriptor lists rather than loaded accounts, so each is bound only from its Loaded
        /// handler.
        /// </summary>
        private void BindingProfitShareMethodComboBox()
        {
            ProfitShareMethodComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(488);
            Binding binding = new Binding("ProfitShareMethod");
            binding.Mode = BindingMode.TwoWay;
            ProfitShareMethodComboBox.SetBinding(WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        private void BindingDeductExternalComboBox()
        {
            DeductExternalComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(489);
            Binding binding = new Binding("ExternalExpenseMethod");
            binding.Mode = BindingMode.TwoWay;
            DeductExternalComboBox.SetBinding(WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        private void BindingDeductMaterialComboBox()
        {
            DeductMaterialComboBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(490);
            Binding binding = new Binding("MaterialExpenseMethod");
            binding.Mode = BindingMode.TwoWay;
            DeductMaterialComboBox.SetBinding(WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

      
        #region UI Event Handlers
        private void OnProfitShareMethodComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            BindingProfitShareMethodComboBox();
        }

        private void OnDeductExternalComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            BindingDeductExternalComboBox();
        }

        private void OnDeductMaterialComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            BindingDeductMaterialComboBox();
        }
        private void OnOwnerShipExpensesComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            BindingOwnerShipExpensesComboBox();
        }

        private void OnOwnerShipBalanceComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            BindingOwnerShipBalanceComboBox();
        }

        private void OnVendorCompanyImcomeComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            BindingVendorCompanyIncomeComboBox();
        }

        private void OnVendorCompanyReceivableComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            BindingVendorCompanyReceiableComboBox();
        }
        #endregion

        private void BindingOwnerShipBalanceComboBox()
        {
            // The owner's balance account may be any of the owner's accounts, while the expense
            // box below also requires AccType 0.
            OwnerShipBalanceComboBox.ItemsSource = dataContext.FinAccounts.Where(c => c.CompId == _ownerCompany.SelID);
            Binding binding = new Binding("OwnerBalanceAccID");
            binding.Mode = BindingMode.TwoWay;
            OwnerShipBalanceComboBox.SetBinding(WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        private void BindingOwnerShipExpensesComboBox()
        {
            // Same owner filter as the balance box, limited to accounts whose AccType is 0.
            OwnerShipExpensesComboBox.ItemsSource = dataContext.FinAccounts.Where(c => c.CompId == _ownerCompany.SelID && c.AccType == 0);
            Binding binding = new Binding("OwnerOperatingAccID");
            binding.Mode = BindingMode.TwoWay;
            OwnerShipExpensesComboBox.SetBinding(WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        private void BindingVendorCompanyReceiableComboBox()
        {
            // Vendor accounts of any type; the vendor's income box below keeps only AccType 0.
            VendorCompanyReceivableComboBox.ItemsSource = dataContext.FinAccounts.Where(c => c.CompId == _vendorCompany.SelID);
            Binding binding = new Binding("VendorBalanceAccID");
            binding.Mode = BindingMode.TwoWay;
            VendorCompanyReceivableComboBox.SetBinding(WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        private void BindingVendorCompanyIncomeComboBox()
        {
            // Lists only the vendor's accounts with AccType 0 for the income choice.
            VendorCompanyImcomeComboBox.ItemsSource = dataContext.FinAccounts.Where(c => c.CompId == _vendorCompany.SelID && c.AccType == 0);

            Binding binding = new Binding("VendorOperatingAccID");
            binding.Mode = BindingMode.TwoWay;
            VendorCompanyImcomeComboBox.SetBinding(WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox.SelectedValueProperty, binding);
        }

        /// <summary>
        /// Doubles as the auto-save trigger: a change to a bound record field sets HasChanges,
        /// which raises this event and leads to a submit.
        /// </summary>
        private void OnDataContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = dataContext.IsLoading || dataContext.IsSubmitting;

            // Submits only when nothing is loading or submitting, so changes made during a submit
            // wait for the next property change on the context.
            if(dataContext.HasChanges && !IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.dataContext);   
            }
        }

        private void SetTextForCompany()
        {
            // The labels are left unchanged unless both companies are set.
            if(_ownerCompany != null && _vendorCompany != null)
            {
                OwnerCompanyTextBlock.Text = _ownerCompany.SelNavn;
                VendorCompanyTextBlock.Text = _vendorCompany.SelNavn;
            }
        }
    }
}
