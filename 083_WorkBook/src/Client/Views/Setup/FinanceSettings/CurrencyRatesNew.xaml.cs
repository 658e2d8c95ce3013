/*
 * Currency rate setup page: a list of rate tables, a grid of the latest rate per currency for the
 * chosen table, and a history grid of the selected currency's rates, all bound to collections of
 * one shared domain context. Setting CurrencyTableId reloads the grids through OnLoadData;
 * selecting a currency restarts a short timer whose tick loads that currency's history. History
 * rows are checked when a cell edit ends, dates before today need a Yes/No confirmation, and
 * accepted changes go through SubmitChangesAndReloadCurrency, which refreshes the grids on success
 * and rolls back on failure. Adding goes through a child window and deleting through a
 * confirmation box, both ending in the same submit. IsBusy follows the context's loading and
 * submitting state, and while it is set, new loads and submits are dropped.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/CurrencyRates")]
    public partial class CurrencyRatesNew : BasePageView
    {
        /// <summary>
        /// The grids use this context's entity collections directly as item sources, so every
        /// Clear, Add, Remove and load here shows up in the grids at once.
        /// </summary>
        CurrencyDefinitionsDomainContext domainContext;
        /// <summary>
        /// Null means no table is chosen; every load then empties both rate grids.
        /// </summary>
        int? currencyTableId;
        /// <summary>
        /// Row selected in the latest-rate grid; its CurrencyID keys the history query and new
        /// rates, and null empties the history grid.
        /// </summary>
        LatestCurrencyRateTable currentCurrency;
        /// <summary>
        /// Delays the history load after a selection change.
        /// </summary>
        DispatcherTimer currencyTimer;

        /// <summary>
        /// True while the past-date confirmation from a cell edit is open; it stops a second box
        /// from opening and makes the timer skip its history load until the box closes.
        /// </summary>
        private bool historicalDataChangeWarningRaised = false;

        public int? CurrencyTableId
        {
            get { return currencyTableId; }
            // Every assignment, even of the same value, raises the notification and runs a Refresh
            // load of both rate grids.
            set
            {
                currencyTableId = value;
                NotifyPropertyChanged("CurrencyTableId");
				OnLoadData(LoadDataOperationArgs.Refresh);
            }
        }

        public CurrencyRatesNew()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = new CurrencyDefinitionsDomainContext();
            // Keeps IsBusy in step with the context, which the load and submit guards depend on.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            currencyTimer = new DispatcherTimer();
            // A 100 ms interval: three selection changes within 100 ms, such as quick arrow-key
            // moves, restart the timer each time and end in one history load, for the last row.
            currencyTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            currencyTimer.Tick += new EventHandler(currencyTimer_Tick);

            // The paged view sorts the table list by Name for display without reordering the
            // context's own RateTables collection.
            RateTableACB.ItemsSource = new PagedCollectionView(domainContext.RateTables) { SortDescriptions = { new System.ComponentModel.SortDescription("Name", System.ComponentModel.ListSortDirection.Ascending) } };
            CurrencyRateDataGrid.ItemsSource = domainContext.LatestCurrencyRateTables;
            CurrencyRateDataGrid.SortDescriptions = new System.ComponentModel.SortDescriptionCollection { new System.ComponentModel.SortDescription("CurrencyID", System.ComponentModel.ListSortDirection.Ascending) };
            CurrencyRateSubGrid.ItemsSource = domainContext.CurrencyRates;
            CurrencyRateSubGrid.SortDescriptions = new System.ComponentModel.SortDescriptionCollection { new System.ComponentModel.SortDescription("StartDate", System.ComponentModel.ListSortDirection.Descending) };     
        }

        void currencyTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so each restart of the timer yields a single tick.
            currencyTimer.Stop();

            // While the past-date box is open, the history grid is left as it is until the user
            // answers.
            if (historicalDataChangeWarningRaised)
                return;

            if (currentCurrency != null)
            {
                domainContext.Refresh(domainContext.GetCurrencyRatesByCurrencyTableAndCurrencyIDQuery(CurrencyTableId.Value, currentCurrency.CurrencyID));               
            }
            else
            {
                domainContext.CurrencyRates.Clear();
            }
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit is in flight.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // A request made while busy is dropped, not queued, so callers such as the
            // CurrencyTableId setter may have no effect during a load or submit.
            if (IsBusy) return; //  Don't do anything if we are busy

            if (
                e == LoadDataOperationArgs.NewContext ||    //  Need a new context
                e == LoadDataOperationArgs.Reload           //  Completely reload everything
                )
            {
                // Emptied first so the list holds only tables from this load.
                domainContext.RateTables.Clear();
                var query = domainContext.Load<RateTable>(domainContext.GetRateTablesQuery());
                query.Completed += (s2, e2) =>
                {
                    // Takes the first table in the context's collection, which is not necessarily
                    // the first one by name in the sorted list.
                    RateTable tbl = domainContext.RateTables.FirstOrDefault();
                    // Selecting the first table is posted to the dispatcher rather than done
                    // inside the handler; the setter then runs the Refresh branch below. With no
                    // tables at all, both rate grids are emptied.
                    if (tbl != null)
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            CurrencyTableId = tbl.CurrencyTableID;
                        }));
                    else
                    {
                        domainContext.LatestCurrencyRateTables.Clear();
                        domainContext.CurrencyRates.Clear();
                    }
                };
            }
            else    //  Don't need a new context...
            {
                //  If we're just refreshing the (currency) data grid
                if (CurrencyTableId != null)
                {
                    // Both refreshes for the chosen table are registered on one BatchLoaderV2 over
                    // the same context.
                    BatchLoaderV2 loader = new BatchLoaderV2(domainContext);
                    loader.Add(domainContext.Refresh(domainContext.GetLatestCurrencyRateTablesQuery(CurrencyTableId.Value)));
                    // The history is only loaded for a selected currency; without one it is
                    // emptied so no rows from an earlier currency remain.
                    if (currentCurrency != null)
                        loader.Add(domainContext.Refresh(domainContext.GetCurrencyRatesByCurrencyTableAndCurrencyIDQuery(CurrencyTableId.Value, currentCurrency.CurrencyID)));
                    else
                    {
                        domainContext.CurrencyRates.Clear();
                    }
                }
                else
                {
                    // No table chosen, so neither grid has anything to show.
                    domainContext.LatestCurrencyRateTables.Clear();
                    domainContext.CurrencyRates.Clear();
                }
            }
        }

        private void SubmitChangesAndReloadCurrency()
        {
            // When busy, the submit is skipped silently and the edits stay pending in the context.
            if (IsBusy) return;

            // Without pending changes nothing is submitted and no reload happens.
            if (domainContext.HasChanges)
            {
                var submitOp = domainContext.SubmitChanges();
                submitOp.Completed += (s, e) =>
                {
                    SubmitOperation op = s as SubmitOperation;
                    // On failure every pending change in the context is rolled back, so the grids
                    // fall back to the last saved values; on success both grids are reloaded.
                    if (op == null || op.HasError)
                    {
                        domainContext.RejectChanges();
                    }
                    else
                    {
                        OnLoadData(LoadDataOperationArgs.Refresh);
                    }
  
                };
            }
        }

        private void CurrencyRateDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With several rows added at once only the first is used; a row that is not a
            // LatestCurrencyRateTable gives null.
            if (e.AddedItems.Count > 0)
                currentCurrency = e.AddedItems[0] as LatestCurrencyRateTable;
            else
                currentCurrency = null;

            // Stop then Start restarts the full interval, so the history loads only after the
            // selection has been still for 100 ms.
            currencyTimer.Stop();
            currencyTimer.Start();
        }

        private void CurrencyRateSubGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            CurrencyRate item = e.Row.DataContext as CurrencyRate;
            // Null when the row carries no original values, in which case nothing is checked or
            // submitted.
            CurrencyRate originalItem = item.GetOriginal() as CurrencyRate;
            if (originalItem != null)
            {
                string message = string.Empty;
                // Checks run in a fixed order and the first failure wins: missing rate, missing
                // start date, duplicate start date, zero rate, negative rate, then a start date
                // moved to or from the date parsed from "1-1-1900".
                int countStartDateCurrency = 0;
                if (item.Rate == null)
                {
                    message = Strings.IDS_VIEWS_SETUP_FINANCESETTINGS_CURRENCYRATES_DATAGRIDTEMPLATECOLUMN_RATE;//"Doviz kuru";
                }
                else if (item.StartDate == null)
                {
                    message = Strings.IDS_VALIDFROM;//"Geçerlilik tarihi";
                }
                else
                {
                    // The count includes the edited row itself, so only a value above one means a
                    // clash: with rows on the 1st and 5th, moving the 5th to the 1st gives 2 and
                    // is refused.
                    countStartDateCurrency = domainContext.CurrencyRates.Where(c => c.StartDate.Value.Date == item.StartDate.Value.Date).Count();
                }

                if (!string.IsNullOrEmpty(message))
                {
                    // The name of the missing field is passed into the message text.
                    message = EnumMessageBasicSettingHelper.GetMessage(61965, new string[] { message });
                }
                else
                    if (countStartDateCurrency > 1)
                    {
                        message = EnumMessageBasicSettingHelper.GetMessage(63536);
                    }
                    else
                        if (Math.Abs(item.Rate ?? 0) < (decimal)0.000000000001)
                        {
                            message = EnumMessageBasicSettingHelper.GetMessage(62067);
                        }
                        else
                            if (item.Rate < 0 && item.Rate != null)
                            {
                                message = EnumMessageBasicSettingHelper.GetMessage(64495);
                            }
                            else if ((item.StartDate != originalItem.StartDate) && ((item.StartDate != null && item.StartDate.Value.Date == DateTime.Parse("1-1-1900")) || (originalItem.StartDate != null && originalItem.StartDate.Value.Date == DateTime.Parse("1-1-1900"))))
                            {
                                message = EnumMessageBasicSettingHelper.GetMessage(63567);
                            }
                if (!string.IsNullOrEmpty(message))
                {
                    // RejectChanges rolls back every pending change in the context, not only this
                    // row, and the error is then shown.
                    domainContext.RejectChanges();
                    WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, message, MessageBoxButtons.OK, MessageBoxType.Error);
                    msgBox.Show();
                }
                else
                {
                    // Either the old or the new date before today counts as a past-dated edit:
                    // with today the 10th, moving a rate from the 12th to the 8th asks first.
                    if ((originalItem.StartDate != null && originalItem.StartDate.Value.Date < DateTime.Now.Date) || (item.StartDate != null && item.StartDate.Value.Date < DateTime.Now.Date))
                    {
                        // Only one box at a time; a further edit while it is open just returns,
                        // its change stays pending and is submitted or rolled back together with
                        // the first answer.
                        if (historicalDataChangeWarningRaised == false)
                        {
                            historicalDataChangeWarningRaised = true;
                            message = EnumMessageBasicSettingHelper.GetMessage(63520);

                            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, message, MessageBoxButtons.YesNo, MessageBoxType.Question);
                            msgBox.Closed += (s2, e2) =>
                            {
                                // Cleared before acting so the following reload and later timer
                                // ticks run again.
                                historicalDataChangeWarningRaised = false;

                                if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                                {
                                    SubmitChangesAndReloadCurrency();
                                }
                                else
                                {
                                    // No rolls back all pending changes and reloads the grids to
                                    // show saved values.
                                    domainContext.RejectChanges();
                                    OnLoadData(LoadDataOperationArgs.Refresh);
                                }
                            };

                            msgBox.Show();
                        }

                        // Submitting is left to the answer in the box.
                        return;
                    }

                    // The edit is committed to the row before submitting.
                    CurrencyRateSubGrid.CommitEdit();
                    SubmitChangesAndReloadCurrency();
                }
            }
        }

        private void CurrencyRateDataGrid_AddingNewRow()
        {
            AddNewRate();
        }

        /// <summary>
        /// Acts on the history grid's selected row rather than on the passed entities.
        /// </summary>
        private void CurrencyRateDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            RemoveCurrentRate();
        }

        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            RemoveCurrentRate();
        }

        private void OnAddButtonClick(object sender, RoutedEventArgs e)
        {
            AddNewRate();
        }

        private void AddNewRate()
		{
            // A new rate takes the selected currency's CurrencyID, so nothing opens without a
            // selection.
            if (currentCurrency != null)
			{
                AddCurrencyRateChildWindow addCurrencyRateWindow = new AddCurrencyRateChildWindow(domainContext);
                // The child window reports the entered date and rate through this event.
                addCurrencyRateWindow.AddCurrencyRate += OnChildWindowAddCurrencyRate;
                addCurrencyRateWindow.Show();
            }
			else
			{
                WorkBookMessageInputBox.Show(Strings.IDS_SETCURRENCYCONTROL_NOCURRENCYSELECTED, Strings.IDS_VIEWS_SETUP_FINANCESETTINGS_ADDCURRENCYRATECHILDWINDOW_WBCHILDWINDOW_ADDNEWCURRENCYRATE, MessageBoxButtons.OK);
            }
		}

        private void OnChildWindowAddCurrencyRate(DateTime validFrom, decimal rate)
        {
            string message;
            // A start date before today asks first; answering No adds nothing.
            if (validFrom.Date < DateTime.Now.Date )
            {
                message = EnumMessageBasicSettingHelper.GetMessage(63520);

                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, message, MessageBoxButtons.YesNo, MessageBoxType.Question);
                msgBox.Closed += (s, e) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        DoAddNewRate(validFrom, rate);
                    }
                };
                msgBox.Show();
            }
            else
                DoAddNewRate(validFrom, rate);
        }

        private void DoAddNewRate(DateTime validFrom, decimal rate)
        {
            // The new rate belongs to the chosen table and currency and is submitted at once; if
            // the page is busy it stays pending in the context.
            domainContext.CurrencyRates.Add(new CurrencyRate
            {
                CurrencyTableId = CurrencyTableId.Value,
                CurrencyID = currentCurrency.CurrencyID,
                Rate = rate,
                StartDate = validFrom
            });
            SubmitChangesAndReloadCurrency();
        }

        private void RemoveCurrentRate()
        {
            // Deletion targets the history grid's selected rate, not the latest-rate grid.
            CurrencyRate item = CurrencyRateSubGrid.SelectedItem as CurrencyRate;
            if (item == null)
            {
                WorkBookMessageInputBox.Show(Strings.IDS_PLEASESELECTAROWTODELETE, Strings.IDS_DELETEAROW, MessageBoxButtons.OK);
            }
            else
            {

                string message = string.Empty;
                string caption = string.Empty;

                // A rate dated on the date parsed from "1-1-1900" can't be deleted; a message is
                // shown and nothing changes.
                if (item.StartDate != null && item.StartDate.Value.Date == DateTime.Parse("1-1-1900"))
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63567));
                    return;
                }
                else if (item.StartDate != null && item.StartDate.Value.Date < DateTime.Now.Date)
                {
                    caption = Strings.IDS_WORKBOOK;
                    message = EnumMessageBasicSettingHelper.GetMessage(63520);
                }
                else
                {
                    caption = Strings.IDS_DELETEAROW;
                    message = Strings.IDS_LISTVALUES_DOYOUDELETETHECURRENTROW;
                }

                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(caption, message, MessageBoxButtons.YesNo, MessageBoxType.Question);
                msgBox.Closed += (s, e) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        // Removed only after Yes; if the submit then fails, the rollback restores
                        // the row.
                        domainContext.CurrencyRates.Remove(item);
                        SubmitChangesAndReloadCurrency();
                    }

                };

                msgBox.Show();                   
            }   

	      }
    }
}
