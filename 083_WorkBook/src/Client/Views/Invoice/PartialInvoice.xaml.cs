/*
 * Code-behind for a partial-invoice view that lists a job invoice's expenditure rows from one
 * shared JobInvoiceDomainContext and totals what is invoiced and settled. OnLoadData looks up the
 * job currency, clears the cached rows and sales tax codes, and batch-loads them again; when the
 * batch completes, CalculateSum refills SummationResult. Grid edits are submitted right away and
 * the totals recalculated, unless IsFinal is set. Each toolbar button runs a server operation with
 * IsBusy raised, then reloads through the EventArgs overload of PartialInvoice_Completed. The date
 * filter properties swap the grid's source for a filtered query over the same entity set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Linq;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.Messages; (namespace held by no part)
using WorkBook.SharedResources.Language;
using WorkBook.Server;
using WorkBook.Server.Services.JobBook;
using Environment = System.Environment;


namespace WorkBook.Client.Views.Invoice
{
    public partial class PartialInvoice : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// The grid, the tax code column, the currency lookup and every server call share this one
        /// context, so clearing its entity sets in OnLoadData empties the grid and the tax code
        /// list.
        /// </summary>
        private JobInvoiceDomainContext domainContext = new JobInvoiceDomainContext();
        private DateTime? _filterDateFrom = null, _filterDateTo = null;

        #region Public Properties

        public int? JobInvId { get; set; }

        public bool _isFinal;
        public bool IsFinal
        {
            get { return _isFinal; }
            set
            {
                _isFinal = value;
                NotifyPropertyChanged("IsFinal");
            }
        }

        public decimal? InvAmount { get; set; }

        private BottomPartialInv summationResult = new BottomPartialInv();
        public BottomPartialInv SummationResult { get { return summationResult; } set { summationResult = value; NotifyPropertyChanged("SummationResult"); } }

        /// <summary>
        /// Setting either bound filter date re-queries the grid before the change notification is
        /// raised.
        /// </summary>
        public DateTime? FilterDateFrom
        {
            get { return _filterDateFrom; }
            set
            {
                _filterDateFrom = value;
                UpdateGrid();
                NotifyPropertyChanged("FilterDateFrom");
            }
        }

        public DateTime? FilterDateTo
        {
            get { return _filterDateTo; }
            set
            {
                _filterDateTo = value;
                UpdateGrid();
                NotifyPropertyChanged("FilterDateTo");
            }
        }

        /// <summary>
        /// Replaces the grid source with a query over the cached rows, bounded on both ends by
        /// RefRegDate inclusively; a null bound becomes 1900-01-01 or 9900-01-01, so with no dates
        /// set every row passes. The query reads the entity set each time it is enumerated, so rows
        /// loaded later are also filtered.
        /// </summary>
        private void UpdateGrid()
        {
            var filtered = from x in domainContext.JobInvExpenditurRefDatas
                           where x.RefRegDate >= (FilterDateFrom ?? new DateTime(1900, 1, 1)) && x.RefRegDate <= (FilterDateTo ?? new DateTime(9900, 1, 1))
                           select x;
            PartialInvoiceGrid.ItemsSource = filtered;
        }

        private string currencyName;

        public string CurrencyName
        {
            get { return currencyName; }
            set
            {
                currencyName = value;
                NotifyPropertyChanged("CurrencyName");
            }
        }

        public int CompId { get; set; }

        #endregion

        /// <summary>
        /// The grid starts bound to the entity set itself, and the tax code column draws its
        /// choices from the context's SalesTaxCodes, which OnLoadData reloads.
        /// </summary>
        public PartialInvoice()
        {
            InitializeComponent();
            DataContext = this;

            PartialInvoiceGrid.ItemsSource = domainContext.JobInvExpenditurRefDatas;

            domainContext.PropertyChanged += OnDomainContext_PropertyChanged;

            ((WBAutoCompleteColumn)PartialInvoiceGrid["TaxCodeColumn"]).ItemsSource = domainContext.SalesTaxCodes;
        }

        /// <summary>
        /// oldInvId holds the invoice whose currency name was last resolved; it stays unchanged
        /// when no matching currency is found, so the lookup runs again on the next load.
        /// </summary>
        private int oldInvId = 0;
        private int? jobCurrencyId = null;

        /// <summary>
        /// Does nothing while JobInvId is null. CompId must name a company that GetComp can
        /// resolve, because its sales tax method chooses which tax codes are loaded and whether the
        /// tax column is shown.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (JobInvId.HasValue)
            {
                if (oldInvId != JobInvId.Value)
                {
                    // The currency lookup runs on its own, outside the batch below, so
                    // CurrencyName can be set before or after the rows arrive.
                    var jc = domainContext.GetJobCurrencyByJobId(JobBook.Instance.CurrentJob.JobID);
                    jc.Completed += (s, e) =>
                                        {
                                            var op = (s as InvokeOperation<int?>);
                                            if (!op.HasError)
                                            {
                                                jobCurrencyId = op.Value;
                                                // All currencies are loaded only when the cache is
                                                // empty; otherwise the cached list is searched
                                                // directly. Both branches build the name the same
                                                // way, for example an IsoCode of EUR and a name of
                                                // Euro give "EUR - Euro".
                                                if (domainContext.Currencies.Count == 0)
                                                {
                                                    var op2 = domainContext.Load(domainContext.GetAllCurrenciesQuery());
                                                    op2.Completed += (s2, e2) =>
                                                        {
                                                            var currency =
                                                                domainContext.Currencies.Where(x => x.CurrencyID == jobCurrencyId).FirstOrDefault();
                                                            if (currency != null)
                                                            {
                                                                CurrencyName = currency.IsoCode + " - " + currency.CurrencyName;
                                                                oldInvId = JobInvId.Value;
                                                            }
                                                        };
                                                }
                                                else
                                                {
                                                    var currency =
                                                        domainContext.Currencies.Where(x => x.CurrencyID == jobCurrencyId).FirstOrDefault();
                                                    if (currency != null)
                                                    {
                                                        CurrencyName = currency.IsoCode + " - " + currency.CurrencyName;
                                                        oldInvId = JobInvId.Value;
                                                    }
                                                }

                                            }
                                        };
                }

                // Pending cell edits are committed before the sets are cleared, so the grid holds
                // no open edit on a row that is about to disappear.
                PartialInvoiceGrid.CommitEdit();
                var batchLoader = new BatchLoader(domainContext);

                domainContext.JobInvExpenditurRefDatas.Clear();
                domainContext.SalesTaxCodes.Clear();
                // If the grid's view no longer wraps the entity set itself, as after a filter date
                // was set, the filter is reapplied so the grid keeps following the current filter.
                if (((System.Windows.Data.PagedCollectionView)PartialInvoiceGrid.ItemsSource).SourceCollection != domainContext.JobInvExpenditurRefDatas)
                    UpdateGrid();

                batchLoader.Add(domainContext.GetPartialInvoicesQuery(JobInvId.Value));

                //Load taxations. id = 1 means GST, id = 2 means TaxCode. We need to load company to get it.
                batchLoader.Add(domainContext.Load(domainContext.GetSalesTaxCodeQuery(MainPage.Instance.GetComp(CompId).SalesTaxMethodID.Value)));

                //when all entities are loaded, we calculate sum
                batchLoader.Execute().Completed += PartialInvoice_Completed;

                //check whether we must hide columns with tax info or not
                HideTaxColumns();
            }
        }

        /// <summary>
        /// The tax code column is shown only when the company's sales tax method is 1 or 2 and its
        /// Ress setting is 2 or 3. A setting that fails to parse stays 0 and hides the column.
        /// </summary>
        private void HideTaxColumns()
        {
            #region Show column if Ress Setting = Consolidated or Detailed

            int? methodId = 3; //default is none of method

            methodId = MainPage.Instance.GetComp(CompId).SalesTaxMethodID;

            if (methodId == 1 || methodId == 2)
            {
                int ressSetting = 0;

                int.TryParse(EnumMessageBasicSettingHelper.GetRessSetting(CompId, 1), out ressSetting);

                //extended = 1
                //consolidated = 2
                //detailed = 3

                if (ressSetting == 2 || ressSetting == 3)
                    PartialInvoiceGrid["TaxCodeColumn"].Visibility = Visibility.Visible;
                else
                {
                    PartialInvoiceGrid["TaxCodeColumn"].Visibility = Visibility.Collapsed;
                }
            }
            else
                PartialInvoiceGrid["TaxCodeColumn"].Visibility = Visibility.Collapsed;
            #endregion
        }

        /// <summary>
        /// Runs when both batch loads finish; it reapplies the date filter if one replaced the grid
        /// source, then recomputes the totals from the freshly loaded rows.
        /// </summary>
        private void PartialInvoice_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (((System.Windows.Data.PagedCollectionView)PartialInvoiceGrid.ItemsSource).SourceCollection != domainContext.JobInvExpenditurRefDatas)
                UpdateGrid();
            CalculateSum();
        }

        /// <summary>
        /// IsBusy mirrors the context, staying true while any load or submit is running.
        /// </summary>
        void OnDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }



        /// <summary>
        /// An edit is acted on only when the context has changes and no operation is running. On a
        /// final invoice every pending change in the context is rolled back rather than saved.
        /// </summary>
        private void InvoiceLinesGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges && !IsBusy)
            {
                if (IsFinal)
                {
                    domainContext.RejectChanges();
                }
                else
                {
                    var sel = PartialInvoiceGrid.SelectedItem as JobInvExpenditurRefData;

                    if (sel == null) return;

                    // Ticking DoInvoice also marks the row selected, while editing DoSettle makes
                    // DoInvoice follow IsSelected, so unticking settle clears invoicing as well.
                    // Because the row is then selected, it is counted in both the invoiced and the
                    // settled sums.
                    if ((e.Column == (PartialInvoiceGrid["DoInvoiceColumn"] as WBButtonCheckBoxColumn)) && sel.DoInvoice)
                        sel.IsSelected = true;

                    if (e.Column == (PartialInvoiceGrid["DoSettleColumn"] as WBButtonCheckBoxColumn))
                        sel.DoInvoice = sel.IsSelected;

                    // AmtSelected ends up equal to Amount only for rows being invoiced; for
                    // example, a row of 250 with DoInvoice cleared gets a null AmtSelected.
                    sel.AmtSelected = sel.DoInvoice ? sel.Amount : (decimal?)null; //when we change, set the right Selected stuff

                    PartialInvoiceGrid.CommitEdit();

                    // The totals are recalculated only once the submit completes.
                    domainContext.SubmitChanges().Completed += OnGetSumAmountCompleted;
                }
            }
        }

        private void OnGetSumAmountCompleted(object sender, EventArgs e)
        {
            CalculateSum();
        }

        /// <summary>
        /// Sums rows of this invoice by ExpType: 1 for hours, 2 for materials, 4 for external
        /// expenses; other types count in no total. Invoiced needs both DoInvoice and IsSelected,
        /// settled only IsSelected. Example: an hours row of 100 that is invoiced and selected,
        /// plus a materials row of 40 that is only selected, give TotalInvoiced 100, TotalSettled
        /// 140 and TotalWritedown -60.
        /// </summary>
        private void CalculateSum()
        {
            if (JobInvId != null)
                SummationResult.JonInvId = (int)JobInvId;
            //Calculate sum
            SummationResult.SumAmtHrsInvoiced = domainContext.JobInvExpenditurRefDatas.Where(x => x.InvId == JobInvId && x.ExpType == 1 && x.DoInvoice && x.IsSelected).Sum(j => j.Amount);
            SummationResult.SumAmtMatInvoiced = domainContext.JobInvExpenditurRefDatas.Where(x => x.InvId == JobInvId && x.ExpType == 2 && x.DoInvoice && x.IsSelected).Sum(j => j.Amount);
            SummationResult.SumAmtExtExpInvoiced = domainContext.JobInvExpenditurRefDatas.Where(x => x.InvId == JobInvId && x.ExpType == 4 && x.DoInvoice && x.IsSelected).Sum(j => j.Amount);
            SummationResult.TotalInvoiced = SummationResult.SumAmtHrsInvoiced + SummationResult.SumAmtMatInvoiced + SummationResult.SumAmtExtExpInvoiced;
            SummationResult.SumAmtHrsSettled = domainContext.JobInvExpenditurRefDatas.Where(x => x.InvId == JobInvId && x.ExpType == 1 && x.IsSelected).Sum(j => j.Amount);
            SummationResult.SumAmtMatSettled = domainContext.JobInvExpenditurRefDatas.Where(x => x.InvId == JobInvId && x.ExpType == 2 && x.IsSelected).Sum(j => j.Amount);
            SummationResult.SumAmtExtExpSettled = domainContext.JobInvExpenditurRefDatas.Where(x => x.InvId == JobInvId && x.ExpType == 4 && x.IsSelected).Sum(j => j.Amount);
            SummationResult.TotalSettled = SummationResult.SumAmtHrsSettled + SummationResult.SumAmtMatSettled + SummationResult.SumAmtExtExpSettled;
            SummationResult.TotalWritedown = SummationResult.TotalInvoiced - SummationResult.TotalSettled;

            // The tooltip arguments alternate invoiced and settled for each category, then give
            // the two totals and their difference, matching the order of the label strings.
            SummationResult.ToolTip =
                string.Format(Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSPARTIALINVOICINGTOTA + " {0}" + Environment.NewLine +
                              Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_HOURSSETTLEDBYPARTIALINVO + " {1}" + Environment.NewLine +
                              Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSPARTIALINVOICING + " {2}" + Environment.NewLine +
                              Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_MATERIALSSETTLEDBYPARTIAL + " {3}" + Environment.NewLine +
                              Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESPARTIALINVOICINGT + " {4}" + Environment.NewLine +
                              Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_EXPENSESSETTLEDBYPARTIALI + " {5}" + Environment.NewLine +
                              Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_PARTIALINVOICINGTOTAL + " {6}" + Environment.NewLine +
                              Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_SETTLEDBYPARTIALINVOICING + " {7}" + Environment.NewLine +
                              Strings.IDS_VIEWS_STATUS_ADJUSTMENTDLG_TEXTBLOCK_DIFFERENCE + " {8}"
                              , SummationResult.SumAmtHrsInvoiced, SummationResult.SumAmtHrsSettled, SummationResult.SumAmtMatInvoiced, SummationResult.SumAmtMatSettled
                              , SummationResult.SumAmtExtExpInvoiced, SummationResult.SumAmtExtExpSettled, SummationResult.TotalInvoiced, SummationResult.TotalSettled, SummationResult.TotalWritedown);

            // The properties are changed on the existing object, so the SummationResult setter
            // never runs and the notification has to be raised here.
            NotifyPropertyChanged("SummationResult");
        }

        /// <summary>
        /// AddMissing and Reinstate call the same server update, differing only in the final flag:
        /// false here, true for Reinstate.
        /// </summary>
        private void BtnAddMissing_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            domainContext.JobInvExpenditurRefUpdate(JobInvId, null, false).Completed += (s2, e2) =>
            {
                // The lambda's arguments are plain EventArgs, so this binds to the EventArgs
                // overload below, not to the batch-loader handler of the same name.
                PartialInvoice_Completed(s2, e2);
            };
        }

        /// <summary>
        /// Shared completion for the toolbar operations. It clears IsBusy whatever the outcome, but
        /// reloads the rows only when the invoke operation reports no error.
        /// </summary>
        private void PartialInvoice_Completed(object sender, EventArgs e)
        {
            IsBusy = false;
            var op = sender as InvokeOperation;
            if (!op.HasError)
                LoadData();
        }

        private void BtnReinstate_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            domainContext.JobInvExpenditurRefUpdate(JobInvId, null, true).Completed += (s2, e2) => { PartialInvoice_Completed(s2, e2); };
        }

        private void BtnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            domainContext.SelectAll(JobInvId.Value).Completed += (s2, e2) => { PartialInvoice_Completed(s2, e2); };
        }

        private void BtnDeselectAll_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            domainContext.DeSelectAll(JobInvId).Completed += (s2, e2) => { PartialInvoice_Completed(s2, e2); };
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            domainContext.RemoveNotSelectedPosts(JobInvId).Completed += (s2, e2) => { PartialInvoice_Completed(s2, e2); };
        }

        private void BtnApprove_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            domainContext.ApproveExpensePostingChoice(JobInvId).Completed += (s2, e2) => { PartialInvoice_Completed(s2, e2); };
        }

        private void BtnRepeal_Click(object sender, RoutedEventArgs e)
        {
            IsBusy = true;

            domainContext.RepealApproval(JobInvId).Completed += (s2, e2) => { PartialInvoice_Completed(s2, e2); };
        }

        /// <summary>
        /// The button stays disabled while the popup is open, which keeps a second popup from being
        /// opened; the company's sales tax method is passed to it.
        /// </summary>
        private void BtnTransfer_Click(object sender, RoutedEventArgs e)
        {
            btnTransfer.IsEnabled = false;
            var transfer = new MethodsToTransferPopup((int)MainPage.Instance.GetComp(CompId).SalesTaxMethodID);
            transfer.Closed += new EventHandler(OnNewBoxClosed);
            transfer.Show();
        }

        /// <summary>
        /// The button is enabled again on any close. The transfer runs only when the dialog was
        /// confirmed and a phase was chosen, using that phase's EnumVal.
        /// </summary>
        private void OnNewBoxClosed(object sender, EventArgs e)
        {
            btnTransfer.IsEnabled = true;

            MethodsToTransferPopup newOrderBox = sender as MethodsToTransferPopup;

            if (newOrderBox.DialogResult == true)
            {
                if (newOrderBox.phaseListBox.SelectedItem == null)
                    return;

                var selectedPhase = newOrderBox.phaseListBox.SelectedItem as WorkBook.Server.Services.Authentication.EnumDescr;

                domainContext.Transfer2InvoiceLines(JobInvId, selectedPhase.EnumVal).Completed += (s2, e2) =>
                    {
                        // The view moves to invoice tab 2 and reloads unless the sender is an
                        // OperationBase for which RIAHelper.CheckError returns true.
                        if (!(s2 is OperationBase) || !RIAHelper.CheckError(s2 as OperationBase))
                        {
                            JobBook.Instance.NavigateToInvoiceTab(2);
                            LoadData();
                        }
                    };

            }
        }

        /// <summary>
        /// Blocking edits on a final invoice is the first guard; CellEditEnded still rolls back any
        /// change that gets through.
        /// </summary>
        private void PartialInvoiceGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (IsFinal)
                e.Cancel = true;
        }

    }
}
