/*
 * Runs the page for importing personal expense entries and for mapping employee credit cards to
 * employees and creditor accounts. Two domain data sources, importDS and mappedDS, feed the import
 * grids and the card mapping grid, while the resource domain context dc supplies lookup lists such
 * as merchant category codes, expense types, employee account views and creditor accounts. Any
 * pending change in a data source's context is pushed to Submit, which saves it, checks again for
 * remaining changes, and then reloads whatever the flags remapEmp, reloadArpAccounts or the
 * dataReload argument ask for. Buttons call server operations (transfer, delete, park, reject,
 * rescan, remap) and reload the data when they complete, and a paperclip button downloads or
 * uploads a receipt file through the storage provider helpers.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;

// using MimeFen.Silverlight.Messaging.Messages; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Import;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.Authentication;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Views.AdminWorkflow; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using static WorkBook.Client.Helper.Extensions;

// using Site = WorkBook.Server.Services.Authentication.Site; (a type held by no part; the alias is not used)

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    [UriMapping("FinanceAdministration/Maintenance/PersonalExpenseEntryImport")]
    public partial class PersonalExpenseEntryImport : BasePageView
    {
        /// <summary>
        /// Set when the employee cell of a mapping row has been edited with pending changes; Submit
        /// consumes it to cancel the grid edit and reload both data sources once saving is done.
        /// </summary>
        private bool remapEmp;

        /// <summary>
        /// Set before adding or deleting a credit card row; Submit clears it and reloads the
        /// creditor accounts after the save, so the creditor column's list matches the server.
        /// </summary>
        private bool reloadArpAccounts;

        /// <summary>
        /// Filtered view over the creditor accounts, used as the item source of the mapped creditor
        /// column; its filter depends on the selected mapping row, so it has to be refreshed when
        /// that cell starts editing.
        /// </summary>
        private PagedCollectionView pcvPersonalExpenseArpAccounts;

        /// <summary>
        /// Domain context taken from the page resources; it holds the lookup lists and runs the
        /// server operations behind the buttons.
        /// </summary>
        private PersonalExpenseEntryImportDomainContext dc;

        /// <summary>
        /// True until the first load completes, so only the first load selects and focuses the
        /// first import row.
        /// </summary>
        private bool ExpenseEntryImportGridSetFocusOnLoad = true;

        /// <summary>
        /// Progress window shared by both data sources: shown when either starts loading and closed
        /// only after both have finished.
        /// </summary>
        private OperationInProgressChildWindow loadwindow = new OperationInProgressChildWindow(null, null, null);

        public PersonalExpenseEntryImport()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            // Every property change on the import context, not only HasChanges, queues a Submit;
            // BeginInvoke defers it until the current notification has finished.
            importDS.DomainContext.PropertyChanged += (s2, e2) =>
            {
                Dispatcher.BeginInvoke(() => Submit(s2 as DomainContext));
            };

            // The mapping context submits only when its HasChanges property changes, e.g. when a
            // row is added, edited or removed.
            mappedDS.DomainContext.PropertyChanged += (s2, e2) =>
            {
                if (e2.PropertyName == "HasChanges")
                {
                    Dispatcher.BeginInvoke(() => Submit(s2 as DomainContext));
                }
            };

            // Set the item sources to all comps in the database
            ((WBAutoCompleteColumn)wBDataGrid["MappedCompColumn"]).ItemsSource = MainPage.Instance.Companies;
            // The filtered view wraps the creditor accounts of the same resource context that is
            // stored in dc a few lines below.
            pcvPersonalExpenseArpAccounts = new PagedCollectionView((Resources["PersonalExpenseEntryImportDomainContextDataSource"] as PersonalExpenseEntryImportDomainContext).PersonalExpenseArpAccounts);
            pcvPersonalExpenseArpAccounts.Filter = MappingFilter;
            ((WBAutoCompleteColumn)wBDataGrid["MappedCreditorColumn"]).ItemsSource = pcvPersonalExpenseArpAccounts;

            // load expense entry types and MCCs in order to put those into the grid
            dc = Resources["PersonalExpenseEntryImportDomainContextDataSource"] as PersonalExpenseEntryImportDomainContext;
            // Merchant category codes are loaded at once so the MCC column has items before the
            // first OnLoadData; OnLoadData loads them again.
            dc.Load<MerchantCategoryCodeView>(dc.GetMerchantCategoryCodeViewQuery());

            // set initial sorting of main import grid
            ExpenseEntryImportGrid.SortDescriptions = new System.ComponentModel.SortDescriptionCollection();
            // Descending import id puts the highest id at the top of the import grid.
            ExpenseEntryImportGrid.SortDescriptions.Add(new System.ComponentModel.SortDescription("ExpenseEntryImportId", System.ComponentModel.ListSortDirection.Descending));


            //link the property source of the detailgrid comboboxcolumns (expenstype and mcc) to the appropriate datasources in the domaincontext
            ((WBAutoCompleteColumn)ExpenseEntryImportDtlrid["ExpenseTypeACB"]).ItemsSource = dc.ExpenseEntryTypes;
            ((WBAutoCompleteColumn)ExpenseEntryImportDtlrid["MCCACB"]).ItemsSource = dc.MerchantCategoryCodeViews;

            // register itemssource changed event handling for both wbdatagrids to set the filtering event
            ExpenseEntryImportDtlrid.ItemsSourceChanged += ExpenseEntryImportDtlrid_ItemsSourceChanged;
            // Each load replaces the grids' PagedCollectionView, so the filters are attached again
            // from these handlers rather than once here.
            ExpenseEntryImportGrid.ItemsSourceChanged += ExpenseEntryImportGrid_ItemsSourceChanged;
        }

        /// <summary>
        /// registers the main import grid for filtering
        /// 
        /// should be set once after every LoadData() call on the grids ItemsSource.
        /// </summary>
        private void ExpenseEntryImportGrid_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            ((PagedCollectionView)this.ExpenseEntryImportGrid.ItemsSource).Filter = this.ImportGrid_Filter;
        }

        /// <summary>
        /// registers the detail import grid for filtering
        /// 
        /// should be set once after every LoadData() call on the grids ItemsSource.
        /// </summary>
        private void ExpenseEntryImportDtlrid_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            ((PagedCollectionView)this.ExpenseEntryImportDtlrid.ItemsSource).Filter = DtlImportGrid_Filter;
        }

        /// <summary>
        /// Handles the LoadedData of both data sources, so it runs once per source for each load.
        /// </summary>
        public void DataSource_Loaded(object sender, LoadedDataEventArgs e)
        {
            // Clears the busy flag set by OnLoadData, which also lets Submit start a save again.
            IsBusy = false;

            if (ExpenseEntryImportGridSetFocusOnLoad)
            {
                ExpenseEntryImportGrid.SelectedIndex = 0;
                ((Control)ExpenseEntryImportGrid).Focus();
                ExpenseEntryImportGridSetFocusOnLoad = false;
            }

            // With two sources loading, the first to finish leaves the progress window open; the
            // second one closes it.
            if (!importDS.IsLoadingData && !mappedDS.IsLoadingData)
            {
                loadwindow.Close();
            }
        }

        #region filtering

        /// <summary>
        /// Set by the detail grid's check box; when true, detail rows whose TransactionStatus is 0
        /// are hidden.
        /// </summary>
        private bool filternonHandledRecords = false;

        /// <summary>
        /// Set by the import grid's check box; when true, only imports with ImportStatus below 40
        /// are shown.
        /// </summary>
        private bool filternonOpenRecords = false;


        /// <summary>
        /// Filter for the detail grid view: a row passes the status check first and then the grid's
        /// own search filter.
        /// </summary>
        private bool DtlImportGrid_Filter(object item)
        {
            bool filter = false;

            // With the check box off, every row passes the status check.
            if (!filternonHandledRecords)
                filter = true;

            // A status other than 0, including null, passes; e.g. with the box checked, status 5
            // is kept and status 0 is hidden.
            if (((ExpenseEntryImportDtl)item).TransactionStatus != 0 || ((ExpenseEntryImportDtl)item).TransactionStatus == null)
                filter = true;

            // Rows that passed the status check still have to match the text search of the detail
            // grid.
            if (filter)
                filter = ExpenseEntryImportDtlrid.SearchFilter(item);

            return filter;
        }

        /// <summary>
        /// Filter for the import grid view; e.g. with the box checked, ImportStatus 30 is shown,
        /// while 40 and null are hidden, since a lifted comparison with null is false.
        /// </summary>
        private bool ImportGrid_Filter(object item)
        {
            if (!filternonOpenRecords)
                return true;

            if (((ExpenseEntryImport)item).ImportStatus < 40)
                return true;

            return false;
        }
        #endregion

        #region loading


        /// <summary>
        /// Starts both data source loads and reloads the lookup lists; the arguments decide whether
        /// the employee and creditor lists are also reloaded.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Stays true until DataSource_Loaded runs; while it is true Submit does not start a
            // new save.
            IsBusy = true;

            LoadDataSet(importDS);
            LoadDataSet(mappedDS);

            // data in grid combo box columns must be updated explicitly, 
            // otherwise combo box column can show rows before dc is completed
            dc.Load<MerchantCategoryCodeView>(dc.GetMerchantCategoryCodeViewQuery());
            dc.Load<ExpenseEntryType>(dc.GetExpenseEntryTypeQuery());

            // Only Current and All also reload the employee account views used by MappingFilter
            // and the creditor accounts behind the creditor column.
            if (e == LoadDataOperationArgs.Current || e == LoadDataOperationArgs.All)
            {
                // Get the lists of mapped employees and creditors
                dc.Load<EmpArpAccountView>(dc.GetEmpArpAccountViewQuery());
                dc.Load<PersonalExpenseArpAccount>(dc.GetMappedCreditorAccountsQuery());
            }
        }

        /// <summary>
        /// Loads one data source with a handler that runs once: it detaches itself, refreshes the
        /// unmapped card count and, when the sender is an operation without error, submits any
        /// changes still pending in that source's context.
        /// </summary>
        private void LoadDataSet(DomainDataSource datasource)
        {
            EventHandler<LoadedDataEventArgs> completedHandler = null;
            completedHandler = (s2, e2) =>
            {
                datasource.LoadedData -= completedHandler;
                // Counts the cards in dc whose IsMapped is false; e.g. three unmapped cards show
                // "3".
                NoneMappedTextBlock.Text = dc.EmpCreditCards.Where(x => !x.IsMapped).Count().ToString();
                // CheckError returning true means the operation failed, so nothing is submitted; a
                // sender that is not an OperationBase also stops here.
                if (!(s2 is OperationBase) || RIAHelper.CheckError(s2 as OperationBase, false)) { return; }
                Submit(datasource.DomainContext, false);
            };

            datasource.LoadedData += completedHandler;

            datasource.Load();
        }

        /// <summary>
        /// Saves pending changes of a context and calls itself again after each save until nothing
        /// is left, then runs the reload steps requested by remapEmp, dataReload and
        /// reloadArpAccounts; e.g. OnAdd_Click submits with dataReload true, and the second pass
        /// finds no changes and calls OnLoadData(Current).
        /// </summary>
        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            // If no changes exist, just load the data
            if (ctx.EntityContainer.GetChanges().FirstOrDefault(p => p.EntityState != EntityState.Unmodified) == null)
            {
                // The no-change branch is where the unmapped count is refreshed after a save has
                // finished.
                NoneMappedTextBlock.Text = dc.EmpCreditCards.Where(x => !x.IsMapped).Count().ToString();

                // If we've just done the employee remapping, we need to reload the grid
                if (remapEmp)
                {
                    // The remap branch returns after reloading both sources, so a pending
                    // dataReload or creditor reload is not run in this pass.
                    remapEmp = false;
                    dataReload = false;
                    // Cancels the open grid edit before the reload replaces the rows.
                    wBDataGrid.CancelEdit();
                    importDS.Load();
                    mappedDS.Load();
                    return;
                }

                // If we've just done something in the mapped grid, we should reload
                if (dataReload)
                {
                    // Reloads the data sources and the lookup lists after the mapping grid
                    // changed; a LoadedData handler attached by the caller runs when this reload
                    // finishes.
                    OnLoadData(LoadDataOperationArgs.Current);
                }

                // If there's been a change to an ARP account, we reload
                if (reloadArpAccounts)
                {
                    reloadArpAccounts = false;
                    // Reloads the creditor accounts after a card was added or removed, so the
                    // filtered creditor view sees the current list.
                    dc.Load<PersonalExpenseArpAccount>(dc.GetMappedCreditorAccountsQuery());
                }
                return;
            }

            // A save already in flight will call Submit again when it completes, so this call can
            // be dropped.
            if (IsBusy) { return; } // already running save operation

            IsBusy = true;

            // Ends any edit session still open on a changed entity, so the values being edited are
            // part of what is sent.
            foreach (var x in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                ((System.ComponentModel.IEditableObject)x).EndEdit();
            }

            // The save only starts when dc reports changes; the completed handler is what clears
            // IsBusy again.
            if (dc.HasChanges)
            {
                EventHandler completed = null;

                completed = (s2, e2) =>
                {

                    IsBusy = false;
                    // Display the error if the submit failed
                    if (RIAHelper.CheckError(s2 as OperationBase, false))
                    {
                        // roll back unsaved changes
                        ctx.RejectChanges();
                    }
                    // Check again for remaining changes
                    Dispatcher.BeginInvoke(() => Submit(ctx, dataReload));
                };

                ctx.SubmitChanges().Completed += completed;

            }



        }
        #endregion loading

        #region mainButtons

        /// <summary>
        /// Opens the import dialog for personal expense entries; the data are reloaded only if it
        /// closes with a positive result.
        /// </summary>
        private void OnCreateNewButtonClick(object sender, RoutedEventArgs e)
        {
            DataImportChildWindow childWindow = new DataImportChildWindow(DataImportType.ExpenseEntryImportPersonal, SplittableFactoryObjectType.None);
            childWindow.Closed += createnewForm_Closed;
            childWindow.Show();
        }

        private void createnewForm_Closed(object sender, EventArgs e)
        {
            DataImportChildWindow importHandlerJobCancel = sender as DataImportChildWindow;
            if (importHandlerJobCancel != null)
            {
                // A null DialogResult, e.g. when the window is closed without a choice, is treated
                // like cancel.
                if (importHandlerJobCancel.DialogResult != null)
                    if (importHandlerJobCancel.DialogResult.Value)
                    {
                        OnLoadData(LoadDataOperationArgs.Current);
                    }
            }
        }

        /// <summary>
        /// Opens the history form; nothing on this page is reloaded when it closes.
        /// </summary>
        private void OnHistoryButtonClick(object sender, RoutedEventArgs e)
        {
            HistoryDataForm dlg = new HistoryDataForm();
            dlg.Show();
        }

        /// <summary>
        /// Asks whether to transfer all detail rows or only the selected ones, then sends the
        /// chosen detail ids to the server for the import of the selected detail row.
        /// </summary>
        private void OnTranferButtonClick(object sender, RoutedEventArgs e)
        {
            if (ExpenseEntryImportDtlrid.SelectedItem == null)
            {
                WorkBookMessageInputBox warningBox = new WorkBookMessageInputBox("WorkBook", "Please select a record  for tranfer!", MessageBoxButtons.OK, MessageBoxType.Information);
                warningBox.Show();
            }
            else
            {
                // Custom buttons: Yes is labelled "All", OK is labelled "Selected", Cancel aborts,
                // and No is hidden.
                WorkBookMessageInputBox confirmBox = new WorkBookMessageInputBox("WorkBook", "Tranfer this record.", MessageBoxButtons.Custom, MessageBoxType.Question);
                (confirmBox.btnYes as Button).Visibility = Visibility.Visible;
                (confirmBox.CancelButton as Button).Visibility = Visibility.Visible;
                (confirmBox.OKButton as Button).Visibility = Visibility.Visible;
                (confirmBox.btnNo as Button).Visibility = Visibility.Collapsed;
                confirmBox.ButtonYesText = "All";
                confirmBox.OKButton.Content = "Selected";

                confirmBox.Show();
                confirmBox.Closed += (s2, e2) =>
                {
                    // cancel was pressed.
                    if (confirmBox.MessageBoxResult == MessageBoxResult.Cancel)
                        return;

                    // Stays empty if a result other than Yes or OK is returned, in which case an
                    // empty list is sent.
                    List<int> ExpenseEntryImportDtlIds = new List<int>();

                    // Disable the detail grid
                    ExpenseEntryImportDtlrid.IsEnabled = false;

                    // Do All
                    if (confirmBox.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        // "All" collects every item enumerated from the detail grid's current item
                        // source.
                        foreach (ExpenseEntryImportDtl x in ExpenseEntryImportDtlrid.ItemsSource)
                        {
                            ExpenseEntryImportDtlIds.Add(x.ExpenseEntryImportDtlId);
                        }
                    }

                    // per selected transactions
                    // each selected transaction wil validate and tranfer.
                    if (confirmBox.MessageBoxResult == MessageBoxResult.OK)
                    {
                        foreach (ExpenseEntryImportDtl x in ExpenseEntryImportDtlrid.SelectedItems)
                        {
                            ExpenseEntryImportDtlIds.Add(x.ExpenseEntryImportDtlId);
                        }
                    }

                    // The import id comes from the selected detail row, read when the dialog
                    // closes; completion re-enables the grid and reloads.
                    dc.ExpenseEntryImportDtlTransferData((ExpenseEntryImportDtlrid.SelectedItem as ExpenseEntryImportDtl).ExpenseEntryImportId, ExpenseEntryImportDtlIds).Completed += OnDeletePersonalExpenseEntryImportCompleted;
                };

            }

        }

        /// <summary>
        /// Deletes the selected import after confirmation, unless its ImportStatus is 40 or higher;
        /// a null status is allowed, since the comparison with null is false.
        /// </summary>
        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            ExpenseEntryImport selectedObject = ExpenseEntryImportGrid.SelectedItem as ExpenseEntryImport;

            if (selectedObject != null)
            {
                if (selectedObject.ImportStatus >= 40 && selectedObject.ImportStatus != null)
                {
                    WorkBookMessageInputBox showCannotBeDeletedMessage = new WorkBookMessageInputBox("WorkBook", "This record can't be deleted!", MessageBoxButtons.OK, MessageBoxType.Information);
                    showCannotBeDeletedMessage.Show();
                }
                else
                {
                    WorkBookMessageInputBox confirmBox = new WorkBookMessageInputBox("WorkBook", "Delete this record.", MessageBoxButtons.OKCancel, MessageBoxType.Question);
                    confirmBox.Show();
                    confirmBox.Closed += OnConfirmBoxClosed;
                }
            }
        }

        /// <summary>
        /// Runs when the delete confirmation closes; only OK deletes, and the import id is read
        /// from the grid selection at that moment.
        /// </summary>
        private void OnConfirmBoxClosed(object sender, EventArgs e)
        {
            if((sender as WorkBookMessageInputBox).MessageBoxResult == MessageBoxResult.OK)
            {
                // Uses the import data source's context; if it is not of the expected type,
                // nothing happens.
                PersonalExpenseEntryImportDomainContext dc = importDS.DomainContext as PersonalExpenseEntryImportDomainContext;
                if (dc == null) return;

                dc.DeleteExpenseEntryImportData((ExpenseEntryImportGrid.SelectedItem as ExpenseEntryImport).ExpenseEntryImportId).Completed += OnDeletePersonalExpenseEntryImportCompleted;
            }
        }

        /// <summary>
        /// Shared completion handler for transfer and delete: it enables the detail grid again and
        /// reloads the data when the operation had no error.
        /// </summary>
        private void OnDeletePersonalExpenseEntryImportCompleted(object sender, EventArgs e)
        {
            // enable the detail grid again
            ExpenseEntryImportDtlrid.IsEnabled = true;

            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                OnLoadData(LoadDataOperationArgs.Current);
            }
        }


        /// <summary>
        /// Parks or unparks the selected detail rows: the Park button asks for a note first, any
        /// other sender unparks with an empty note.
        /// </summary>
        private async void OnParkUnparkButtonClick(object sender, RoutedEventArgs e)
        {
            if (ExpenseEntryImportDtlrid.SelectedItems.Count > 0)
            {

                bool pBool = false;
                string notesResult = "";
                
                if (sender == ParkBtn)
                {
                    pBool = true;
                    var MessageBox = new WorkBookMessageInputBox("Park", false);
                    // The input box is awaited, so the ids below are collected only after the user
                    // has confirmed.
                    await MessageBox.ShowAsync();

                    // A false dialog result cancels parking without calling the server.
                    if (!MessageBox.DialogResult.Value)
                    {
                        return;
                    }

                    notesResult = MessageBox.Result;
                }
                
                var items = new List<int>();

                foreach (ExpenseEntryImportDtl item in ExpenseEntryImportDtlrid.SelectedItems)
                {
                    items.Add(item.ExpenseEntryImportDtlId);
                }

                // Sends all selected detail ids in one call; completion reloads only the import
                // data source.
                dc.ExpenseEntryChangeParking(items, pBool, notesResult).Completed += OnChangeParkingCompleted;
            }



        }

        void OnChangeParkingCompleted(object sender, EventArgs e)
        {
            LoadDataSet(importDS);
        }



        /// <summary>
        /// Rejects the selected detail row; rows with TransactionStatus 5 are rejected at once
        /// without a reason, others first ask for one.
        /// </summary>
        private void OnRejectButtonClick(object sender, RoutedEventArgs e)
        {
            if (ExpenseEntryImportDtlrid.SelectedItem == null && !(ExpenseEntryImportDtlrid.SelectedItem is ExpenseEntryImportDtl)) return;

            if (((ExpenseEntryImportDtl)ExpenseEntryImportDtlrid.SelectedItem).TransactionStatus == 5)
            {
                // Status 5: the reason is null and the last argument false; the import data source
                // is reloaded afterwards.
                dc.ExpenseEntryImportReject(((ExpenseEntryImportDtl)ExpenseEntryImportDtlrid.SelectedItem).ExpenseEntryImportDtlId, null, false).Completed += (s3, e3) =>
                {
                    LoadDataSet(importDS);
                };
            }
            else
            {
                WorkBookMessageInputBox dlg = new WorkBookMessageInputBox("Reject", "", true);

                dlg.Closed += (s2, e2) =>
                {
                    // Only a true dialog result sends the reject, with the entered text as reason
                    // and the last argument true; the row is read from the grid selection when the
                    // dialog closes.
                    if (dlg.DialogResult.Value)
                    {
                        dc.ExpenseEntryImportReject(((ExpenseEntryImportDtl)ExpenseEntryImportDtlrid.SelectedItem).ExpenseEntryImportDtlId, dlg.Result, true).Completed += (s3, e3) =>
                        {
                            LoadDataSet(importDS);
                        };
                    }
                };

                dlg.Show();
            }
        }

        /// <summary>
        /// Asks the server to rescan the selected detail row; nothing happens when no detail row is
        /// selected or its import id is null.
        /// </summary>
        private void OnRescanButtonClick(object sender, RoutedEventArgs e)
        {
            if (ExpenseEntryImportDtlrid.SelectedItem == null || !(ExpenseEntryImportDtlrid.SelectedItem is ExpenseEntryImportDtl) || ((ExpenseEntryImportDtl)ExpenseEntryImportDtlrid.SelectedItem).ExpenseEntryImportId == null)
            { return; }

            // Passes the parent import id and the detail id; the import data source is reloaded on
            // completion.
            dc.ExpenseEntryRescan(((ExpenseEntryImportDtl)ExpenseEntryImportDtlrid.SelectedItem).ExpenseEntryImportId.Value, ((ExpenseEntryImportDtl)ExpenseEntryImportDtlrid.SelectedItem).ExpenseEntryImportDtlId).Completed += (s2, e2) => { LoadDataSet(importDS); };
        }

        #endregion

        #region mappingButtons
        /// <summary>
        /// Asks the server to remap employees for the selected card; the result is only checked for
        /// errors, and no reload is started here.
        /// </summary>
        private void OnRefresh_Click(object sender, RoutedEventArgs e)
        {
            PersonalExpenseEntryImportDomainContext ctx = mappedDS.DomainContext as PersonalExpenseEntryImportDomainContext;
            if (ctx == null) return;

            EmpCreditCard selected = wBDataGrid.SelectedItem as EmpCreditCard;
            if (selected == null) return;

            ctx.ExpenseEntryImportReMapEmployees(selected.EmpCreditCardId).Completed += (s2, e2) =>
            {
                RIAHelper.CheckError(s2 as OperationBase, false);
            };
        }

        /// <summary>
        /// Filter for the creditor column's list: an account is shown only if one of the selected
        /// card employee's ARP accounts has its ArpAccId and it belongs to the card's company; e.g.
        /// employee 7 with account 12 at company 3 shows account 12 only under company 3.
        /// </summary>
        bool MappingFilter(object item)
        {
            // With no mapping row selected, the list is empty.
            if (wBDataGrid.SelectedItem == null) return false;

            EmpCreditCard selected = wBDataGrid.SelectedItem as EmpCreditCard;
            IEnumerable<EmpArpAccountView> a = dc.EmpArpAccountViews.Where(x => x.EmpId == selected.EmpId);

            foreach (EmpArpAccountView eaac in a)
            {
                if (((PersonalExpenseArpAccount)item).ArpAccId == eaac.ArpAccId
                   && ((PersonalExpenseArpAccount)item).CompId == selected.CompId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adds a card row, saves it, and once the following reload has finished, finds the saved
        /// row again and opens it for editing.
        /// </summary>
        private void OnAdd_Click(object sender, RoutedEventArgs e)
        {
            PersonalExpenseEntryImportDomainContext ctx = mappedDS.DomainContext as PersonalExpenseEntryImportDomainContext;

            if (ctx == null) { return; }

            EmpCreditCard ecc = new EmpCreditCard();
            // A new card starts with card number "0".
            ecc.CardNumber = "0";
            ctx.EmpCreditCards.Add(ecc);

            // We need to access the entity after it gets it proper id
            EventHandler<LoadedDataEventArgs> completedHandler = null;

            completedHandler = (s2, e2) =>
            {

                mappedDS.LoadedData -= completedHandler;
                // The id is read after the save, when the server has assigned it, and used to find
                // the reloaded entity in the data source.
                int id = ecc.EmpCreditCardId;
                ecc = mappedDS.Data.OfType<EmpCreditCard>().FirstOrDefault(p => p.EmpCreditCardId == id);
                // If the reloaded data does not contain the row, no edit mode is entered.
                if (ecc == null) { return; }
                EnterEditMode(wBDataGrid, ecc);
            };
            // Flag and handler are set before Submit, so that the save and the reload it triggers
            // find them.
            this.reloadArpAccounts = true;
            mappedDS.LoadedData += completedHandler;
            Submit(ctx, true);
        }

        /// <summary>
        /// Removes the selected card row after a Yes/No warning, then saves and reloads the mapping
        /// data and the creditor accounts.
        /// </summary>
        private void OnDel_Click(object sender, RoutedEventArgs e)
        {
            EmpCreditCard item = wBDataGrid.SelectedItem as EmpCreditCard;
            PersonalExpenseEntryImportDomainContext ctx = mappedDS.DomainContext as PersonalExpenseEntryImportDomainContext;
            if (item == null || ctx == null) return;
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);

            msg.Closed += (s2, e2) =>
            {
                // Any answer but Yes leaves the row in place.
                if (msg.MessageBoxResult != MessageBoxResult.Yes) { return; }
                this.reloadArpAccounts = true;
                ctx.EmpCreditCards.Remove(item);
                Submit(ctx, true);
            };

            msg.Show();
        }

        #endregion

        /// <summary>
        /// Handles LoadingData of both data sources: cached entities are refreshed with the loaded
        /// values, and the shared progress window is shown while either source is loading.
        /// </summary>
        private void DataSource_LoadingData(object sender, LoadingDataEventArgs e)
        {
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
            if (importDS.IsLoadingData || mappedDS.IsLoadingData)
            {
                loadwindow.Show();
            }
        }

        /// <summary>Enters edit mode of the grid, after selecting the item and/or column
        /// (only if they are not <c>null</c>)</summary>
        /// <param name="grid">the grid to be edited</param>
        /// <param name="item">item in the grid to be selected.</param>
        /// <param name="column">index of the column to BeginEdit</param>
        private void EnterEditMode(WBDataGrid grid, object item = null, int? column = null)
        {
            // Order matters: focus, scroll and select first, so BeginEdit acts on the chosen row.
            grid.Focus();
            // Scrolls using the first column, so the grid needs at least one column.
            if (item != null) { grid.ScrollIntoView(item, grid.Columns[0]); }
            if (item != null) { grid.SelectedItem = item; }
            if (column != null) { grid.CurrentColumn = grid.Columns[(column ?? 0)]; }
            grid.BeginEdit();
        }

        /// <summary>
        /// The creditor list is filtered by the selected row, so it is refreshed each time that
        /// cell starts editing.
        /// </summary>
        private void wBDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (e.Column == ((WBDataGrid)sender)["MappedCreditorColumn"])
            {
                pcvPersonalExpenseArpAccounts.Refresh();
            }
        }

        /// <summary>
        /// An employee change with pending changes flags a remap, so the next Submit pass cancels
        /// the edit and reloads both sources.
        /// </summary>
        private void dgNonMapped_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (e.Column == wBDataGrid["EmployeeColumn"] && dc.HasChanges)
            {
                this.remapEmp = true;
            }
        }

        /// <summary>
        /// Stores the check box state and refreshes the detail view, which runs
        /// DtlImportGrid_Filter again for every row.
        /// </summary>
        private void CheckBoxDtl_Checked(object sender, RoutedEventArgs e)
        {
            this.filternonHandledRecords = ((CheckBox)sender).IsChecked.Value;

            ((PagedCollectionView)this.ExpenseEntryImportDtlrid.ItemsSource).Refresh();
        }

        /// <summary>
        /// Stores the check box state and refreshes the import view, which runs ImportGrid_Filter
        /// again for every row.
        /// </summary>
        private void CheckBoxImport_Checked(object sender, RoutedEventArgs e)
        {
            this.filternonOpenRecords = ((CheckBox)sender).IsChecked.Value;

            ((PagedCollectionView)this.ExpenseEntryImportGrid.ItemsSource).Refresh();
            }
        #region File handling

        

        /// <summary>
        /// Uploads and/or Downloads upon click of the paperclip button
        /// A file that has already been uploaded is downloaded.
        /// When not uploaded yet, an upload childwindow is opened
        /// </summary>
        private void UploadDownloadFile_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the detail row of its grid line; other contexts
            // stop below.
            var button = (Button)sender;
            var selectedItem = button.DataContext as ExpenseEntryImportDtl;

            if (selectedItem == null) return;

            // The storage settings come from the current company, not from the company of the row.
            WorkBook.Server.Services.Authentication.Comp comp = MainPage.Instance.GetComp(MainPage.Instance.CurrentCompany.CompID);

            // A file is opened only when a storage provider, a receipt file name and an archive
            // path are all set; otherwise an upload is offered.
            if (comp.VoucherFileArchivePathStorageProviderId != null && !string.IsNullOrEmpty(selectedItem.ReceiptFile) && !string.IsNullOrEmpty(comp.VoucherFileArchivePath))
            {

                // Basic setting 789 chooses between a plain download ("0") and opening the file in
                // the Google viewer.
                if (EnumMessageBasicSettingHelper.GetBasicSetting(789).ToString() == "0")
                    StorageProviderHelper.DownloadFile(comp.VoucherFileArchivePathStorageProviderId.Value, StorageProviderHelper.PathCombine(comp.VoucherFileArchivePath, selectedItem.ReceiptFile));
                else
                    StorageProviderHelper.ViewFileWithGoogleViewer((int)comp.VoucherFileArchivePathStorageProviderId, StorageProviderHelper.PathCombine(comp.VoucherFileArchivePath, selectedItem.ReceiptFile));
            }
            else
            {
                UploadButton(selectedItem);
            }
        }

        /// <summary>
        /// Bring up an uploadchildwindow
        /// </summary>
        /// <param name="item"></param>
        private void UploadButton(ExpenseEntryImportDtl item)
        {
            // Uploads a receipt for a detail row; without provider and archive path on the current
            // company, an information message is shown instead.
            if (item == null) return;
            WorkBook.Server.Services.Authentication.Comp comp = MainPage.Instance.GetComp(MainPage.Instance.CurrentCompany.CompID);
            if (comp.VoucherFileArchivePathStorageProviderId != null && !string.IsNullOrEmpty(comp.VoucherFileArchivePath) && !string.IsNullOrEmpty(comp.VoucherFileArchivePath))
            {
                // The stored name is basic setting 915 and the detail id joined by an underscore;
                // e.g. a setting value S and id 123 give "S_123".
                string fileName = string.Format("{0}_{1}", EnumMessageBasicSettingHelper.GetBasicSetting(915), item.ExpenseEntryImportDtlId);

                IOHelper.OpenFile(null, file =>
                {
                    // Cancelling the file picker gives a null file and ends the upload.
                    if (file == null) return;

                    StorageProviderHelper.UploadVoucher(file, comp.VoucherFileArchivePathStorageProviderId.Value, comp.VoucherFileArchivePath, null, fileName, true,
                                                                                                           window =>
                                                                                                           {
                                                                                                               if (window != null)
                                                                                                               {
                                                                                                                   window.Closed += (ss, ee) =>
                                                                                                                   {
                                                                                                                       // Only a true result of the upload window stores the
                                                                                                                       // file name on the row.
                                                                                                                       if (window.DialogResult.GetValueOrDefault() && window.DialogResult != null)
                                                                                                                       {
                                                                                                                           // Setting ReceiptFile between BeginEdit and
                                                                                                                           // CommitEdit makes the change go through the detail
                                                                                                                           // grid's edit cycle.
                                                                                                                           ExpenseEntryImportDtlrid.BeginEdit();

                                                                                                                           item.ReceiptFile = window.FileName;

                                                                                                                           ExpenseEntryImportDtlrid.CommitEdit();
                                                                                                                       }
                                                                                                                   };
                                                                                                               }
                                                                                                           });
                });

                return;
            }
            WorkBook.Client.Controls.WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64350), "WorkBook", WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.Information, null);

            return;
        }


        #endregion







    }
}
