/*
 * A page for editing pipeline forecast summary finance account rows, each tying a company and
 * account to an optional budget. The constructor binds the grid and its auto-complete columns to
 * collections of one shared domain context, and OnLoadData refreshes those collections. Cell
 * edits, added rows and deletions all end in Submit, which saves pending changes, then reloads on
 * success or rolls back on failure. Before a budget cell is edited, the budget list is narrowed to
 * that row's company.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Views;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace WorkBook.Client.Views.Setup.PipelineManagement
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/PipelineManagement/ForecastFinanceAccounts")]
    public partial class ForecastFinanceAccounts : Infrastructure.View.BasePageView
    {
        SetupListValueDomainContext domainContext;
        /// <summary>
        /// Filtered view over FinBuds for the budget column, so the underlying collection stays
        /// whole while the column shows one company's budgets.
        /// </summary>
        PagedCollectionView finbudPCV;

        public ForecastFinanceAccounts()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            domainContext = new SetupListValueDomainContext();
            domainContext.PropertyChanged +=
                new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            grdFinanceAccounts.ItemsSource = domainContext.PipelineForecastSummaryFinanceAccounts;
            

            ((Client.Controls.WBDataGridColumns.WBAutoCompleteColumn)grdFinanceAccounts["colComp"]).ItemsSource = domainContext.Comps;
            ((Client.Controls.WBDataGridColumns.WBAutoCompleteColumn)grdFinanceAccounts["colAccount"]).ItemsSource = domainContext.FinAccounts;

            finbudPCV = new PagedCollectionView(domainContext.FinBuds);
            finbudPCV.Filter = new System.Predicate<object>(FilterBudget);
            ((Client.Controls.WBDataGridColumns.WBAutoCompleteColumn)grdFinanceAccounts["colBudget"]).ItemsSource = finbudPCV;

            grdFinanceAccounts.BeginningEdit += grdFinanceAccounts_BeginningEdit;
            grdFinanceAccounts.CellEditEnded += grdFinanceAccounts_CellEditEnded;
        }

        void grdFinanceAccounts_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing first pushes the cell's value into the entity, so Submit sees it through
            // HasChanges.
            grdFinanceAccounts.CommitEdit();
            Submit();
        }

        /// <summary>
        /// Company of the row whose budget cell is being edited, read by FilterBudget; while null,
        /// only budgets whose CompId equals null can pass.
        /// </summary>
        int? rowCompId = null;
        private bool FilterBudget(object item)
        {
            var budget = item as FinBud;
            if (budget != null)
            {
                return budget.CompId == rowCompId;
            }
            // Items that are not FinBud are always hidden.
            return false;
        }

        void grdFinanceAccounts_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Only the budget column is filtered; the company and account columns use their full
            // lists.
            if (e.Column == grdFinanceAccounts["colBudget"])
            {
                var row = e.Row.DataContext as PipelineForecastSummaryFinanceAccount;
                if (row != null)
                    rowCompId = row.CompId;
                else rowCompId = null;
                // Refresh re-runs FilterBudget with the new rowCompId; for a row with CompId 3,
                // only budgets with CompId 3 remain.
                finbudPCV.DoWhenReadyReadOnly(() => { finbudPCV.Refresh(); });
            }
        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Covers both loading and saving, so OnLoadData and Submit skip work while either
            // runs.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (IsBusy)
                return;

            BatchLoaderV2 batchLoader = new BatchLoaderV2();
            
            batchLoader.Add(domainContext.Refresh(domainContext.GetCompaniesQuery()));
            batchLoader.Add(domainContext.Refresh(domainContext.GetForecastFinAccountsQuery(false)));
            batchLoader.Add(domainContext.Refresh(domainContext.GetForecastSummaryAccountsQuery()));
            batchLoader.Add(domainContext.Refresh(domainContext.GetFinanceBudgetsQuery(false)));

            // The four queries run at once, and none depends on another's result.
            batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            if (!IsBusy)
            {
                var dlg = new ForecastFinanceAccountAddDlg();
                dlg.Show();

                dlg.Closed += (s2, e2) =>
                {
                    // Company and account are required; the budget may stay null.
                    if (dlg.DialogResult == true && dlg.CompId != null && dlg.AccId != null)
                    {
                        var newRow = new PipelineForecastSummaryFinanceAccount()
                        {
                            CompId = (int)dlg.CompId,
                            AccId = (int)dlg.AccId,
                            FinBudId = dlg.BudgetId
                        };

                        if (!domainContext.PipelineForecastSummaryFinanceAccounts.Contains(newRow))
                        {
                            domainContext.PipelineForecastSummaryFinanceAccounts.Add(newRow);
                            Submit();
                        }
                    }
                };
            }
        }

        private void BtnDeleteRows_Click(object sender, RoutedEventArgs e)
        {
            // The selection is copied first, because removing rows from the bound collection
            // changes SelectedItems during the loop.
            var rowsToDelete = grdFinanceAccounts.SelectedItems.Cast<PipelineForecastSummaryFinanceAccount>().ToList();
            foreach (var row in rowsToDelete)
            {
                if (domainContext.PipelineForecastSummaryFinanceAccounts.Contains(row))
                {
                    domainContext.PipelineForecastSummaryFinanceAccounts.Remove(row);
                }
            }
            // One submit covers all removals; when nothing was removed and nothing else is
            // pending, HasChanges is false and no call is made.
            Submit();
        }

        private void Submit()
        {
            // When busy, changes stay pending and go out with a later Submit.
            if (domainContext.HasChanges && !IsBusy)
            {
                domainContext.SubmitChanges().Completed +=
                    (s, e) =>
                    {
                        var op = s as System.ServiceModel.DomainServices.Client.OperationBase;
                        // On success the data is reloaded to pick up the saved state; otherwise
                        // RejectChanges reverts every pending edit, addition and removal.
                        if (op != null && !op.HasError)
                        {
                            OnLoadData(LoadDataOperationArgs.Refresh);
                        }
                        else 
                            domainContext.RejectChanges();
                    };
            }
        }
    }
}
