/*
 * Provides a budget editing view where a user picks a dimension and then a responsible person, and
 * edits that pair's per-account amounts month by month. OnLoadData batch-loads the financial
 * years, dimensions and responsibles for CurrentBudget. The chain then runs from dimension to
 * responsible to grid rows: each step clears the entity sets below it in the shared domainContext
 * and reloads them. CurrentDimension and CurrentResponsible remember the last picks so a reload
 * can select them again. Editing a cell either spreads the total over the visible months or sums
 * the months into the total, then submits the change at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.Finance.Budgeting;

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class DimensionBudget : BaseUserControlView
    {
        /// <summary>
        /// Read once, when the control is constructed, so it stays the company that was current at
        /// that moment.
        /// </summary>
        int compId = MainPage.Instance.CurrentCompany.CompID;

        FinanceBudgetDomainContext domainContext;
        FinanceBudget currentBudget;
        int monthDiff;
        /// <summary>
        /// Filled from the third batch operation and used as the choices of the grid's responsible
        /// column.
        /// </summary>
        List<Responsible> respList = new List<Responsible>();
        /// <summary>
        /// Raised only after TransmitData completes without error.
        /// </summary>
        public event TransferAmountHandler TransferAmount;

        public delegate void TransferAmountHandler();

        public DimensionBudget()
        {
            InitializeComponent();

            domainContext = new FinanceBudgetDomainContext();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
        }

        void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Keeps the busy indicator on while the context loads or submits, in addition to the
            // manual IsBusy calls around TransmitData.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        public FinanceBudget CurrentBudget
        {
            get { return currentBudget; }
            // Notifies only for a non-null budget, so setting null leaves bindings showing the
            // previous budget.
            set
            {
                currentBudget = value;
                if (currentBudget != null)
                    NotifyPropertyChanged("CurrentBudget");
            }
        }

        public int? CurrentDimBudgetId { set; get; }

        #region CurrentDimension
        public DimensionTemp CurrentDimension
        {

            get;
            set;
        }

        #endregion

        #region CurrentResponsible
        public Responsible CurrentResponsible
        {
            get;
            set;
        }

        #endregion


        protected override void OnLoadData(bool isReload)
        {
            // Without a budget nothing loads and the grid keeps whatever it had.
            if (CurrentBudget != null)
            {
                // read only
                DimensionGrid.IsReadOnly = CurrentBudget.ApprDate.HasValue;

                // The dimension lookup and budget columns depend on this batch, and
                // OnGetDimensionBudgetCompleted later reads FinYears from it. The budget's
                // FinYearId must therefore be among the loaded years.
                BatchLoader loader = new BatchLoader(domainContext);
                // clear data
                domainContext.DimensionTemps.Clear();
                //FinYear
                loader.Add(domainContext.GetFinYearsQuery(compId));
               
                // The batch order matters, because OnBatchLoaderCompleted reads the responsibles
                // result by its position, index 2.
                loader.Add(domainContext.GetDimensionsByFbIdQuery(CurrentBudget.FbId));
                loader.Add(domainContext.GetAllResponsiblesForBudget(CurrentBudget.FbId));

                loader.Execute(OnBatchLoaderCompleted);
            }
        }

        private void OnBatchLoaderCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Index 2 is the third Add above, the invoke that returns the budget's full
            // responsible list.
            respList = (e.Operations[2] as InvokeOperation<List<Responsible>>).Value;
             
            if (domainContext.DimensionTemps.Count == 0)
            {
                DimAutoCompleteBox.Text = string.Empty;
            }
            
            (DimensionGrid["ResponsibleACBColumn"] as WBAutoCompleteColumn).ItemsSource = respList;
            DimAutoCompleteBox.ItemsSource = domainContext.DimensionTemps;

            // Reselects the previous dimension when one with the same DimNum is still loaded,
            // otherwise the first one or null when the list is empty.
            DimAutoCompleteBox.SelectedItem =
                CurrentDimension != null && domainContext.DimensionTemps.Select(d => d.DimNum).Contains(CurrentDimension.DimNum)
                ? CurrentDimension
                : domainContext.DimensionTemps.FirstOrDefault();

        

            // Called directly so the responsible chain runs even if the selection did not change.
            GetResponsible();

        }

        private void ResDimAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GetDataSource();
        }

        private void TransmitDataBtn_Click(object sender, RoutedEventArgs e)
        {
            if (DimAutoCompleteBox.SelectedItem != null)
            {
                var dimTemp = DimAutoCompleteBox.SelectedItem as DimensionTemp;
                IsBusy = true; 
                domainContext.TransmitData(CurrentBudget.FbId,
                                           dimTemp.DimNum).Completed += OnTransmitDataCompleted;
            }
        }

        private void DimAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DimAutoCompleteBox.SelectedItem != null)
            {
                var dimTemp = DimAutoCompleteBox.SelectedItem as DimensionTemp;
               
                // Fire-and-forget: the completion is not observed, and GetResponsible below runs
                // without waiting for it.
                domainContext.UpdateDimensionDetail(dimTemp.FbId, dimTemp.DimNum, (int?)1);
            }

            GetResponsible();
        }

        private void GetResponsible()
        {
            // Commits any pending cell edit first, because the rows it belongs to are cleared on
            // the next lines.
            DimensionGrid.CommitEdit();
            // Clearing both sets stops the responsible box and grid from showing entries of the
            // previously selected dimension while the new load is running.
            domainContext.Responsibles.Clear();
            domainContext.DimensionBudgetings.Clear();
            if (DimAutoCompleteBox.SelectedItem != null)
            {
                var dimTemp = DimAutoCompleteBox.SelectedItem as DimensionTemp;
                CurrentDimension = dimTemp;
                domainContext.Load(domainContext.GetResponsibleQuery(CurrentBudget.FbId, dimTemp.DimNum)).Completed += OnGetResponsibleCompleted;
            }
            else
            {
                // With no dimension selected, the responsible box and grid are emptied and the
                // chain stops here.
                CurrentDimension = null;
                ResDimAutoCompleteBox.Text = string.Empty;
                DimensionGrid.ItemsSource = null;
            }
        }

        private void GetDataSource()
        {
            var dimTemp = DimAutoCompleteBox.SelectedItem as DimensionTemp;
            var resp = ResDimAutoCompleteBox.SelectedItem as Responsible;
            // Budget rows are only loaded when both a dimension and a responsible are selected;
            // otherwise the grid is left unchanged.
            if (dimTemp != null && resp != null)
            {
                DimensionGrid.CommitEdit();
                domainContext.DimensionBudgetings.Clear();
                domainContext.Load(domainContext.GetDimensionBudgetsQuery(CurrentBudget.FbId, dimTemp.DimNum, resp.RespResId)).Completed += OnGetDimensionBudgetCompleted;
            }
        }

        private void OnGetDimensionBudgetCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                CurrentResponsible = ResDimAutoCompleteBox.SelectedItem as Responsible;

                // Rows are sorted by dimension detail name, then by account text.
                var re = domainContext.DimensionBudgetings.OrderBy(c=>c.DimDtlName).ThenBy(a=>a.AccountText);
                DimensionGrid.ItemsSource = re;

                var finYear = domainContext.FinYears.FirstOrDefault(f => f.FinYearId == CurrentBudget.FinYearId);
                DateTime startDate = finYear.StartDate;
                DateTime endDate = finYear.EndDate;
                // monthDiff is the inclusive count of months in the financial year. For July 2020
                // to June 2021: (7 − 6) + 12 × (2020 − 2021) = −11, Abs gives 11, plus 1 gives 12.
                // The cell edit handler later uses it to spread totals.
                monthDiff = Math.Abs((startDate.Month - endDate.Month) + 12 * (startDate.Year - endDate.Year)) + 1;

                var year = finYear.StartDate;

                // The 24 month columns sit at display indexes 3 to 26. All of them are hidden
                // first, then only the first monthDiff are shown again.
                DimensionGrid.Columns.Skip(3).Take(24).ToList().ForEach(x => x.Visibility = Visibility.Collapsed);
                for (int i = 0; i < monthDiff; i++)
                {

                    DataGridColumn netColumn = DimensionGrid.Columns[i + 3];
                    netColumn.Visibility = Visibility.Visible;

                    var year1 = year.AddMonths(i);
                    // The header is the abbreviated month name in the user's interface culture
                    // over the year, so a fiscal year starting in July labels column 3 as July
                    // with 2020 beneath it.
                    netColumn.Header = new CultureInfo(MainPage.Instance.CurrentAccount.InterfaceCultureName).DateTimeFormat.AbbreviatedMonthNames[year1.Month - 1] + 
                                       Environment.NewLine  + year1.Year;
                }
            }
        }

        void OnTransmitDataCompleted(object sender, EventArgs e)
        {
            // Reset before the error check, so the indicator clears on failure as well.
            IsBusy = false;
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                WorkBookMessageInputBox.Show("OK - amounts tranferred");
                if (TransferAmount != null)
                {
                    TransferAmount();
                }
            }
        }

        void OnGetResponsibleCompleted(object sender, EventArgs e)
        {
            // The result is not error-checked here. An empty set selects null, and GetDataSource
            // then loads nothing.
            ResDimAutoCompleteBox.ItemsSource = domainContext.Responsibles;
            // Keeps the previously chosen responsible when the new dimension has one with the same
            // RespResId, otherwise falls back to the first.
            ResDimAutoCompleteBox.SelectedItem =
                CurrentResponsible != null && domainContext.Responsibles.Select(d => d.RespResId).Contains(CurrentResponsible.RespResId)
                ? CurrentResponsible
                : domainContext.Responsibles.FirstOrDefault();

            GetDataSource();
        }

        private List<decimal?> GetAmountList(DimensionBudgeting acc)
        {
            // Copies the 24 monthly values in order, so index 0 is Amt01. Writing to the list does
            // not change the entity until the values are assigned back.
            return new List<decimal?> { acc.Amt01,acc.Amt02,acc.Amt03,acc.Amt04,acc.Amt05,acc.Amt06,acc.Amt07,
                                        acc.Amt08,acc.Amt09,acc.Amt10,acc.Amt11,acc.Amt12,acc.Amt13,acc.Amt14,
                                        acc.Amt15,acc.Amt16,acc.Amt17,acc.Amt18,acc.Amt19,acc.Amt20,acc.Amt21,
                                        acc.Amt22,acc.Amt23,acc.Amt24};
        }

        private void DimensionGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            DimensionGrid.CommitEdit();
            // Saves only when the budget is unapproved, something actually changed, no operation
            // is running and no entity has validation errors.
            if (!CurrentBudget.ApprDate.HasValue && domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                var acc = e.Row.DataContext as DimensionBudgeting;
                var amountList = GetAmountList(acc);
                // Display index 2 is the column just before the months. Editing it spreads
                // AmtTotal across the months; editing any other column recomputes the total
                // instead.
                if (DimensionGrid.CurrentColumn.DisplayIndex == 2)
                {
                    // The remainder is split off so every month gets an equal share. For a total
                    // of 100 over 12 months: remainder 4, each month (100 − 4) / 12 = 8. A null
                    // total makes every visible month null.
                    decimal? summ = (acc.AmtTotal % (decimal)monthDiff);

                    int i;
                    for (i = 0; i < monthDiff; i++)
                    {
                        amountList[i] = (acc.AmtTotal - summ) / (decimal)monthDiff;
                    }

                    // After the loop, i equals monthDiff, so the remainder lands on the last
                    // visible month. In the example that month becomes 8 + 4 = 12, and the months
                    // again sum to 100.
                    amountList[i - 1] += summ;

                    // Months beyond monthDiff keep their old values, because amountList was filled
                    // from the entity.
                    acc.Amt01 = amountList[0];
                    acc.Amt02 = amountList[1];
                    acc.Amt03 = amountList[2];
                    acc.Amt04 = amountList[3];
                    acc.Amt05 = amountList[4];
                    acc.Amt06 = amountList[5];
                    acc.Amt07 = amountList[6];
                    acc.Amt08 = amountList[7];
                    acc.Amt09 = amountList[8];
                    acc.Amt10 = amountList[9];
                    acc.Amt11 = amountList[10];
                    acc.Amt12 = amountList[11];
                    acc.Amt13 = amountList[12];
                    acc.Amt14 = amountList[13];
                    acc.Amt15 = amountList[14];
                    acc.Amt16 = amountList[15];
                    acc.Amt17 = amountList[16];
                    acc.Amt18 = amountList[17];
                    acc.Amt19 = amountList[18];
                    acc.Amt20 = amountList[19];
                    acc.Amt21 = amountList[20];
                    acc.Amt22 = amountList[21];
                    acc.Amt23 = amountList[22];
                    acc.Amt24 = amountList[23];
                }
                else
                {
                    // SumAmount already assigns AmtTotal itself, so this line writes the same
                    // value again.
                    acc.AmtTotal = SumAmount(acc);
                }

                // Stamps the editing user before submitting, so the server receives who made the
                // change with every edit.
                acc.UpdateResId = MainPage.Instance.CurrentAccount.UserID;
                acc.UpdateByName = MainPage.Instance.CurrentAccount.FullName;
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private decimal? SumAmount(DimensionBudgeting acc)
        {
            // Each null month counts as 0, so the sum is never null. It covers all 24 fields,
            // including months hidden by a shorter financial year.
            decimal? d0 = (decimal?)0.0;
            return acc.AmtTotal = ((acc.Amt01 == null ? d0 : acc.Amt01)
                                    + (acc.Amt02 == null ? d0 : acc.Amt02)
                                    + (acc.Amt03 == null ? d0 : acc.Amt03)
                                    + (acc.Amt04 == null ? d0 : acc.Amt04)
                                    + (acc.Amt05 == null ? d0 : acc.Amt05)
                                    + (acc.Amt06 == null ? d0 : acc.Amt06)
                                    + (acc.Amt07 == null ? d0 : acc.Amt07)
                                    + (acc.Amt08 == null ? d0 : acc.Amt08)
                                    + (acc.Amt09 == null ? d0 : acc.Amt09)
                                    + (acc.Amt10 == null ? d0 : acc.Amt10)
                                    + (acc.Amt11 == null ? d0 : acc.Amt11)
                                    + (acc.Amt12 == null ? d0 : acc.Amt12)
                                    + (acc.Amt13 == null ? d0 : acc.Amt13)
                                    + (acc.Amt14 == null ? d0 : acc.Amt14)
                                    + (acc.Amt15 == null ? d0 : acc.Amt15)
                                    + (acc.Amt16 == null ? d0 : acc.Amt16)
                                    + (acc.Amt17 == null ? d0 : acc.Amt17)
                                    + (acc.Amt18 == null ? d0 : acc.Amt18)
                                    + (acc.Amt19 == null ? d0 : acc.Amt19)
                                    + (acc.Amt20 == null ? d0 : acc.Amt20)
                                    + (acc.Amt21 == null ? d0 : acc.Amt21)
                                    + (acc.Amt22 == null ? d0 : acc.Amt22)
                                    + (acc.Amt23 == null ? d0 : acc.Amt23)
                                    + (acc.Amt24 == null ? d0 : acc.Amt24));
        }

        private void DimensionBudget_Completed(object sender, EventArgs e)
        {
            // Reruns the chain from responsibles downward, which in turn reloads the grid rows.
            GetResponsible();
        }

        private void DimensionGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var dim = e.Row.DataContext as DimensionBudgeting;
            var dg = sender as CustomDataGrid;
            // Rows without an AccType are neither coloured nor locked here.
            if (dim != null && dim.AccType != null)
            {
                int accType = (int)dim.AccType;
                SetBackGroundForDataGridRow(accType, dg, e.Row);
            }
        }

        private void SetBackGroundForDataGridRow(int accType, CustomDataGrid dataGrid, DataGridRow row)
        {
            // Types 2, 3 and 4 get a fixed colour and read-only cells, with 3 and 4 sharing one
            // colour. Every other type is made transparent and editable again.
            switch (accType)
            {
                case 2:
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(0xff, 0xc6, 0xe7, 0xff), false);
                    break;
                case 3:
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(0xff, 0xef, 0xe7, 0xce), false);
                    break;
                case 4:
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(0xff, 0xef, 0xe7, 0xce), false);
                    break;
                default:
                    SetBackgroundAndLockEdit(dataGrid, row, Colors.Transparent, true);
                    break;
            }
        }

        private void SetBackgroundAndLockEdit(CustomDataGrid dg, DataGridRow row, Color color, bool isEnable)
        {
            foreach (DataGridColumn datagridColumn in dg.Columns)
            {
                // Cells the helper cannot find are skipped, and every found cell gets its own new
                // brush.
                DataGridCell cell = GUI.GetDataGridCell(dg, row, datagridColumn.DisplayIndex);
                if (cell == null) continue;
                cell.Background = new SolidColorBrush(color);
                cell.IsEnabled = isEnable;
            }
        }
    }
}
