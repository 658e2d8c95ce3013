/*
 * Drives the price-list setup screen, where a user picks a price list and edits its rows in
 * WBSetupGrid, which is fed by PricelistSetupDataSource and saved through the
 * PriceListDomainContext taken from the view's resources. When a cell edit ends, bad or cancelled
 * edits are rolled back. Valid edits first go to the server to check their source priority, and
 * they are submitted only when the check comes back false. Buttons open dialogs to add or copy
 * rows, and each dialog reloads the data source when it closes. A check box shows the
 * test-calculator sidebar, bound to the current list and currency. ActivityActiveConverter turns a
 * row into an enabled flag for binding.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
// using WorkBook.Client.Entities.SetupEntities.PriceList; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.View.Setup; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.PriceList;
// using WorkBook.Server.Services.Setup.Project; (namespace held by no part)
using WorkBook.UI;
// using WorkBook.UI.Infrastructure.Helpers; (namespace held by no part)
// using WorkBook.UI.Infrastructure.ViewModel; (namespace held by no part)
namespace WorkBook.Client.Views.Setup.PriceLists
{
    [global::Infrastructure.View.UriMapper.UriMapping("JobBook/Status/PriceList")]
    public partial class PriceListSetup : global::Infrastructure.View.BaseUserControlView
    {
        private PriceListDomainContext domainContext;
        /// <summary>
        /// Set to the edited column only while a failed commit is being rolled back within
        /// WBSetupGrid_CellEditEnded, and cleared again before that method goes on.
        /// </summary>
        private DataGridColumn errorColumn;
        private WorkBook.Server.Services.Setup.PriceList.Pricelist priceList;
        private PriceListSetupTestSideBar sidebar;
        public WorkBook.Server.Services.Setup.PriceList.Pricelist PriceList
        {
            get
            {
                return priceList;
            }
            set
            {
                // An assignment made while the data source cannot load is dropped with no change
                // notification, so bindings keep the price list they had before.
                if (!this.PricelistSetupDataSource.CanLoad)
                {
                    return;
                }

                this.priceList = value;
                this.NotifyPropertyChanged("PriceList");
            }
        }
        private int? dataLevel;
        public int? DataLevel
        {
            get
            {
                return dataLevel;
            }
            set
            {
                dataLevel = value;
                this.NotifyPropertyChanged("DataLevel");
            }
        }
        /// <summary>
        /// Starts at 1 and becomes 2 in the constructor when the HourSaleIC column stays visible.
        /// </summary>
        private int offset = 1;
        public PriceListSetup()
        {
            this.NewLoadDataMethod = true;
            this.InitializeComponent();
            // The cast uses 'as', so the field is null if the resource is missing or of another
            // type.
            this.domainContext = this.Resources["domainContext"] as PriceListDomainContext;
            string result = EnumMessageBasicSettingHelper.GetBasicSetting(266);
            // When basic setting 266 reads "0", the HourSaleIC column is collapsed and offset
            // stays 1; any other value keeps the column and makes offset 2.
            if (result == "0")
            {
                this.WBSetupGrid["HourSaleIC"].Visibility = Visibility.Collapsed;
            }
            else
            {
                offset++;
            }
            // The sidebar is created once here with LayoutRoot as its host, and
            // showCheckCalculatorCB_Click reuses it every time.
            sidebar = (PriceListSetupTestSideBar)WorkBook.UI.Controls.Sidebars.SidebarFactory.CreateSidebar(new WorkBook.UI.Controls.Sidebars.SidebarType() { Class = typeof(PriceListSetupTestSideBar) }, LayoutRoot);
        }
        private void PriceListDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // IsBusy stays true while the context is loading or submitting, and the cell-edit
            // handler checks it before it starts a priority check.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }
        protected override void OnLoadData(global::WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
        }
        private void DomainDataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
        }
        private void FilterRadioButton_Click(object sender, RoutedEventArgs e)
        {
            int tag = 0;
            if (e.OriginalSource is RadioButton)
            {
                // The button's Tag holds the level: a Tag of "3" sets DataLevel to 3, while "0" or
                // a Tag that will not parse leaves tag at 0 and sets DataLevel to null.
                Int32.TryParse(((RadioButton)e.OriginalSource).Tag.ToString(), out tag);

                if (tag == 0)
                {
                    this.DataLevel = null;
                    return;
                }
                this.DataLevel = tag;
            }
        }

        private void WBSetupGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Nothing to check or save when the data source has no pending changes, or when a
            // submit is already running.
            if (!this.PricelistSetupDataSource.HasChanges || this.PricelistSetupDataSource.IsSubmittingChanges)
            {
                return;
            }

            object selectedItem = this.WBSetupGrid.SelectedItem;
            int? prio = null;

            // The cast assumes grid items are GetPricelistDataSetupListResult; with no selection
            // prio stays null, and the server priority check below is skipped.
            var selectedRow = selectedItem != null ? (GetPricelistDataSetupListResult)selectedItem : null;
            if (selectedRow != null)
            {
                prio = selectedRow.SourcePriority;
            }

            // Cancel edit på dataflush
            bool hasDataFlushError = ((GetPricelistDataSetupListResult)(((DataGridRow)e.Row).DataContext)).HasValidationErrors;

            errorColumn = null;
            // A committed row that has validation errors is rolled back, and focus goes back to
            // the grid on a later dispatcher pass, after the grid has finished its own edit
            // handling.
            if (hasDataFlushError && e.EditAction == DataGridEditAction.Commit)
            {
                errorColumn = e.Column;
                if (errorColumn != null)
                {
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        GetCellFocus(((DataGridRow)e.Row).DataContext);
                    }));
                }
                this.PricelistSetupDataSource.RejectChanges();
            }
            // A cancelled edit also discards every pending change in the data source, not just
            // this cell.
            if (e.EditAction == DataGridEditAction.Cancel)
            {
                this.PricelistSetupDataSource.RejectChanges();
            }
            errorColumn = null;

            // Asks the server whether the row's priority is already used by another entry with the
            // same price list, data level and source type, and passes 0 for any of those that is
            // null.
            if (domainContext.HasChanges && this.IsBusy == false & prio.HasValue)
            {
                System.ServiceModel.DomainServices.Client.InvokeOperation<bool> returnExeptions =
                                  domainContext.checkIfPriorityExistsOnAnotherExeption(selectedRow.PricelistId.GetValueOrDefault(), selectedRow.DataLevel.GetValueOrDefault(),
                               prio.GetValueOrDefault(), selectedRow.SourceType.GetValueOrDefault());

                EventHandler onComp = (s2, e2) =>
                {
                    bool testvalue = (s2 as InvokeOperation<bool>).Value;

                    // True means the priority is already taken: every change in the context is
                    // rejected and a WorkBookMessageException carries the configured message.
                    // False commits the grid edit and submits, and rejects the changes again if
                    // the submit reports an error.
                    if (testvalue)
                    {
                        domainContext.RejectChanges();
                        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64574));
                    }
                    else
                    {
                        WBSetupGrid.CommitEdit();
                        domainContext.SubmitChangesWhenReady(s3 =>
                        {
                            if (s3 != null && s3.HasError)
                            {
                                domainContext.RejectChanges();
                            }
                        });
                    }
                };

                returnExeptions.Completed += onComp;
            }

        }
        /// <summary>
        /// The data argument is not read: the method focuses this view and then the grid.
        /// </summary>
        private void GetCellFocus(object data)
        {
            Focus();
            WBSetupGrid.Focus();

        }
        private void NewDetailsButton_Click(object sender, RoutedEventArgs e)
        {
            // A row can be added only when a price list with a currency is selected and the
            // context is idle, because the dialog needs the list id and the currency name.
            if (PriceList == null)
            {
                return;
            }

            if (PriceList.Currency == null)
            {
                return;
            }

            if (this.domainContext.IsLoading || this.domainContext.IsSubmitting)
            {
                return;
            }

            var f = new AddPriceListDataDlg(PriceList.PriceListId, PriceList.Currency.CurrencyName);
            f.Closed += new EventHandler((s, ea) =>
            {
                AddPriceListDataDlg dlg = (AddPriceListDataDlg)s;
                // Only a true dialog result reloads the rows, so a cancelled add leaves the grid
                // as it was.
                if (!dlg.DialogResult.Value)
                {
                    return;
                }

                this.PricelistSetupDataSource.Load();
            });

            f.Show();
        }
        private void WBButtonCheckBoxColumn_Checked(object sender, EventArgs e)
        {
        }
        private void DuplicateButton_Click(object sender, RoutedEventArgs e)
        {
            if (PriceList == null)
            {
                return;
            }

            var dlg = new CopyPriceListSetupDlg(PriceList.PriceListId);
            // The rows are reloaded after the copy dialog closes, whatever its result.
            dlg.Closed += new EventHandler((s, e2) =>
             {
                 this.PricelistSetupDataSource.Load();
             });
            dlg.Show();
        }
        private void showCheckCalculatorCB_Click(object sender, RoutedEventArgs e)
        {
            if (PriceList == null)
            {
                return;
            }

            // The sidebar's calculator gets the current list and currency before it is placed in
            // the container at row 0, column 2.
            sidebar.priceListSetupTestSideBarInside.SelectedPriceListId = PriceList.PriceListId;
            sidebar.priceListSetupTestSideBarInside.SelectedCurrencyId = PriceList.CurrencyId;

            if (showCheckCalculatorCB.IsChecked.GetValueOrDefault())
            {
                WorkBook.UI.Controls.Sidebars.SidebarContainer.PlaceSidebar(sidebar, 0, 2);
            }
            else
            {
                WorkBook.UI.Controls.Sidebars.SidebarContainer.PlaceSidebar(sidebar, 0, 2); ;
            }

            // Keeps the check box in step with the sidebar when the sidebar is opened or closed by
            // other means.
            sidebar.OnClose += new EventHandler((s2, e2) => { showCheckCalculatorCB.IsChecked = sidebar.IsOpened; });
            sidebar.OnOpen += new EventHandler((s2, e2) => { showCheckCalculatorCB.IsChecked = sidebar.IsOpened; });
        }
    }
    public class ActivityActiveConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Returns false only for a source-type 1 row whose FromDate is exactly the fixed date
        /// built below; every other row, and a null value, gives true.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                GetPricelistDataSetupListResult selectedRow = (GetPricelistDataSetupListResult)value;
                // FromDate.Value is read only when a source type 1 row has a FromDate.
                if (selectedRow.SourceType == 1 && selectedRow.FromDate.HasValue)
                {
                    if (DateTime.Compare(selectedRow.FromDate.Value, new DateTime(1900, 1, 1)) == 0)
                    {
                        return false;
                    }
                }
                return true;
            }

            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a one-way conversion is supported; binding a value back raises
            // NotImplementedException.
            throw new NotImplementedException();
        }
    }
}
