/*
 * Manages price lists on one page: a main grid of price lists, a details grid of customer access
 * for the selected list, a setup tab and a grid of customer default price lists. Three
 * PriceListDomainContext instances back these. Two come from the page resources and one is created
 * in code for the customer defaults. Their PropertyChanged events drive IsBusy, and most handlers
 * return early while it is true. Edits are committed and then submitted, and the completion
 * callbacks reload a data source or reject the pending changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.CustomWindows; (namespace held by no part)
using WorkBook.Server.Services.Setup.PriceList;

using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.WBDataGridColumns;
using System.Windows.Controls.Primitives;
using System.Windows.Controls.DataVisualization.Charting;
// using WorkBook.Client.Controls.DataGrid; (namespace held by no part)
using System.ComponentModel;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    [Infrastructure.View.UriMapper.UriMappingAttribute(@"Setup/PriceList/Price")]
    public partial class PriceListNew : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Context taken from the page resources; it submits price-list grid edits and runs
        /// blockPricelistSP.
        /// </summary>
        private PriceListDomainContext domainContext;
        /// <summary>
        /// Context used for the customer-access invoke operations and for submitting edits in the
        /// details grid.
        /// </summary>
        private PriceListDomainContext domainContext2;
        /// <summary>
        /// Toggled by HideBlockedCB_Checked, and written back to the checkbox when that handler
        /// finds the context both loading and submitting.
        /// </summary>
        private bool lastUsedFilter;
        private String _caption;
        /// <summary>
        /// The setter raises "Caption" through NotifyPropertyChanged so bindings pick up the new
        /// text.
        /// </summary>
        public String Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
                NotifyPropertyChanged("Caption");
            }
        }
        //Leave this here for RIA bug fix
        private PriceListDomainContext domainContext3 = new PriceListDomainContext();

        /// <summary>
        /// The resource lookups must follow InitializeComponent, because the resources exist only
        /// after the XAML is loaded. A missing resource, or one of another type, makes the cast
        /// yield null, and the subscriptions below would then throw.
        /// </summary>
        public PriceListNew()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = this.Resources["domainContext"] as PriceListDomainContext;
            domainContext2 = this.Resources["domainContext2"] as PriceListDomainContext;
            // All three contexts share one handler, so IsBusy reflects activity in any of them.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            domainContext2.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            domainContext3.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            // The customer grid and its auto-complete column are bound to domainContext3
            // collections first. The two Refresh calls then fill those collections.
            customerDefaultPriceListWBGrid.ItemsSource = domainContext3.Customers;
            ((WBAutoCompleteColumn)customerDefaultPriceListWBGrid["priceListWBA"]).ItemsSource = domainContext3.PricelistForCustomers;
            domainContext3.Refresh(domainContext3.GetCustomerDefaultPriceListQuery());
            domainContext3.Refresh(domainContext3.GetPriceListForCustomerDefaultQuery());
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of any context. For example, domainContext2
            // submitting alone is enough to set IsBusy to true.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || domainContext2.IsLoading || domainContext2.IsSubmitting || domainContext3.IsLoading || domainContext3.IsSubmitting;
        }

        /// <summary>
        /// Runs a server operation for the selected price list's id, then reloads the
        /// customer-access source when the operation completes so the details grid shows the
        /// result. With no selection, nothing happens.
        /// </summary>
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
                return;

            Pricelist pricelist = WBGrid.SelectedItem as Pricelist;
            if (pricelist != null)
            {
                InvokeOperation i = domainContext2.SelectAllUsingThisPriceListId(pricelist.PriceListId);
                i.Completed += (s2, e2) =>
                {
                    PriceListCustomerAccessDataSource.Load();
                };
            }

        }

        /// <summary>
        /// Same pattern as selectAll_Click, using the deselect-all operation.
        /// </summary>
        private void deselectAll_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
                return;
            Pricelist pricelist = WBGrid.SelectedItem as Pricelist;
            if (pricelist != null)
            {
                InvokeOperation i = domainContext2.DeselectAllUsingThisPriceListId(pricelist.PriceListId);
                i.Completed += (s2, e2) =>
                {
                    PriceListCustomerAccessDataSource.Load();
                };
            }
        }
        /// <summary>
        /// Same pattern, using the operation that deselects customers without active jobs.
        /// </summary>
        private void deselectAllWithoutActiveJobs_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
                return;
            Pricelist pricelist = WBGrid.SelectedItem as Pricelist;
            if (pricelist != null)
            {
                InvokeOperation i = domainContext2.DeselectAllWithoutActiveJobsUsingThisPriceListId(pricelist.PriceListId);
                i.Completed += (s2, e2) =>
                {
                    PriceListCustomerAccessDataSource.Load();
                };
            }
        }

        private void customerDefaultPriceListWBGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
                return;
            // Committing first pushes the edited cell into the entity, so SubmitChanges sends it
            // with the other pending changes of domainContext3.
            customerDefaultPriceListWBGrid.CommitEdit();
            domainContext3.SubmitChanges();
        }

        /// <summary>
        /// Acts only on CancelChanges; any other argument is ignored. Grid edits are cancelled
        /// before pending changes are rejected, and all sources are reloaded afterwards so the
        /// grids show server data again.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.CancelChanges)
            {
                WBDetailsGrid.CancelEdit();
                WBGrid.CancelEdit();
                PriceListSetupTab.WBSetupGrid.CancelEdit();
                PriceListCustomerAccessDataSource.RejectChanges();
                PricelistDataSource.RejectChanges();
                PriceListSetupTab.PricelistSetupDataSource.RejectChanges();

                PriceListSetupTab.PricelistSetupDataSource.Load();
                PriceListCustomerAccessDataSource.Load();
                PricelistDataSource.Load();
                domainContext3.Refresh(domainContext3.GetPriceListForCustomerDefaultQuery());
            }
        }

        /// <summary>
        /// Same calculation as domainContext_PropertyChanged, but covers only the first two
        /// contexts.
        /// </summary>
        private void PriceListDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || domainContext2.IsLoading || domainContext2.IsSubmitting;
        }
        private void WBDetailsGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
                return;
            // Submits only when the access source holds changes. After the submit, the customer
            // default query is refreshed so that grid reflects the new access.
            if (PriceListCustomerAccessDataSource.HasChanges)
            {
                WBDetailsGrid.CommitEdit();
                domainContext2.SubmitChanges().Completed += (s2, e2) =>
                {
                    domainContext3.Refresh(domainContext3.GetCustomerDefaultPriceListQuery());
                };
            }
        }

        /// <summary>
        /// Shared LoadingData handler. A load requested while the source is already loading is
        /// cancelled so loads do not overlap. Otherwise RefreshCurrent lets server values replace
        /// those of entities already held in the context.
        /// </summary>
        private void DomainDataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
            if (((DomainDataSource)sender).IsLoadingData)
                e.Cancel = true;
            else
                e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        /// <summary>
        /// On error, the access changes are rejected and the error is rethrown. When the message
        /// contains "###", only the text from that marker on is used. For example, "Failed ###In
        /// use" becomes "###In use". A null message throws nothing.
        /// </summary>
        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (e.HasError)
            {
                PriceListCustomerAccessDataSource.RejectChanges();
                if (e.Error.Message != null)
                {
                    int start = e.Error.Message.IndexOf("###");
                    if (start < 0 || start > e.Error.Message.Length - 1)
                        throw new Exception(e.Error.Message);

                    throw new Exception(e.Error.Message.Substring(start));
                }
            }
        }

        //Dummy. Egentlig kódinn í MainGridCheckBox_Checked
        private void WBGrid_OnCommitEdit(Object Sender, DataGridCellEditEndedEventArgs e)
        {
        }

        /// <summary>
        /// If the source is loading or submitting, the edit is cancelled, which reverts the
        /// checkbox. Otherwise EndEdit is called on every loaded price list so open edits become
        /// pending changes, and these are submitted. A true result from CheckError is treated as an
        /// error and the changes are rejected.
        /// </summary>
        private void MainGridCheckBox_Checked(object sender, WBCheckBoxColumnEventArgs e)
        {
            if (IsBusy)
                return;
            if (PricelistDataSource.IsLoadingData || PricelistDataSource.IsSubmittingChanges)
            {
                WBGrid.CancelEdit();
                return;
            }
            if (PricelistDataSource.HasChanges)
            {
                foreach (Pricelist item in PricelistDataSource.Data)
                {
                    (item as System.ComponentModel.IEditableObject).EndEdit();
                }
                domainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        if (WorkBook.Client.Helper.RIAHelper.CheckError(s2 as OperationBase, false))
                        {
                            PricelistDataSource.RejectChanges();
                        }
                    };
            }
        }

        private void WBGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
                return;
            // On success the list is reloaded from the server; on error its pending changes are
            // rejected.
            if (domainContext.HasChanges)
            {
                WBGrid.CommitEdit();
                domainContext.SubmitChanges().Completed += (s, arg) =>
                    {
                        if (!WorkBook.Client.Helper.RIAHelper.CheckError(s as OperationBase, false))
                        {
                            PricelistDataSource.Load();
                        }
                        else
                        {
                            PricelistDataSource.RejectChanges();
                        }
                    };
            }
        }
        /// <summary>
        /// Opens the new-price-list dialog. On OK it reads the new id, reloads the list and, once
        /// the load finishes, selects the matching row and switches to the price list tab.
        /// </summary>
        private void NewButton_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
                return;

            AddNewPriceListChildWindow child = new AddNewPriceListChildWindow();
            child.Closed += (s, ea) =>
            {
                if (!child.DialogResult.Value)
                    return;
                int row = child.NewRow;

                PricelistDataSource.Load();
                // Declared as null first so the lambda can refer to itself and unsubscribe.
                EventHandler<System.Windows.Controls.LoadedDataEventArgs> h = null;
                h = (oh, eh) =>
                    {
                        foreach (Pricelist item in WBGrid.ItemsSource)
                        {
                            if (item.PriceListId == row)
                            {
                                WBGrid.SelectedItem = item;
                                PriceListTabControl.SelectedItem = PrceListTab;
                                break;
                            }
                        }
                        // Removing the handler keeps later reloads from reselecting this row.
                        PricelistDataSource.LoadedData -= h;
                    };
                PricelistDataSource.LoadedData += h;
            };
            child.Show();

        }
        /// <summary>
        /// Cancels open edits in the three grids before calling blockPricelistSP for the selected
        /// id. The list is reloaded when that call completes.
        /// </summary>
        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
                return;
            Pricelist pricelist = WBGrid.SelectedItem as Pricelist;
            if (pricelist != null)
            {

                WBDetailsGrid.CancelEdit();
                WBGrid.CancelEdit();
                PriceListSetupTab.WBSetupGrid.CancelEdit();
                InvokeOperation d = domainContext.blockPricelistSP(pricelist.PriceListId);
                d.Completed += (s2, e2) =>
                {
                    PricelistDataSource.Load();
                };
            }

        }
        /// <summary>
        /// Uses the same reload-and-select pattern as NewButton_Click, but the dialog receives the
        /// selected price list.
        /// </summary>
        private void DuplicateButton_Click(object sender, RoutedEventArgs e)
        {
            Pricelist pricelist = WBGrid.SelectedItem as Pricelist;
            if (WBGrid.SelectedItem == null || IsBusy)
                return;
            
            CopyPriceListDataDlg child = new CopyPriceListDataDlg(pricelist);
            child.Closed += (s, ea) =>
            {
                if (!child.DialogResult.Value)
                    return;

                int row = child.NewRow;

                PricelistDataSource.Load();
                EventHandler<System.Windows.Controls.LoadedDataEventArgs> h = null;
                h = (oh, eh) =>
                {
                    foreach (Pricelist item in WBGrid.ItemsSource)
                    {
                        if (item.PriceListId == row)
                        {
                            WBGrid.SelectedItem = item;
                            PriceListTabControl.SelectedItem = PrceListTab;
                            break;
                        }
                    }
                    PricelistDataSource.LoadedData -= h;
                };
                PricelistDataSource.LoadedData += h;
            };
            child.Show();
        }

        /// <summary>
        /// Marks the selected list as blocked and submits. A list that is already blocked is left
        /// alone. The result is passed only to CheckError, with no reload or reject.
        /// </summary>
        private void PricelistOnHold_Click(object sender, RoutedEventArgs e)
        {
            Pricelist pricelist = WBGrid.SelectedItem as Pricelist;
            if (WBGrid.SelectedItem == null || IsBusy)
                return;
            if (pricelist.IsBlocked)
                return;
            pricelist.IsBlocked = true;
            WBGrid.CommitEdit();
            if (PricelistDataSource.HasChanges)
            {
                domainContext.SubmitChanges().Completed += (s, arg) =>
                    {
                        WorkBook.Client.Helper.RIAHelper.CheckError(s as OperationBase, false);
                    };
            }
        }

        /// <summary>
        /// Any tab change rejects pending access and price-list changes; this step is skipped while
        /// either grid field is still null. Choosing PrceListTab while a current item exists hands
        /// SelectedPricelist to the setup tab.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (IsBusy)
                return;
            if (e.AddedItems[0] is TabItem)
            {
                if (WBGrid != null && WBDetailsGrid != null)
                {
                    PriceListCustomerAccessDataSource.RejectChanges();
                    PricelistDataSource.RejectChanges();
                }
                if ((e.AddedItems[0] as TabItem).Name == "PrceListTab" && PricelistDataSource.DataView.CurrentItem != null)
                {

                    PriceListSetupTab.PriceList = SelectedPricelist;
                }
            }
        }

        private Pricelist _selectedPricelist;
        /// <summary>
        /// Set from the main grid selection, and read when the price list tab is opened.
        /// </summary>
        public Pricelist SelectedPricelist
        {
            get { return _selectedPricelist; }
            set { _selectedPricelist = value; NotifyPropertyChanged("SelectedPricelist"); }
        }

        private void WBGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.WBGrid.SelectedItem == null)
            {
                SelectedPricelist = null;
                return;
            }
            SelectedPricelist = this.WBGrid.SelectedItem as Pricelist;
            // For example, id 12, name "Retail" and currency "EUR" give "12 - Retail, EUR". With
            // no currency the text is "12 - Retail".
            CaptionTB.Text = SelectedPricelist.PriceListId + " - "
                + SelectedPricelist.PriceListName
                + (SelectedPricelist.Currency != null ? ", " + SelectedPricelist.Currency.CurrencyName : "");
        }

        private void HideBlockedCB_Click(object sender, RoutedEventArgs e)
        {

        }

        private void HideBlockedCB_Checked(object sender, RoutedEventArgs e)
        {
            // Writes lastUsedFilter back to the checkbox only when domainContext is both loading
            // and submitting; otherwise the stored flag is flipped.
            if (domainContext != null && (domainContext.IsLoading && domainContext.IsSubmitting))
            {
                ((CheckBox)sender).IsChecked = lastUsedFilter;
            }
            else
            {
                lastUsedFilter = !lastUsedFilter;
            }

        }

        private void btnContextMenu_Click(object sender, RoutedEventArgs e)
        {
            // The sender must be a Button, or the cast throws. The context menu attached to it is
            // opened.
            Button btn = (Button)sender;

            ContextMenuService.GetContextMenu(btn).IsOpen = true;
        }
    }

    /// <summary>
    /// Returns true only for a non-null Pricelist whose Job is null. Null, or a list with a Job,
    /// gives false, and any other value type makes the cast throw.
    /// </summary>
    public class HasJobToBoolConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || ((Pricelist)value).Job != null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// One-way only: converting back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
