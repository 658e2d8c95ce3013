using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using Infrastructure.View;
using WBAutoCompleteComboBox = WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox;

namespace WorkBook.Client.Views.DetailedDescription
{
    public partial class SupplierInfo : BaseUserControlView
    {
        #region Constructor
        /// <summary>
        /// Construtor
        /// </summary>
        public SupplierInfo()
        {
            InitializeComponent();

            this.dtgSupplierData.RowEditEnded += new EventHandler<DataGridRowEditEndedEventArgs>(OnSupplierDataRowEditEnded);
            this.dtgSupplierData.CellEditEnded += new EventHandler<DataGridCellEditEndedEventArgs>(dtgSupplierData_CellEditEnded);
            this.domainService.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainServicePropertyChanged);
            this.dtgSupplierData.AddingNewRow += new WBDataGrid.AddingRowDelegate(dtgSupplierData_AddingNewRow);
            this.dtgSupplierData.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(dtgSupplierData_RemovingSelectedRows);

            // The supplier cache is emptied before the list of employees is loaded, so no stale
            // entries remain; empList is filled from it once the load completes.
            this.domainService.ResourceListSimples.Clear();
            this.domainService.Load(this.domainService.GetListOfEmpsQuery()).Completed += OnGetSuppliersCompleted;
        }
        #endregion

        #region Properties declaration
        /// <summary> jobdetail
        /// Property of current job detail take from JobDetailVendorGrid oobject
        /// </summary>
        public JobDetail CurrentJobDetail { get; set; }
        private IList<ResourceListSimple> empList;
        #endregion

        #region Declaration Variables
        #region Declaration Domain Context
        JobDetailedDescriptionDomainContext domainService = new JobDetailedDescriptionDomainContext();
        #endregion

        #region Define variables
        private MainPage parent = MainPage.Instance;

        /// <summary>
        /// Message ids looked up through EnumMessageBasicSettingHelper for the inactive-supplier
        /// and blocked-currency warnings.
        /// </summary>
        private const int CannotEditTheNotActiveInformationMessageId = 64399;
        private const int CannotUpdateBlockCurrencyMessageId = 63554;
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Clear all datasource before bind new datasource
        /// </summary>
        public void SetEmptyDataSource()
        {
            this.DataContext = null;
            this.dtgSupplierData.ItemsSource = null;
        }

        /// <summary>
        /// Set whether the Supplier Information grid can be edited
        /// </summary>
        /// <param name="isLock">True to allow editing, false to make the grid read only</param>
        public void LockEdit(bool isLock)
        {
            this.dtgSupplierData.IsReadOnly = !isLock;
        }
        #endregion

        #region Abstract methods
        /// <summary>
        /// Abstract bethod to Load data
        /// </summary>
        /// <param name="isReload">Boolean variable. Checking is reload method?</param>
        protected override void OnLoadData(bool isReload)
        {
            if (this.CurrentJobDetail != null)
            {
                // Vendors of the previously shown detail are cleared so that only this detail's
                // vendors remain after the load.
                if (this.domainService.JobDetailVendors.Count > 0)
                {
                    domainService.JobDetailVendors.Clear();
                }
                this.domainService.Load(this.domainService.GetJobDetailVendorsByJobIdQuery(this.CurrentJobDetail.DetailId)).Completed += OnGetJobDetailVendorsByJobIdCompleted;
            }
            else
            {
                SetEmptyDataSource();
            }

            // Currencies are reloaded every time, even when no detail is set, so the currency
            // combo box always has a fresh list.
            this.domainService.Currencies.Clear();
            this.domainService.Load(this.domainService.GetCurrencyQuery()).Completed += RIAHelper.HandleError;
        }
        #endregion

        #region Call back function

        /// <summary>
        /// Handle when supplier's combobox loaded
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void OnSupplierComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var cbo = sender as WBAutoCompleteComboBox;
            if (cbo != null)
            {
                cbo.DataContext = this.dtgSupplierData.SelectedItem;
                // The second OrderBy replaces the first as the primary key: items sort by
                // SortIndex, and the stable sort keeps name order inside equal SortIndex values.
                cbo.ItemsSource = this.domainService.ResourceListSimples.OrderBy(x => x.ResourceName).OrderBy(z => z.SortIndex);
                cbo.SelectedValuePath = "ResourceId";

                // Two-way binding writes the picked ResourceId back into the row's
                // VendorResourceId.
                Binding selectedValueBinding = new Binding("VendorResourceId") { Mode = BindingMode.TwoWay };
                cbo.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, selectedValueBinding);
            }
        }

        /// <summary>
        /// Handle when control loaded textbox Supplier
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void Supplier_Loaded(object sender, RoutedEventArgs e)
        {
            var txt = sender as TextBlock;
            if (txt != null)
            {
                // The converter gets empList as its parameter; until the employee load completes
                // empList is null.
                Binding textBinding = new Binding("VendorResourceId") { Converter = new Converter.SupplierConverterForTextBox(), ConverterParameter = this.empList, Mode = BindingMode.TwoWay };
                txt.SetBinding(TextBlock.TextProperty, textBinding);
            }
        }

        /// <summary>
        /// Handle when removing
        /// </summary>
        /// <param name="entities">Entity</param>
        private void dtgSupplierData_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // Just process when the datgrid is not only read
            if (!this.dtgSupplierData.IsReadOnly)
            {
                // The selection is copied into an array first, because removing entities while
                // enumerating the live selection would change it mid-loop.
                foreach (Entity entity in entities.Cast<Entity>().ToArray())
                {
                    this.domainService.JobDetailVendors.Remove(entity);
                }
                // Removals are submitted straight away, so a delete is saved without a separate
                // save step.
                this.UpdateData();
            }
        }

        /// <summary>
        /// Handle when add new row into the list
        /// </summary>
        private void dtgSupplierData_AddingNewRow()
        {
            if (this.CurrentJobDetail == null)
            {
                return;
            }

            JobDetailVendor newItem = new JobDetailVendor();
            newItem.DetailId = this.CurrentJobDetail.DetailId;

            // The new row's VendorResourceId is still its default at this point, so this counts
            // existing rows with no supplier chosen yet; with more than one, every pending change
            // is rejected and no row is added.
            List<JobDetailVendor> checkAddedItem = this.domainService.JobDetailVendors.Where(c => c.VendorResourceId == newItem.VendorResourceId).ToList();
            if (checkAddedItem.Count > 1)
            {
                this.domainService.RejectChanges();
                return;
            }

            // The row is added and selected before submitting, so the focus step after the submit
            // can find it.
            this.domainService.JobDetailVendors.Add(newItem);
            this.dtgSupplierData.SelectedItem = newItem;

            UpdateDataAndFocusRow();
        }

        /// <summary>
        /// Handle after edit cell
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void dtgSupplierData_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var editRow = ((FrameworkElement)e.Row).DataContext as JobDetailVendor;

            // Check selected value is valid
            if (editRow != null)
            {
                var selectedEmpList = this.domainService.ResourceListSimples.FirstOrDefault(x => x.ResourceId == editRow.VendorResourceId);

                // A supplier that is missing from the loaded list or is inactive is refused: all
                // pending changes are rolled back and the exception carries the message id to the
                // user.
                if (selectedEmpList == null || !selectedEmpList.IsActive)
                {
                    this.domainService.RejectChanges();
                    throw new WorkBook.Server.Services.WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(CannotEditTheNotActiveInformationMessageId), CannotEditTheNotActiveInformationMessageId);
                }
            }
        }

        /// <summary>
        /// Handle after edit row
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void OnSupplierDataRowEditEnded(object sender, DataGridRowEditEndedEventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Handle when complete to load data job supplier
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void OnGetJobDetailVendorsByJobIdCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Resetting to null first forces the grid to rebind even when the same collection
                // instance is assigned.
                this.dtgSupplierData.ItemsSource = null;
                this.dtgSupplierData.ItemsSource = this.domainService.JobDetailVendors;

                // A status above 10 locks the grid; a null status compares false here, so a detail
                // without a status stays editable.
                if (this.CurrentJobDetail.Stat > 10 && this.CurrentJobDetail.Stat != null)
                {
                    LockEdit(false);
                }
                else
                {
                    LockEdit(true);
                }
            }
        }

        /// <summary>
        /// Handle when complete load data supplier list
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event </param>
        private void OnGetSuppliersCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                empList = this.domainService.ResourceListSimples.ToList();
            }
        }

        /// <summary>
        /// Submit pending changes
        /// </summary>
        private void UpdateData()
        {
            // Nothing is submitted while a load or submit is running or when there are no changes;
            // such edits wait until the next call.
            if (this.domainService.HasChanges && !IsBusy)
            {
                this.domainService.SubmitChanges().Completed += SubmitChangesCompleted;
            }
        }

        /// <summary>
        /// Handle after submit change completed
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void SubmitChangesCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Focus the grid
                this.dtgSupplierData.Focus();
            }
        }

        /// <summary>
        /// Show/Hidden Waiting control.
        /// </summary>
        /// <param name="sender">sender is a DomainService object which has changed</param>
        /// <param name="e">PropertyChangedEventArgs instant has Value proeprty is new state</param>
        private void OnDomainServicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }

        /// <summary>
        /// Add new row event
        /// </summary>
        /// <param name="sender">The object who fired the event</param>
        /// <param name="e"> Event argument</param>
        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            // Just process when the datgrid is not only read
            if (!this.dtgSupplierData.IsReadOnly)
            {
                this.dtgSupplierData.AddNewRow();
            }
        }

        /// <summary>
        /// Delete event
        /// </summary> 
        /// <param name="sender">The object of event</param>
        /// <param name="e">The routed event arguments</param>
        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            // Just process when the datgrid is not only read
            if (!this.dtgSupplierData.IsReadOnly)
            {
                this.dtgSupplierData.RemoveSelectedRows();
            }
        }

        /// <summary>
        /// Same rule as UpdateData, but after the submit completes the focus goes to the selected
        /// row (the newly added one) instead of the grid as a whole.
        /// </summary>
        private void UpdateDataAndFocusRow()
        {
            if (this.domainService.HasChanges && !IsBusy)
            {
                this.domainService.SubmitChanges().Completed += (ss, ee) =>
                {
                    this.dtgSupplierData.FocusOnNewRow(0, this.dtgSupplierData.SelectedItem, true);
                };
            }
        }
        #endregion

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            // Selecting all text on load lets typing replace the cell's value instead of appending
            // to it.
            txt.SelectAll();
        }

        /// <summary>
        /// Handle when the control currency loaded
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void OnCurrencyTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            TextBlock txtCurrencyName = sender as TextBlock;
            if (txtCurrencyName != null)
            {
                Binding bind = new Binding("Currency.CurrencyName");
                bind.Mode = BindingMode.TwoWay;
                txtCurrencyName.SetBinding(TextBlock.TextProperty, bind);
            }
        }

        /// <summary>
        /// Handle when copntrol Currency DropDownLoaded
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void OnCurrencyComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var cbo = sender as WBAutoCompleteComboBox;
            if (cbo != null)
            {
                // Unblocked currencies come first (false sorts before true), then by name.
                cbo.ItemsSource = this.domainService.Currencies.OrderBy(c => c.IsBlocked).ThenBy(c => c.CurrencyName);
                cbo.SelectedValuePath = "CurrencyID";

                Binding currencyBinding = new Binding("CurrencyId");
                // One-way binding: the row's CurrencyId is written only in the drop-down closed
                // handler, after the blocked check.
                currencyBinding.Mode = BindingMode.OneWay;
                // A null CurrencyId shows as empty instead of leaving a stale selection.
                currencyBinding.TargetNullValue = string.Empty;
                cbo.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, currencyBinding);

                var jobDetailVendor = this.dtgSupplierData.SelectedItem as JobDetailVendor;

                if (jobDetailVendor != null)
                {
                    var selectedItem = this.domainService.Currencies.Where(c => c.CurrencyID == jobDetailVendor.CurrencyId).FirstOrDefault();

                    if (selectedItem != null)
                    {
                        cbo.SelectedItem = selectedItem;

                    }
                }
            }
        }

        /// <summary>
        /// Handle when control template currency loaded
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void OnCurrencyComboBoxTemplateLoaded(object sender, RoutedEventArgs e)
        {
            TextBlock txtCurrency = sender as TextBlock;
            var currency = txtCurrency.DataContext as Currency;

            if (currency != null)
            {
                // The blocked marker in the item template is shown only for blocked currencies.
                txtCurrency.Visibility = currency.IsBlocked ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Handle when currency combobox closed
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Event argument</param>
        private void WBAutoCompleteComboBox_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            var cbo = sender as WBAutoCompleteComboBox;
            var selectedItem = this.dtgSupplierData.SelectedItem as JobDetailVendor;

            // Only a real change of currency on the selected row is handled; closing the drop-down
            // on the same currency does nothing.
            if (cbo != null && cbo.SelectedItem != null && selectedItem != null && selectedItem.CurrencyId != ((Currency)cbo.SelectedItem).CurrencyID)
            {
                Currency newSelected = (Currency)cbo.SelectedItem;

                // Picking a blocked currency shows a message and leaves the row's CurrencyId
                // unchanged.
                if (newSelected.IsBlocked)
                {
                    string Message = EnumMessageBasicSettingHelper.GetMessage(CannotUpdateBlockCurrencyMessageId);

                    WorkBookMessageInputBox msgInputb = new WorkBookMessageInputBox("Workbook",
                        Message, MessageBoxButtons.OK, MessageBoxType.Information);

                    msgInputb.Show();
                    return;
                }
                selectedItem.CurrencyId = newSelected.CurrencyID;
            }
        }
    }
}
