/*
 * Shows the current company's vendor invoice headers and filters them on the client by status,
 * voucher type, invoice date range and creditor. On first load, OnLoadData sends three queries
 * through one BatchLoader into a shared domain context. The combo boxes are already bound to that
 * context's collections, so they fill as the data arrives. When the batch completes, the filter
 * controls get default selections. Each filter control's event calls FilterByConditions, which
 * rebuilds the grid from the headers already in memory without querying the server again.
 * Selecting a header loads its postings into a second grid.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.UI.Controls.CustomControls;
using Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class CreditorInvoiceAdmin : BasePageView
    {
        /// <summary>
        /// One context holds the creditors, employees, headers and postings. Every query and the
        /// busy indicator go through it.
        /// </summary>
        private CreditorInvoiceManagementDomainContext invoiceContext;
        private int companyId;

        public CreditorInvoiceAdmin()
        {
            InitializeComponent();
            invoiceContext = new CreditorInvoiceManagementDomainContext();
            invoiceContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnInvoiceContextPropertyChanged);

            //Control Initialize
            this.StatusListBox.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(206);
            this.VoucherTypeListBox.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(23);

            // Read once when the page is built. Each query uses it, so a company change after
            // construction is not picked up here.
            companyId = MainPage.Instance.CurrentCompany.CompID;
            this.CreditorComboBox.ItemsSource = invoiceContext.CreditorArpAccounts;

            this.ApproverComboBox.ItemsSource = invoiceContext.EmployeeBasicLists;

        }

        /// <summary>
        /// Only the first load queries. A reload leaves the data already in the context unchanged.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (!isReload)
            {
                BatchLoader load = new BatchLoader(invoiceContext);
                load.Add(invoiceContext.GetCreditorArpAccountsQuery(companyId));
                load.Add(invoiceContext.GetEmployeeBasicListsQuery());
                load.Add(invoiceContext.GetVendorInvoiceHeaderDatasQuery(companyId));
                load.Execute(null).Completed += new BatchLoader.BatchLoaderEventHandler(OnCreditorInvoiceAdminLoadCompleted);
            }
        }

        private void OnInvoiceContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Keeps the page busy while any load or submit on the context is running, including
            // the postings loads started on selection.
            this.IsBusy = invoiceContext.IsLoading || invoiceContext.IsSubmitting;
        }

        private void OnCreditorInvoiceAdminLoadCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            var operationBase = sender as OperationBase;
            // Defaults are applied unless the sender is an OperationBase for which
            // RIAHelper.CheckError returns true.
            if (!(operationBase != null && RIAHelper.CheckError(operationBase, false)))
            {
                // Value 0 is the "no filter" entry for the other controls, as
                // GetMultipleSelectedConditions and FilterByConditions treat it. Changing a combo
                // box selection raises its SelectionChanged handler, which filters. The list boxes
                // filter only on mouse-up, so setting them from code does not filter.
                this.StatusListBox.SelectedValue = 20;
                this.VoucherTypeListBox.SelectedValue = 0;
                this.CreditorComboBox.SelectedValue = 0;
                this.ApproverComboBox.SelectedValue = 0;
            }
        }

        private void OnStatusListBoxMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.FilterByConditions();
        }

        private void OnVoucherTypeListBoxMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.FilterByConditions();
        }

        /// <summary>
        /// Each key-up reruns the filter, so typing a date refilters on every keystroke.
        /// </summary>
        private void OnFromDatePickerKeyUp(object sender, KeyEventArgs e)
        {
            this.FilterByConditions();
        }

        private void OnFromDatePickerCalendarClosed(object sender, RoutedEventArgs e)
        {
            this.FilterByConditions();
        }

        private void OnToDatePickerKeyUp(object sender, KeyEventArgs e)
        {
            this.FilterByConditions();
        }

        private void OnToDatePickerCalendarClosed(object sender, RoutedEventArgs e)
        {
            this.FilterByConditions();
        }

        private void OnCreditorComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Set DisplayItems of CreditorComboBox
            if (this.CreditorComboBox.SelectedIndex == 0)
            {
                this.CreditorComboBox.DisplayItems = new ObservableCollection<DisplayItem>();
                //DisplayItem 0
                this.CreditorComboBox.DisplayItems.Add(new DisplayItem());
                this.CreditorComboBox.DisplayItems[0].BindingMember = "ArpAccName";
            }
            else
            {
                this.CreditorComboBox.DisplayItems = new ObservableCollection<DisplayItem>();
                //DisplayItem 0
                this.CreditorComboBox.DisplayItems.Add(new DisplayItem());
                this.CreditorComboBox.DisplayItems[0].BindingMember = "ArpAccName";
                //DisplayItem 1
                this.CreditorComboBox.DisplayItems.Add(new DisplayItem());
                this.CreditorComboBox.DisplayItems[1].Text = " (";
                //DisplayItem 2
                this.CreditorComboBox.DisplayItems.Add(new DisplayItem());
                this.CreditorComboBox.DisplayItems[2].BindingMember = "ArpAccNo";
                //DisplayItem 3
                this.CreditorComboBox.DisplayItems.Add(new DisplayItem());
                this.CreditorComboBox.DisplayItems[3].Text = " )";
            }
            this.FilterByConditions();
        }

        private void OnApproverComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.FilterByConditions();
        }

        private void OnCreditorInvoiceDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            VendorInvoiceHeaderData data = (sender as DataGrid).SelectedItem as VendorInvoiceHeaderData;

            // Clearing first stops the postings of the previous invoice from staying visible when
            // nothing is selected or the radio button is off.
            this.invoiceContext.VendorInvoiceViewPostings.Clear();

            if (data != null)
            {
                // IsChecked is nullable, so null counts as unchecked.
                if (this.PostingRadioButton.IsChecked != null && (bool)this.PostingRadioButton.IsChecked)
                {
                    // Load runs asynchronously, and rows appear in the bound collection when the
                    // query returns.
                    this.invoiceContext.Load(this.invoiceContext.GetVendorInvoiceViewPostingsQuery(companyId, data.VouchNo));
                    PostingDataGrid.ItemsSource = this.invoiceContext.VendorInvoiceViewPostings;
                }
            }
        }

        private void FilterByConditions()
        {
            this.IsBusy = true;

            int[] status = GetMultipleSelectedConditions(this.StatusListBox);
            int[] type = GetMultipleSelectedConditions(this.VoucherTypeListBox);
            DateTime? fromDate = this.FromDatePicker.SelectedDate;

            // A picker can keep its SelectedDate after the user clears its text. Empty text is
            // treated as no bound.
            if (fromDate != null && string.IsNullOrEmpty(this.FromDatePicker.Text))
            {
                fromDate = null;
            }

            DateTime? toDate = this.ToDatePicker.SelectedDate;

            if (toDate != null && string.IsNullOrEmpty(this.ToDatePicker.Text))
            {
                toDate = null;
            }

            string creditor = null;
            // SelectedValue must be an int, and 0 means all creditors. Otherwise the filter
            // compares account numbers, not ids.
            if (this.CreditorComboBox.SelectedValue != null && (int)this.CreditorComboBox.SelectedValue != 0)
            {
                creditor = (this.CreditorComboBox.SelectedItem as CreditorArpAccount).ArpAccNo;
            }

            string approver = null;

            // A null condition lets every row through. Date bounds are inclusive, and once either
            // bound is set, headers with no InvDate drop out. For example, from 1 March to 31
            // March keeps an invoice dated 31 March and drops an undated one. The query is lazy,
            // so the grid enumerates it over the entities already loaded.
            this.CreditorInvoiceDataGrid.ItemsSource = this.invoiceContext.VendorInvoiceHeaderDatas.Where(c =>
                ((status == null) || (status != null && status.Contains(c.VouchStat)))

                && ((type == null) || (type != null && type.Contains(c.VouchType)))

                && ((fromDate == null) || (fromDate != null && c.InvDate != null
                && c.InvDate.Value >= fromDate.Value))

                && ((toDate == null) || (toDate != null && c.InvDate != null
                && c.InvDate.Value <= toDate.Value))

                && ((creditor == null) || (creditor != null && c.ArpAccNo == creditor))

                && ((approver == null) || (approver != null && c.ArpAccNo == approver)));

            this.IsBusy = false;
        }

        /// <summary>
        /// Returns null, meaning no filter, when nothing is selected or the single selected entry
        /// has EnumVal 0. Otherwise it returns every selected EnumVal. For example, picking entries
        /// with values 5 and 7 gives [5, 7]. An entry of 0 picked alongside others is kept as an
        /// ordinary value.
        /// </summary>
        private int[] GetMultipleSelectedConditions(ListBox control)
        {
            IList items = control.SelectedItems;
            int[] selectValues = null;

            if (items != null && items.Count > 0)
            {
                // The `as` cast assumes every item is an EnumDescr, as supplied by GetEnumDescr in
                // the constructor.
                if (items.Count == 1 && (items[0] as EnumDescr).EnumVal == 0)
                {
                    return null;
                }

                selectValues = new int[items.Count];
                int index = 0;

                foreach (object item in items)
                {
                    selectValues[index++] = (item as EnumDescr).EnumVal;
                }
            }

            return selectValues;
        }                               
    }
}
