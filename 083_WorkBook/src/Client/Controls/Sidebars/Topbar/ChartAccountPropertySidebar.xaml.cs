/*
 * Shows and edits one finance account's properties and its dimension rows. One shared
 * AccountChartDomainContext backs every member. ReLoadData runs a batch of lookup queries, then
 * OnBatchLoaderDone fills the VAT, approver and sum-from combos and loads the dimension rows of
 * CurrentAccount into the grid. Navigation, create, delete and property-change actions only raise
 * parameterless events and leave the work to subscribers. Adding, removing or editing dimension
 * rows commits and submits the context's pending changes at once, and only while it is neither
 * loading nor submitting.
 */
namespace WorkBook.Client.Controls.Sidebars.Topbar {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media.Animation;
    // using MimeFen.Silverlight.Controls; (namespace held by no part)
    using WorkBook.Client.Converter;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.FinanceAdministrator;
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Client.Views.FinanceAdministration.Daily;
    using WorkBook.Client.Controls.CustomChildWindow;
    using WorkBook.UI.Controls.CommonControls;
    using System.Windows.Data;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.UI.Controls.Sidebars;

    public partial class ChartAccountPropertySidebar : BaseSidebar {
        // Delegate

        public delegate void DeleteAccountHandler();

        public delegate void NextAccountHandler();

        public delegate void PreviousAccountHandler();

        public delegate void CreateAccountHandler();

        public delegate void SubmitAccountChangeHandler();

        public delegate void ReloadDataHandler();

        // Event
        public event DeleteAccountHandler DeleteAccountItem;
        /// <summary>
        /// Each event is raised without arguments by the matching handler below, and only when it
        /// has a subscriber.
        /// </summary>
        public event NextAccountHandler NextAccountItem;
        public event PreviousAccountHandler PreviousAccountItem;
        public event CreateAccountHandler CreateAccountItem;
        public event SubmitAccountChangeHandler AccountChangeProperties;
        public event ReloadDataHandler ReloadDataEvent;

        // Variables
        private BatchLoader loader;
        private FinanceAccount currentAccount;
        /// <summary>
        /// Written by OnTextChange: it stays true unless ValidationHelper reports that the edited
        /// text is not an integer.
        /// </summary>
        private bool isValid = false;

        // Properties
        public int CompId { get; set; }

        /// <summary>
        /// A plain backing-field property, so setting it reloads nothing. The combos and the
        /// dimension grid change only when ReLoadData, RebidingCombobox or
        /// OnLoadDataForDimensionGrid is called.
        /// </summary>
        public FinanceAccount CurrentAccount {
            get { return currentAccount; }
            set { currentAccount = value; }
        }

        /// <summary>
        /// A single context serves every query and submit here, so its entity sets are what the
        /// combos and grid read, and HasChanges covers all of them together.
        /// </summary>
        AccountChartDomainContext accountDomainContext = new AccountChartDomainContext();
        public ChartAccountPropertySidebar() {
            this.InitializeComponent();
            this.Header = sidebarHeader;
            this.Body = BodyGridScrollViewer;
            // The entity sets start empty, so only data loaded by this sidebar appears in them.
            accountDomainContext.Recs.Clear();
            accountDomainContext.FinDimSetups.Clear();
            accountDomainContext.ActVats.Clear();
            accountDomainContext.EmpListBasics.Clear();
            accountDomainContext.FinanceAccounts.Clear();
            accountDomainContext.FinAccountDims.Clear();

            // CompId is read once from the current company. ReLoadData uses whatever value CompId
            // holds when it is called.
            CompId = MainPage.Instance.CurrentCompany.CompID;

            //Dimension
            this.DimensionSettingCustomGrid.AddedNewRow += new CustomDataGrid.ItemSourceChangedHandler(OnDimensionSettingCustomGridAddNewRow);
            this.DimensionSettingCustomGrid.RemovedRow += new CustomDataGrid.ItemSourceChangedHandler(OnDimensionSettingCustomGridRemoveRow);
        }

        public override void ReLoadData() {
            // A fresh BatchLoader queues six queries and runs them as one batch, so
            // OnBatchLoaderDone fires once, after all of them have returned.
            loader = new BatchLoader(accountDomainContext);
            loader.Add(accountDomainContext.GetActVatByCompanyQuery(CompId));
            loader.Add(accountDomainContext.GetEmployeeListBasicQuery());
            loader.Add(accountDomainContext.GetFinanceAccountByCompanyQuery(CompId, string.Empty));
            loader.Add(accountDomainContext.GetDataSouceForSumFromCmbQuery(CompId));
            loader.Add(accountDomainContext.GetSourceForDimensionCmbQuery(CompId));
            loader.Add(accountDomainContext.GetSourceForUseCmbQuery(WebContext.Current.User.LangFrmId));
            loader.Execute(OnBatchLoaderDone);
        }

        /// <summary>
        /// Combo sources are ToList snapshots, so later changes to the entity sets stay out of
        /// these combos until the next reload. Sources are set before selections so that the
        /// selected values can match items.
        /// </summary>
        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e) {
            // get data for msg combobox
            cmbApproval.NullableItemsSource = accountDomainContext.EmpListBasics.ToList();
            cmbSumFormAccount.NullableItemsSource = accountDomainContext.FinanceAccounts.ToList();
            cmbVatCode.NullableItemsSource = accountDomainContext.ActVats.ToList();

            if (CurrentAccount != null) {
                cmbVatCode.SelectedValue = CurrentAccount.ActVatId;
                cmbSumFormAccount.SelectedValue = CurrentAccount.SumFrom;
                cmbApproval.SelectedValue = CurrentAccount.RespEmpId;

                // Dimension rows come from a second, separate load, started only when an account
                // is set. The grid is bound in the handler.
                accountDomainContext.Load(accountDomainContext.GetFinAccountDimListByAccIdQuery(CurrentAccount.AccId, WebContext.Current.User.LangFrmId)).Completed += new EventHandler(OnGetFinAccountDimCompleted);
            }
        }

        private void OnGetFinAccountDimCompleted(object sender, EventArgs e) {
            // The grid is bound only when CheckError reports no failure. It binds the live
            // EntitySet, so rows added or removed later show without rebinding.
            if (RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty, false) == false) {
                DimensionSettingCustomGrid.ItemsSource = accountDomainContext.FinAccountDims;
            }
        }

        /// <summary>
        /// Each button handler below only raises its event, and only when someone is subscribed.
        /// </summary>
        private void OnBtnCreateNewAccountClick(object sender, RoutedEventArgs e) {
            if (CreateAccountItem != null) {
                CreateAccountItem();
            }
        }

        private void OnBtnDeleteClick(object sender, RoutedEventArgs e) {
            if (DeleteAccountItem != null) {
                DeleteAccountItem();
            }
        }

        private void OnPreviousClick(object sender, RoutedEventArgs e) {
            if (PreviousAccountItem != null) {
                PreviousAccountItem();
            }
        }

        private void OnNextClick(object sender, RoutedEventArgs e) {
            if (NextAccountItem != null) {
                NextAccountItem();
            }
        }

        #region [Dimension Settings tab]
        /// <summary>
        /// Runs for each dimension combo instance as its grid row loads. The items are new
        /// FinDimSetup objects whose DimName reads "3 - Region" for DimNum 3 and DimName Region,
        /// with DimNum as the value. SelectedValue is then bound two-way to the row's DimNum
        /// through NullConverter.
        /// </summary>
        private void OnDimensionCmbLoaded(object sender, RoutedEventArgs e) {
            WorkBookComboBox cmbDimension = sender as WorkBookComboBox;

            cmbDimension.NullableItemsSource = accountDomainContext.FinDimSetups.Select(f => new FinDimSetup() { DimNum = f.DimNum, DimName = f.DimNum + " - " + f.DimName}).ToList();
            Binding bindingDimension = new Binding("DimNum") { Mode = BindingMode.TwoWay };
            cmbDimension.SelectedValuePath = "DimNum";
            cmbDimension.DisplayMemberPath = "DimName";
            cmbDimension.SelectedValue = "DimNum";
            bindingDimension.Converter = new NullConverter();
            cmbDimension.SetBinding(WorkBookComboBox.SelectedValueProperty, bindingDimension);
        }

        /// <summary>
        /// Recs are listed unchanged. RecText is shown, and UseMethod is both the value path and
        /// the row field bound two-way through NullConverter.
        /// </summary>
        private void OnUseCmbLoaded(object sender, RoutedEventArgs e) {
            WorkBookComboBox cmbUse = sender as WorkBookComboBox;

            cmbUse.NullableItemsSource = accountDomainContext.Recs.ToList();

            Binding bindingUse = new Binding("UseMethod") { Mode = BindingMode.TwoWay };
            cmbUse.SelectedValuePath = "UseMethod";
            cmbUse.DisplayMemberPath = "RecText";
            cmbUse.SelectedValue = "UseMethod";
            bindingUse.Converter = new NullConverter();
            cmbUse.SetBinding(WorkBookComboBox.SelectedValueProperty, bindingUse);
        }
        #endregion

        // Account Property Tab Events

        private void OnAccountTypeComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e) {
            // SelectedItem is null while the selection is cleared. In that case only the name box
            // below is touched.
            EnumDescr type = (sender as EnumComboBox).SelectedItem as EnumDescr;

            if (type != null) {
                // Account types 2, 3 and 4 end with all controls enabled, and the sum-from value
                // is restored from the current account. Any other type ends with them disabled and
                // the sum-from selection cleared, except the type combo itself, which stays
                // enabled. The call just below is then overridden by one of the two branches.
                bool isEnable = (type.EnumVal == 4 ? false : true);
                EnableAllAccountTypeControls(isEnable);
                if (type.EnumVal == 3 || type.EnumVal == 4 || type.EnumVal == 2) {
                    EnableAllAccountTypeControls(true);
                    cmbSumFormAccount.SelectedValue = (CurrentAccount == null ? null : (int?)CurrentAccount.SumFrom);
                } else {
                    // Account type = Classification --> reset cmbSumFromAccount is null
                    EnableAllAccountTypeControls(false);
                    cmbAccountType.IsEnabled = true;
                    cmbSumFormAccount.SelectedIndex = -1;
                }
            }

            // The name box ends enabled in every case, including when no type is selected.
            txtAccountName.IsEnabled = true;
        }

        // disabled/enabled all control in account type propert
        private void EnableAllAccountTypeControls(bool enable) {
            // This also toggles cmbAccountType, which is why the classification branch above
            // re-enables it afterwards.
            ckbSetUpAllCompany.IsEnabled = enable;
            cmbVatCode.IsEnabled = enable;
            cmbSumFormAccount.IsEnabled = enable;
            cmbAccountType.IsEnabled = enable;
            ckbBlock.IsEnabled = enable;
            txtAccountName.IsEnabled = enable;
        }

        private void OnChangeAccountNumberButton_Click(object sender, RoutedEventArgs e) {
            // CurrentAccount must be set. The dialog gets the account's id and current number, and
            // only its result decides whether a reload is requested.
            AccountChartChangeAccountNumberMessageBox accountMessageBox = new AccountChartChangeAccountNumberMessageBox(CurrentAccount.AccId, CurrentAccount.AccNo);
            accountMessageBox.Closed += new EventHandler(AccountChartChangeAccountNumberMessageBox_Closed);
            accountMessageBox.Show();
        }

        private void AccountChartChangeAccountNumberMessageBox_Closed(object sender, EventArgs e) {
            WBChildWindow messageBox = sender as WBChildWindow;
            // DialogResult is nullable. Only an explicit true with a subscriber raises
            // ReloadDataEvent, so a cancelled or unset result does nothing.
            if (messageBox.DialogResult != null) {
                if (messageBox.DialogResult.Value == true && ReloadDataEvent != null) {
                    ReloadDataEvent();
                }
            }
        }

        private void OnLostFocusControl(object sender, RoutedEventArgs e) {
            // Each lost-focus on a property control raises AccountChangeProperties, and the
            // subscriber decides what to save.
            if (AccountChangeProperties != null) {
                AccountChangeProperties();
            }
        }

        private void OnTextChange(object sender, TextChangedEventArgs e) {
            TextBox senderTextBox = sender as TextBox;
            // Empty text is accepted and clears any earlier error. Otherwise the trimmed text must
            // parse as an int. " 42 " passes. "4.2", "abc" or "99999999999" (above int range)
            // fail, set isValid to false through the ref argument, and return focus to the box.
            isValid = true;
            if (string.IsNullOrEmpty(senderTextBox.Text)) {
                senderTextBox.ClearValidationError();
                return;
            }
            string message = "Input is not in a correct format.";
            int value = 0;
            ValidationHelper.Validate(senderTextBox, !int.TryParse(senderTextBox.Text.Trim(), out value), message, ref isValid);
            if (isValid == false) {
                senderTextBox.Focus();
            }
        }

        #region ------------------Dimension Setting---------------------
        // [Dimension Setting Event]

        /// <summary>
        /// Add new dimension
        /// </summary>
        private void OnAddNewDimensionClick(object sender, RoutedEventArgs e) {
            // AddNew raises AddedNewRow, whose handler fills and submits the new row. The
            // selection then moves to index Count - 1 of FinAccountDims, the position of an
            // appended row.
            this.DimensionSettingCustomGrid.AddNew();
            this.DimensionSettingCustomGrid.SelectedIndex = this.accountDomainContext.FinAccountDims.Count - 1;
            this.DimensionSettingCustomGrid.Focus();
        }

        private void OnDimensionSettingCustomGridAddNewRow(object entity) {
            OnAddNewRow(entity);
        }

        private void OnAddNewRow(object entity) {
            FinAccountDim FinAccountDim = entity as FinAccountDim;

            // CurrentAccount must be set and the entity must be a FinAccountDim. AccId comes from
            // the account, DimNum from GetDimNumDefault and UseMethod from the first Rec.
            FinAccountDim.AccId = this.CurrentAccount.AccId;
            FinAccountDim.DimNum = GetDimNumDefault();
            FinAccountDim.UseMethod = GetUserMethodDefault();

            // A null LineNum gives RowId 0, and LineNum 5 gives RowId 5.
            FinAccountDim.RowId = (this.CurrentAccount.LineNum == null) ? 0 : this.CurrentAccount.LineNum.Value;

            this.OnUpdateDataAndForcusRow();
        }

        /// <summary>
        /// Click Button Delete from dimension tab when user click
        /// </summary>
        private void OnDeleteDimensionClick(object sender, RoutedEventArgs e) {
            // RemoveCurrentRow raises RemovedRow, which leads to OnDeleteCurrentRow.
            this.DimensionSettingCustomGrid.RemoveCurrentRow();
        }

        private void OnDimensionSettingCustomGridRemoveRow(object entity) {
            OnDeleteCurrentRow(entity);
        }

        /// <summary>
        /// when user select row & click button "Delete" in customDatagrid
        /// </summary>
        private void OnDeleteCurrentRow(object entity) {
            FinAccountDim FinAccountDim = entity as FinAccountDim;

            // An entity of another type causes no submit.
            if (FinAccountDim != null) {
                this.OnUpdateDataAndForcusRow();
            }
        }

        private void OnUpdateDataAndForcusRow() {
            // CommitEdit comes first so that pending cell values reach the entity before
            // HasChanges is checked.
            this.DimensionSettingCustomGrid.CommitEdit();

            // No submit starts over a running load or submit. Skipped changes stay pending in the
            // context until a later submit.
            if (this.accountDomainContext.HasChanges && !this.accountDomainContext.IsLoading && !this.accountDomainContext.IsSubmitting) {
                this.accountDomainContext.SubmitChanges().Completed += new EventHandler(OnSubmitChangeCompletedAndFocus);
            }
        }

        private void OnSubmitChangeCompletedAndFocus(object sender, EventArgs e) {
            // After a successful submit, the last row is selected and put in edit mode.
            if (!RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty, false)) {
                if (this.DimensionSettingCustomGrid.ItemsSource != null && (this.DimensionSettingCustomGrid.ItemsSource as EntitySet<FinAccountDim>).Count > 0) {
                    // This is queued on the dispatcher so it runs after the grid has processed the
                    // refreshed collection, which is why the count is read again inside the
                    // callback.
                    this.DimensionSettingCustomGrid.Dispatcher.BeginInvoke(() => {
                        int i = (this.DimensionSettingCustomGrid.ItemsSource as EntitySet<FinAccountDim>).Count - 1;
                        this.DimensionSettingCustomGrid.SelectedIndex = i;
                        this.DimensionSettingCustomGrid.BeginEdit();
                        this.DimensionSettingCustomGrid.Focus();
                        this.DimensionSettingCustomGrid.UpdateLayout();
                    });
                }
            }
        }

        private void OnDimensionSettingCustomGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
            // Each finished cell edit is saved right away through RIAHelper, under the same guard
            // as OnUpdateDataAndForcusRow, but without reselecting a row.
            this.DimensionSettingCustomGrid.CommitEdit();
            if (this.accountDomainContext.HasChanges && !this.accountDomainContext.IsLoading && !this.accountDomainContext.IsSubmitting) {
                RIAHelper.SubmitChangesAndHandleErrors(this.accountDomainContext);
                this.DimensionSettingCustomGrid.UpdateLayout();
            }
            
        }

        #endregion

        #region-------Handle drop down list detal acccount-------

        /// <summary>
        /// Only fields that are null on CurrentAccount get their combo rebound. A combo whose field
        /// holds a value keeps its current binding.
        /// </summary>
        public void RebidingCombobox() {
            if (this.CurrentAccount != null) {
                if (CurrentAccount.LineStyle == null) {
                    // Line-style items come from enum descriptor set 300 and bind two-way through
                    // the combo's own BindingField.
                    cmbLineStyle.NullableItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(300);
                    Binding bindingLineStyle = new Binding(cmbLineStyle.BindingField) { Mode = BindingMode.TwoWay };
                    cmbLineStyle.SetBinding(EnumComboBox.SelectedValueProperty, bindingLineStyle);
                }

                if (CurrentAccount.ActVatId == null) {
                    // The VAT, approver and sum-from combos bind two-way through NullConverter,
                    // with value paths ActVatId, EmpId and AccId.
                    Binding bindingVatCode = new Binding("ActVatId") { Mode = BindingMode.TwoWay };
                    cmbVatCode.SelectedValuePath = "ActVatId";
                    cmbVatCode.SelectedValue = "ActVatId";
                    bindingVatCode.Converter = new NullConverter();
                    cmbVatCode.SetBinding(WorkBookComboBox.SelectedValueProperty, bindingVatCode);
                }

                if (CurrentAccount.RespEmpId == null) {
                    Binding bindingCboApproval = new Binding("RespEmpId") { Mode = BindingMode.TwoWay };
                    bindingCboApproval.Mode = BindingMode.TwoWay;
                    cmbApproval.SelectedValuePath = "EmpId";
                    cmbApproval.SelectedValue = "RespEmpId";
                    bindingCboApproval.Converter = new NullConverter();
                    cmbApproval.SetBinding(WorkBookComboBox.SelectedValueProperty, bindingCboApproval);
                }

                if (CurrentAccount.SumFrom == null) {
                    Binding bindingSumFrom = new Binding("SumFrom") { Mode = BindingMode.TwoWay };
                    bindingSumFrom.Mode = BindingMode.TwoWay;
                    cmbSumFormAccount.SelectedValuePath = "AccId";
                    cmbSumFormAccount.SelectedValue = "SumFrom";
                    bindingSumFrom.Converter = new NullConverter();
                    cmbSumFormAccount.SetBinding(WorkBookComboBox.SelectedValueProperty, bindingSumFrom);
                }

            }

           
        }

        public void OnLoadDataForDimensionGrid() {
            if (this.CurrentAccount != null) {
                // Rows are cleared first so the grid never shows the previous account's
                // dimensions. The load has no callback, so rows appear as it fills the live set,
                // and its errors are not checked here.
                accountDomainContext.FinAccountDims.Clear();
                this.accountDomainContext.Load(this.accountDomainContext.GetFinAccountDimListByAccIdQuery(this.CurrentAccount.AccId, WebContext.Current.User.LangFrmId));
                DimensionSettingCustomGrid.ItemsSource = accountDomainContext.FinAccountDims;
            }
        }

        /// <summary>
        /// Get Dim num Default 
        /// </summary>
        private int GetDimNumDefault() {
            // Returns the DimNum of the first row of the current account that has no match in
            // listFinDimSetup, or 0 when every row matches or there are no rows. For example, rows
            // with DimNum 1 and 2 and a setup only for 1 give 2.
            int result = 0;
            List<FinAccountDim> listFinAccountDim = accountDomainContext.FinAccountDims.Where(item => item.AccId == this.CurrentAccount.AccId).ToList();
            // The setups are filtered by RecID equal to the account's AccId.
            List<FinDimSetup> listFinDimSetup = accountDomainContext.FinDimSetups.Where(item => item.RecID == this.CurrentAccount.AccId).ToList();
            foreach (FinAccountDim item in listFinAccountDim) {
                if (listFinDimSetup.Where(x => x.DimNum == item.DimNum).Count() == 0) {
                    result = item.DimNum;
                    break;
                }
            }
            return result;
        }

        private int GetUserMethodDefault() {
            // Recs must hold at least one item, since FirstOrDefault gives null on an empty set
            // and the UseMethod read needs an object.
            int result = accountDomainContext.Recs.FirstOrDefault().UseMethod;
            return result;
        }
        #endregion
    }
}
