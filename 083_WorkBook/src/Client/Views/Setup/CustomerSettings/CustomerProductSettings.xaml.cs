/*
 * Lets a user keep the product list of one customer in an editable grid backed by a RIA Services
 * domain context. Setting CustId reloads the list when the view is active. A load commits any open
 * grid edit and refreshes the CustomerProducts set the grid is bound to. Adding, removing and
 * editing rows, by button, hot key or cell edit, each submits to the server straight away, and
 * adding and removing then reload. IsBusy follows the context's loading and submitting state.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CustomerSettings;
// using WorkBook.SharedResources.Constants; (namespace held by no part)
using WorkBook.UI.Infrastructure.View.HotKeys;
using Infrastructure.View;
using SR = WorkBook.SharedResources;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class CustomerProductSettings : BaseUserControlView
    {
        private CustomerSettingsDomainContext domainContext;
        private int? custId;
        /// <summary>
        /// Row to select and focus after each load; starts as a blank entity and becomes the newly
        /// added product once its submit completes.
        /// </summary>
        private CustomerProduct focusRecord = new CustomerProduct();

        public CustomerProductSettings()
        {
            InitializeComponent();
            domainContext = new CustomerSettingsDomainContext();

            PressHotKeys += CustomerProductSettings_PressHotKeys;

            CustomProductGrid.AddingNewRow += CustomProductGrid_AddNewRow;
            CustomProductGrid.RemovingSelectedRows += CustomProductGrid_RemoveRow;

            // The grid is bound to the live entity set, so rows added to or refreshed in
            // CustomerProducts appear without rebinding.
            CustomProductGrid.ItemsSource = domainContext.CustomerProducts;

            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context, so IsBusy is true while either a
            // load or a submit is running.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        public int? CustId {
            get
            {
                return this.custId;
            }
            set
            {
                // Assigning the same ID again does nothing; changing it, say from 5 to 7, reloads
                // at once when active, otherwise only sets IsDirty.
                if ((this.custId != value)) {
                    this.custId = value;
                    NotifyPropertyChanged("CustId");
                    if (IsActive)
                    {
                        this.OnLoadData(true);
                    }
                    else
                    {
                        this.IsDirty = true;
                    }
                }
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            if (CustId.HasValue)
            {
                LoadFormData();
            }
        }  

        private void LoadFormData()
        {
            // Pushes an open cell edit into its entity before the set is refreshed.
            CustomProductGrid.CommitEdit(); 
            DomainContextExtensionLoadMergeRefresh.Refresh<CustomerProduct>(domainContext, domainContext.GetCustomerProductByCustomerIdQuery(CustId.Value)).Completed += GetCustomerProductByCustomerId_Completed;
        }

        private void GetCustomerProductByCustomerId_Completed(object sender, System.EventArgs e)
        {
            CustomProductGrid.SelectedItem = focusRecord;
            // Runs after every reload and moves selection and focus to focusRecord, which is the
            // last added product if one was added.
            CustomProductGrid.FocusOnNewRow(0, focusRecord, true);
        }

        private void CustomProductGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CustomProductGrid.CommitEdit();

            // Submits only when there is something to send and no load or submit is already
            // running; otherwise the change stays pending in the context.
            if (domainContext.HasChanges && !domainContext.IsSubmitting && !domainContext.IsLoading)
            {
                domainContext.SubmitChanges().Completed += OnUpdateProductSettingCompleted;
            }
        }

        private void OnUpdateProductSettingCompleted(object sender, System.EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            CustomProductGrid.AddNewRow();
        }
     
        private void BtnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            CustomProductGrid.RemoveSelectedRows();
        }

        private void CustomerProductSettings_PressHotKeys(UI.Infrastructure.View.HotKeys.HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.F4)
            {
                CustomProductGrid.AddNewRow();
            }
            else if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.DELETE)
            {
                CustomProductGrid.RemoveSelectedRows();
            }

            // Marks every hot key as handled, including keys other than F4 and DELETE.
            e.Handled = true;
        }

        private void CustomProductGrid_RemoveRow(System.Collections.IEnumerable entities)
        {
            if (entities == null)
                return;

            var entRemoves = entities.Cast<CustomerProduct>();

            if (entRemoves == null)
                return;

            // Collects the keys of the selected rows for one server call; two rows with IDs 3 and
            // 8 give [3, 8].
            var ids = new List<int>();
            foreach (var item in entRemoves)
            {
                ids.Add(item.CustomerProductId);
            }

            if (IsBusy)
            {
                return;
            }

            // The delete runs as a server operation first; once it completes, pending changes are
            // submitted and the grid is then reloaded.
            domainContext.CustomerLineDeleteMultiple(ids).Completed += (s2, e2) =>
            {
                domainContext.SubmitChanges().Completed += (s3, e3) => { this.OnLoadData(true); };
            };
        }

        private void CustomProductGrid_AddNewRow()
        {
            CustomProductGrid.CommitEdit();

            if (IsBusy)
                return;

            if (!CustId.HasValue)
                return;

            // The new entity gets the customer's ID and a placeholder name from the string
            // resources, is added to the set and submitted; after the submit it becomes
            // focusRecord, so the reload focuses it.
            CustomerProduct newProduct = new CustomerProduct();
            // Requires a customer to be selected; the check above skips the add otherwise.
            newProduct.CustomerId = CustId.Value;
            newProduct.ProductName = SR.Language.Strings.IDS_NEWENTRY;
            domainContext.CustomerProducts.Add(newProduct);

            if (domainContext.HasChanges)
            {
                if (IsBusy)
                    return;

                domainContext.SubmitChanges().Completed
                    += (s2, e2) =>
                    {
                        focusRecord = newProduct;
                        OnLoadData(true);
                    };
            }
        }

        private void UpdateDataAndForcusRow()
        {
            if (domainContext.HasChanges && !domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges();
            }
        }
    }
}
