/*
 * Lets the user move customers of the current company between an ordinary customer list and a
 * permanent customer list. OnLoadData empties both entity sets and batch-loads them for companyId.
 * When the batch finishes, each grid's sortable source is rebound and the first permanent customer
 * is selected. Adding (double-click or Add button) copies a Cust into a new PermanentCust, removes
 * the Cust and submits. Removing first asks for confirmation and, once confirmed, does the reverse
 * move in OnConfirmMsgBoxClosed. Loading and submitting on the domain context keep IsBusy up to
 * date.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers;
using MessageBoxButtons = WorkBook.Client.Controls.MessageBoxButtons;

#endregion Using Directives

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanySettings/PermanentCustomers")]
    public partial class PermanentCustomers
    {
        #region ViewModel

        /// <summary>
        /// Replaced by a new BatchLoader on every OnLoadData call.
        /// </summary>
        private BatchLoader loader;
        private readonly PermanentCustomersDomainContext domainContext = new PermanentCustomersDomainContext();
        /// <summary>
        /// Read once when the view is built, so every query and new PermanentCust of this instance
        /// uses this company.
        /// </summary>
        private readonly int companyId = MainPage.Instance.CurrentCompany.CompID;
        /// <summary>
        /// Set to the Cust re-created by a confirmed removal, so that customer can be selected in
        /// the customer grid.
        /// </summary>
        private Cust lastSelectedItem = new Cust();

        #endregion ViewModel

        public PermanentCustomers()
        {
            InitializeComponent();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            // Both grids start sorted by customer name, ascending.
            CustomerDataGrid.SortDescriptions.Add(new SortDescription("CustName", System.ComponentModel.ListSortDirection.Ascending));
            PermanentCustDataGrid.SortDescriptions.Add(new SortDescription("CustName", System.ComponentModel.ListSortDirection.Ascending));

            // The helper raises DoubleClick for the grid; a double-click moves the selected row to
            // the other list.
            var mouseClickManager = new MouseClickManagerHelper(CustomerDataGrid);
            mouseClickManager.DoubleClick += OnCustomerDataGridDoubleClicked;

            var mouseClickManager1 = new MouseClickManagerHelper(PermanentCustDataGrid);
            mouseClickManager1.DoubleClick += OnPermanentCustDataGridDoubleClicked;
        }

        protected override void OnLoadData(bool isReload)
        {
            loader = new BatchLoader(domainContext);
            // Emptying both sets first means the grids show only what these two queries return,
            // also on a reload.
            domainContext.Custs.Clear();
            domainContext.PermanentCusts.Clear();
            loader.Add(domainContext.GetListCustomersQuery(companyId));
            loader.Add(domainContext.GetPermanentCustomersQuery(companyId));
            // OnBatchLoaderDone runs once both queries have completed.
            loader.Execute(OnBatchLoaderDone);
        }

        #region Events

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Bindings are set only after loading, on the property names of the domain context's
            // entity sets.
            ReBindingSortableItemsSource("Custs", CustomerDataGrid);
            ReBindingSortableItemsSource("PermanentCusts", PermanentCustDataGrid);
            // FirstOrDefault gives null when there are no permanent customers, which leaves that
            // grid with no selection.
            PermanentCustDataGrid.SelectedItem = domainContext.PermanentCusts.FirstOrDefault();
        }

        private void OnCustomerDataGridDoubleClicked(object sender, MouseButtonEventArgs e)
        {
            var cus = CustomerDataGrid.SelectedItem as Cust;
            if (cus != null)
                AddCustomer(cus);
        }

        private void OnPermanentCustDataGridDoubleClicked(object sender, MouseButtonEventArgs e)
        {
            // RemoveCustomer takes no argument; the dialog's Closed handler reads the grid
            // selection again when it runs.
            var cus = PermanentCustDataGrid.SelectedItem as PermanentCust;
            if (cus != null)
                RemoveCustomer();
        }

        private void OnConfirmMsgBoxClosed(object sender, EventArgs e)
        {
            var msgBox = sender as WorkBookMessageInputBox;
            // Only Cancel and No stop the removal, so any other result (for example Yes) goes
            // ahead.
            if (msgBox.MessageBoxResult != MessageBoxResult.Cancel && msgBox.MessageBoxResult != MessageBoxResult.No)
            {
                var perCust = PermanentCustDataGrid.SelectedItem as PermanentCust;
                if (perCust != null)
                {
                    // The customer returns to the ordinary list marked active, with name, id and
                    // type copied from the permanent record.
                    var c = new Cust { CustName = perCust.CustName, CustId = perCust.CustId, IsActive = true, CustTypeId = perCust.CustTypeId }; 
                    domainContext.Custs.Add(c);
                    lastSelectedItem = c;
                    domainContext.PermanentCusts.Remove(perCust);
                    // The Custs add and PermanentCusts remove go out together in this one submit.
                    RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                    PermanentCustDataGrid.SelectedItem = null;
                    CustomerDataGrid.SelectedItem = lastSelectedItem;
                }
            }
        }

        private void OnAddButtonClick(object sender, RoutedEventArgs e)
        {
            if (CustomerDataGrid.SelectedItems.Count > 0)
            {
                var cust = CustomerDataGrid.SelectedItem as Cust;
                if (cust != null)
                {
                    AddCustomer(cust);
                }
            }
            else
            {
                // When the list is empty, the button does nothing and shows no message.
                if (domainContext.Custs.Count > 0)
                {
                    WorkBookMessageInputBox.Show("Please choose at least a customer");
                }
            }
        }

        private void OnRemoveButtonClick(object sender, RoutedEventArgs e)
        {
            if (PermanentCustDataGrid.SelectedItems.Count > 0)
            {
                var perCust = PermanentCustDataGrid.SelectedItem as PermanentCust;
                if (perCust != null)
                {
                    RemoveCustomer();
                }
            }
            else
            {
                if (domainContext.PermanentCusts.Count > 0)
                {
                    WorkBookMessageInputBox.Show("Please choose at least a customer");
                }
            }
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while either a load or a submit is running on the domain context.
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        private void AddCustomer(Cust cust)
        {
            if (cust != null)
            {
                // CompId comes from the company captured at construction.
                var perCust = new PermanentCust { CustName = cust.CustName, CustId = cust.CustId, CompId = companyId, CustTypeId = cust.CustTypeId };
                domainContext.PermanentCusts.Add(perCust);
                // The PermanentCust is added before the Cust is removed, and both are sent in a
                // single submit.
                domainContext.Custs.Remove(cust);
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                // The selection moves to the new row in the permanent grid.
                CustomerDataGrid.SelectedItem = null;
                PermanentCustDataGrid.SelectedItem = perCust;
            }
        }

        private void RemoveCustomer()
        {
            // Yes/No/Cancel question whose text is looked up from EnumMessageBasicSettingHelper by
            // key.
            var msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(63511), MessageBoxButtons.YesNoCancel, Client.Controls.MessageBoxType.Question);
            msgBox.Closed += OnConfirmMsgBoxClosed;
            msgBox.Show();
        }

        private void ReBindingSortableItemsSource(string bindingName, CustomDataGrid grid)
        {
            // TwoWay binding to the named entity set, with validation errors and exceptions
            // reported on the grid.
            var binding = new Binding(bindingName)
            {
                Mode = BindingMode.TwoWay,
                Source = domainContext,
                NotifyOnValidationError = true,
                ValidatesOnExceptions = true
            };
            grid.SetBinding(CustomDataGrid.SortableItemsSourceProperty, binding);
        }
        #endregion Events
    }
}
