/*
 * A control for editing the settings of one finance account. Its domain context fills the combo
 * boxes through one batch of lookup queries, and the current account's selections are applied once
 * the batch finishes. Buttons and lost focus raise parameterless events, so the hosting sidebar
 * does the create, delete, navigate, save and reload work. Assigning CurrentAccount recomputes
 * which controls are enabled or visible from the account type and the company's sales-tax method.
 * It also asks the server whether the account is deletable, which decides whether its type may
 * still change.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Controls.MessageBox; (namespace held by no part)
// using WorkBook.Client.Controls.Sidebars.Topbar.FinancialAccountSidebar; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Helper.Generics; (namespace held by no part)
using Infrastructure.View;
// using WorkBook.Client.Views.FinanceAdministration.Accounting.AccountChart; (namespace held by no part)
using WorkBook.Client.Views.FinanceAdministration.Daily;
// using WorkBook.Client.Views.FinanceAdministration.Setup; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
// using WorkBook.Server.Services.Basic.CommonTableSetup; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
// using WorkBook.Server.Services.Resource.TabIndex; (namespace held by no part)
using WorkBook.UI.Controls.CommonControls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.Sidebars.Topbar.FinancialAccountPropertySidebar
{
    public partial class AccountSettingControl : BaseUserControlView
    {
        /// <summary>
        /// Owned by this control; the constructor binds its entity sets as combo sources, so those
        /// same collections show the data once the batch load completes.
        /// </summary>
        AccountChartDomainContext accountDomainContext = new AccountChartDomainContext();
         /// <summary>
         /// Replaced with a new instance on every OnLoadData call.
         /// </summary>
         BatchLoader loader;
         FinanceAccount currentAccount;
         /// <summary>
         /// Holds the outcome of the last numeric check made in OnTextChange.
         /// </summary>
         bool isValid;
        #region Delegate and events
        /// <summary>
        /// Every event here carries no arguments; the host reads CurrentAccount itself to know
        /// which account is meant.
        /// </summary>
        public delegate void DeleteAccountHandler();
        public event DeleteAccountHandler DeleteAccountItem;

        public delegate void NextAccountHandler();
        public event NextAccountHandler NextAccountItem;

        public delegate void PreviousAccountHandler();
        public event PreviousAccountHandler PreviousAccountItem;

        public delegate void CreateAccountHandler();
        public event CreateAccountHandler CreateAccountItem;

        public delegate void SubmitAccountChangeHandler();
        /// <summary>
        /// Raised from OnLostFocusControl so the host can submit the edited properties.
        /// </summary>
        public event SubmitAccountChangeHandler AccountChangeProperties;

        public delegate void ReloadDataHandler();
        /// <summary>
        /// Raised only after the change-account-number dialog closes with a true result.
        /// </summary>
        public event ReloadDataHandler ReloadDataEvent;
        #endregion

        public Comp Comp { get; set; }
        /// <summary>
        /// The setter calls UpdateEnabledControls, which returns early on null, so assigning null
        /// keeps the previous enabled and visible state.
        /// </summary>
        public FinanceAccount CurrentAccount
        {
            get
            {
                return currentAccount;
            }
            set
            {
                currentAccount = value;
                UpdateEnabledControls();
            }
        }

        public AccountSettingControl()
        {
            InitializeComponent();
            // The company is read once at construction; the sales-tax filter and enable logic use
            // this copy.
            Comp = MainPage.Instance.CurrentCompany;
            // Empties each entity set before the combo boxes are bound to them; they refill when
            // the batch in OnLoadData completes.
            accountDomainContext.Recs.Clear();
            accountDomainContext.FinDimSetups.Clear();
            accountDomainContext.ActVats.Clear();
            accountDomainContext.EmpListBasics.Clear();
            accountDomainContext.FinanceAccounts.Clear();
            accountDomainContext.FinAccountDims.Clear();
            accountDomainContext.SalesTaxCodes.Clear();

            // Bound to the live entity sets rather than to snapshots, so loaded items appear
            // without rebinding.
            cmbApproval.ItemsSource = accountDomainContext.EmpListBasics;
            cmbSumFormAccount.ItemsSource = accountDomainContext.FinanceAccounts;
            cmbVatCode.ItemsSource = accountDomainContext.ActVats;
            this.cmbAccountType.ItemsSource = accountDomainContext.AccountTypes;
            cmbLineStyle.ItemsSource = accountDomainContext.LineStyles;
        }
        protected override void OnLoadData(bool isReload)
        {
            // Queues all lookup queries on one loader; Execute runs them and then calls
            // OnBatchLoaderDone.
            loader = new BatchLoader(accountDomainContext);

            

            loader.Add(accountDomainContext.GetSalesTaxCodeQuery());
            loader.Add(accountDomainContext.GetActVatByCompanyQuery(Comp.CompID));
            loader.Add(accountDomainContext.GetEmployeeListBasicQuery());
            loader.Add(accountDomainContext.GetFinanceAccountByCompanyQuery(Comp.CompID, string.Empty));
            loader.Add(accountDomainContext.GetDataSouceForSumFromCmbQuery(Comp.CompID));
            loader.Add(accountDomainContext.GetSourceForDimensionCmbQuery(Comp.CompID));
            loader.Add(accountDomainContext.GetSourceForUseCmbQuery());
            loader.Add(accountDomainContext.GetSourceForAccTypeCmbQuery());
            loader.Add(accountDomainContext.GetSourceForLineStyleCmbQuery());
            loader.Execute(OnBatchLoaderDone);
        }

      

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // The Where is deferred, so the combo enumerates the filtered codes when it reads its
            // source. Only codes whose method matches the company's SalesTaxMethodID are offered.
            cmbSalesTax.ItemsSource = accountDomainContext.SalesTaxCodes.Where(x => x.SalesTaxMethodId == Comp.SalesTaxMethodID);
            // Selections are reapplied here because the account's values may be set before their
            // items have loaded; with no account yet nothing is selected.
            if (CurrentAccount != null)
            {
                cmbVatCode.SelectedValue = CurrentAccount.ActVatId;
                cmbSumFormAccount.SelectedValue = CurrentAccount.SumFrom;
                cmbApproval.SelectedValue = CurrentAccount.RespEmpId;
            }
        }
        private void OnBtnCreateNewAccountClick(object sender, RoutedEventArgs e)
        {
            if (CreateAccountItem != null) CreateAccountItem();
        }

        private void OnBtnDeleteClick(object sender, RoutedEventArgs e)
        {
            if (DeleteAccountItem != null) DeleteAccountItem();
        }

        private void OnPreviousClick(object sender, RoutedEventArgs e)
        {
            if (PreviousAccountItem != null)
                PreviousAccountItem();
        }

        private void OnNextClick(object sender, RoutedEventArgs e)
        {
            if (NextAccountItem != null)
                NextAccountItem();
        }


        /// <summary>
        /// Builds display copies of each dimension setup, for example DimNum 2 with DimName
        /// "Region" shows "2 - Region". SelectedValue is then bound two-way to the DataContext's
        /// DimNum through NullConverter.
        /// </summary>
        private void OnDimensionCmbLoaded(object sender, RoutedEventArgs e)
        {
            var cmb = sender as WorkBookComboBox;

            cmb.NullableItemsSource = accountDomainContext.FinDimSetups.Select(f => new FinDimSetup { DimNum = f.DimNum, DimName = f.DimNum + " - " + f.DimName }).ToList();
            var binding = new Binding("DimNum") { Mode = BindingMode.TwoWay };
            cmb.SelectedValuePath = "DimNum";
            cmb.DisplayMemberPath = "DimName";
            cmb.SelectedValue = "DimNum";
            binding.Converter = new Converter.NullConverter();
            cmb.SetBinding(Selector.SelectedValueProperty, binding);
        }

        /// <summary>
        /// Same pattern as the dimension combo: Recs items are shown by RecText, and SelectedValue
        /// is bound two-way to UseMethod through NullConverter.
        /// </summary>
        private void OnUseCmbLoaded(object sender, RoutedEventArgs e)
        {
            var cmb = sender as WorkBookComboBox;
            cmb.NullableItemsSource = accountDomainContext.Recs.ToList();
            var binding = new Binding("UseMethod") { Mode = BindingMode.TwoWay };
            cmb.SelectedValuePath = "UseMethod";
            cmb.DisplayMemberPath = "RecText";
            cmb.SelectedValue = "UseMethod";
            binding.Converter = new Converter.NullConverter();
            cmb.SetBinding(Selector.SelectedValueProperty, binding);
        }

        /// <summary>
        /// Reruns the enable and visibility rules whenever the account type selection changes.
        /// </summary>
        private void OnAccountTypeComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateEnabledControls();
        }

        /// <summary>
        /// Turns the seven type-dependent controls on or off together, including the account type
        /// combo and the name box.
        /// </summary>
        private void EnableAllAccountTypeControls(bool enable)
        {
            cmbSalesTax.IsEnabled = enable;
            ckbAutomatic.IsEnabled = enable;
            cmbVatCode.IsEnabled = enable;
            cmbSumFormAccount.IsEnabled = enable;
            cmbAccountType.IsEnabled = enable;
            ckbBlock.IsEnabled = enable;
            txtAccountName.IsEnabled = enable;
        }


        private void OnChangeAccountNumberButton_Click(object sender, RoutedEventArgs e)
        {
            // Reads CurrentAccount, so an account must be set before this button is used.
            var mb = new AccountChartChangeAccountNumberMessageBox(CurrentAccount.AccId, CurrentAccount.AccNo);
            mb.Closed += AccountChartChangeAccountNumberMessageBox_Closed;
            mb.Show();
        }

        void AccountChartChangeAccountNumberMessageBox_Closed(object sender, EventArgs e)
        {
            // A null or false DialogResult, meaning the dialog was cancelled or closed, triggers
            // no reload.
            var mb = sender as WBChildWindow;
            if (mb.DialogResult != null && mb.DialogResult.Value)
            {
                if (ReloadDataEvent != null) ReloadDataEvent();
            }
        }

        private void OnLostFocusControl(object sender, RoutedEventArgs e)
        {
            // Raised on every lost focus without checking whether a value changed.
            if (AccountChangeProperties != null)
                AccountChangeProperties();
        }

        /// <summary>
        /// An empty box clears any error and counts as valid. Otherwise the trimmed text must parse
        /// as an int: " 42 " passes, but "4.2" or "abc" sets an error and returns focus to the box.
        /// </summary>
        private void OnTextChange(object sender, TextChangedEventArgs e)
        {
            var textBox = sender as TextBox;
            isValid = true;
            if (string.IsNullOrEmpty(textBox.Text))
            {
                textBox.ClearValidationError();
                return;
            }
            var errorMSg = "Input is not in a correct format.";
            var intVal = 0;

            ValidationHelper.Validate(textBox, !int.TryParse(textBox.Text.Trim(), out intVal), errorMSg, ref isValid);
            if (!isValid)
            {
                textBox.Focus();
            }
        }
        /// <summary>
        /// Adds bindings only for values the account leaves null. Line style gets its enum list and
        /// a binding, and the approval and sum-from combos are bound two-way through NullConverter
        /// on EmpId and AccId.
        /// </summary>
        public void RebidingCombobox()
        {
            if (CurrentAccount != null)
            {
                if (CurrentAccount.LineStyle == null)
                {
                    cmbLineStyle.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSettingHelper.EnumModelIndex.LinesStyleOfFinancialAccount);
                    var bindingLineStype = new Binding("LineStyle") { Mode = BindingMode.TwoWay };
                    (cmbLineStyle).SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bindingLineStype);
                }
                if (CurrentAccount.RespEmpId == null)
                {
                    var bindingEmp = new Binding("RespEmpId") { Mode = BindingMode.TwoWay };
                    bindingEmp.Mode = BindingMode.TwoWay;
                    cmbApproval.SelectedValuePath = "EmpId";
                    cmbApproval.SelectedValue = "RespEmpId";
                    bindingEmp.Converter = new Converter.NullConverter();
                    cmbApproval.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bindingEmp);
                }
                if (!CurrentAccount.SumFrom.HasValue)
                {
                    var bindingSumFrom = new Binding("SumFrom") { Mode = BindingMode.TwoWay };
                    bindingSumFrom.Mode = BindingMode.TwoWay;
                    cmbSumFormAccount.SelectedValuePath = "AccId";
                    cmbSumFormAccount.SelectedValue = "SumFrom";
                    bindingSumFrom.Converter = new Converter.NullConverter();
                    cmbSumFormAccount.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bindingSumFrom);
                }

            }
        }

        /// <summary>
        /// Returns the first DimNum linked to the account that has no FinDimSetup row with RecID
        /// equal to the AccId and the same DimNum. For example, account dims {1, 2} with a setup
        /// only for 1 give 2. It returns 0 when every dim is matched or none exist.
        /// </summary>
        private int GetDimNumDefault()
        {
            var lDims = accountDomainContext.FinAccountDims.Where(item => item.AccId == CurrentAccount.AccId).ToList();
            var lDimSetUp = accountDomainContext.FinDimSetups.Where(item => item.RecID == CurrentAccount.AccId).ToList();
            foreach (var item in lDims)
            {
                if (lDimSetUp.Where(x => x.DimNum == item.DimNum).Count() == 0)
                    return item.DimNum;
            }
            return 0;
        }

        /// <summary>
        /// Takes UseMethod from the first Recs entry, so Recs must be loaded and non-empty before
        /// this is called.
        /// </summary>
        private int GetUserMethodDefault()
        {
            return accountDomainContext.Recs.FirstOrDefault().UseMethod;
        }

        private void cmbVatCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        public void UpdateEnabledControls()
        {
            if (CurrentAccount == null)
                return;

            // Sum-from is enabled only for type 3. Type 0 or 1 enables the tax, VAT, automatic,
            // allow and block controls; type 2 and higher disable them.
            cmbSumFormAccount.IsEnabled = CurrentAccount.AccType == 3;


            cmbSalesTax.IsEnabled = cmbVatCode.IsEnabled = ckbAutomatic.IsEnabled = cbkAllow.IsEnabled = ckbBlock.IsEnabled = CurrentAccount.AccType < 2;


            // Companies using including-tax or no sales tax see the sales-tax combo with the VAT
            // combo hidden; every other method shows VAT instead.
            if (Comp.SalesTaxMethodID == (int)EnumMessageBasicSettingHelper.EnumSalesTaxModel.IncludingTax ||
               Comp.SalesTaxMethodID == (int)EnumMessageBasicSettingHelper.EnumSalesTaxModel.NotSalesTax)
            {
                cmbSalesTax.Visibility = lblSalesTax.Visibility = Visibility.Visible;
                cmbVatCode.Visibility =lblVat.Visibility=  Visibility.Collapsed;
            }
            else
            {
                cmbSalesTax.Visibility = lblSalesTax.Visibility = Visibility.Collapsed;
                cmbVatCode.Visibility =lblVat.Visibility=  Visibility.Visible;
            }


            // Stays disabled until the server answers, and remains disabled if the operation
            // reports an error. Each call subscribes a handler on a new operation.
            cmbAccountType.IsEnabled = false;
            accountDomainContext.FinAccountDeletable(this.CurrentAccount.AccId).Completed += (s2, e2) =>
            {
                if (!RIAHelper.CheckError(s2 as OperationBase, "", "", false))
                {
                    // True means the account is deletable, which is what allows its type to be
                    // changed.
                    var result = (s2 as InvokeOperation<bool>).Value;
                    cmbAccountType.IsEnabled = result;
                }
            };
        }
    }
}
