/*
 * Shows and edits per-account amounts for one FinanceBudget across up to 24 monthly grid columns,
 * with a total column before them. Setting CurrentBudget and then loading fetches financial years
 * and the budget's account rows in parallel. Their completion computes monthDiff from the
 * financial year, shows that many month columns and gives them localized headers. A cell edit
 * either spreads a new total over those months or re-sums the months, then submits and reloads, so
 * monthDiff must already be set by a load. Add and delete go through the same permission check and
 * reload on success.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Common.Utilities;
using WorkBook.Server.Services.Finance.Budgeting;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class AccountBudget : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Read once when the view is built, so queries and the add popup keep using this company
        /// id even though the permission checks read the current company live.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;
        private FinanceBudget currentBudget;
        /// <summary>
        /// Number of months in the budget's financial year, set only by
        /// OnGetAccountBudgetsCompleted; it stays 0 until that handler has run and found the year.
        /// </summary>
        private int monthDiff;

        private FinanceBudgetDomainContext domainContext = new FinanceBudgetDomainContext();

        public AccountBudget()
        {
            InitializeComponent();
            this.DataContext = this;
            // Keeps the busy indicator in step with the context's load and submit states.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            // The grid is bound to the context's entity set itself, so Clear and query refreshes
            // show up without rebinding.
            AccountGrid.ItemsSource = this.domainContext.AccountBudgetings;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Load Data
        /// </summary>
        /// <param name="isReload">Is Reload Data or First Time Loading</param>
        protected override void OnLoadData(bool isReload)
        {
            // An inactive view does not query; it only sets IsDirty to record that a load is
            // pending.
            if (!IsActive)
            {
                IsDirty = true; return;
            }

            GetDataSource();
        }

        /// <summary>
        /// Gets Current FinanceBudget
        /// </summary>
        public FinanceBudget CurrentBudget
        {
            get { return currentBudget; }
            // Clearing the budget to null neither notifies nor reloads; a non-null budget becomes
            // read-only once it has an approval date.
            set
            {
                currentBudget = value;
                if (this.currentBudget != null)
                {
                    AccountGrid.IsReadOnly = this.currentBudget.ApprDate != null;
                    NotifyPropertyChanged("CurrentBudget");
                }
            }
        }

        #region -Commands-

        private void OnCreateNewAccountButtonClick(object sender, RoutedEventArgs e)
        {
            // Allowed when UserAcountType is 1 or the current company is among the user's finance
            // companies; the delete button uses the same test.
            if (WorkBook.Client.MainPage.Instance.CurrentAccount.UserAcountType == 1 || WorkBook.Client.MainPage.Instance.CurrentAccount.UserFinanceComps.Contains(WorkBook.Client.MainPage.Instance.CurrentCompany.CompID))
            {
                AccountPopup popup = new AccountPopup(this.compId, this.CurrentBudget);

                popup.Closed += (s2, e2) =>
                {
                    // Adds the accounts chosen in the popup only when it was confirmed and a
                    // budget is still set.
                    if (popup.DialogResult == true && this.CurrentBudget != null)
                    {
                        this.domainContext.AddNewAccountBudget(this.CurrentBudget.FbId, popup.AccIds).Completed += AccountBudget_Completed;
                    }
                };
                popup.Show();
            }
            else
            {
                // Users without permission get message 62525 and nothing is changed.
                string message = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(62525);
                WorkBook.Client.Controls.WorkBookMessageInputBox.Show(message, "WorkBook", WorkBook.Client.Controls.MessageBoxButtons.OK);
                return;
            }
        }

        private void OnDeleteAccountButtonClick(object sender, RoutedEventArgs e)
        {
            // With no selected row, delete does nothing and shows no message.
            if (this.AccountGrid.SelectedItem != null)
            {
                if (WorkBook.Client.MainPage.Instance.CurrentAccount.UserAcountType == 1 || WorkBook.Client.MainPage.Instance.CurrentAccount.UserFinanceComps.Contains(WorkBook.Client.MainPage.Instance.CurrentCompany.CompID))
                {
                    if (this.CurrentBudget != null)
                    {
                        // IsBusy is cleared again in AccountBudget_Completed.
                        this.IsBusy = true;
                        List<int> accIds = new List<int>();
                        // Every selected row is deleted in one call, not just the focused one.
                        foreach (AccountBudgeting item in this.AccountGrid.SelectedItems)
                        {
                            accIds.Add(item.AccId);
                        }

                        this.domainContext.DeleteAccountBudget(CurrentBudget.FbId, accIds).Completed += AccountBudget_Completed;
                    }
                }
                else
                {
                    string message = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(62525);
                    WorkBook.Client.Controls.WorkBookMessageInputBox.Show(message, "WorkBook", WorkBook.Client.Controls.MessageBoxButtons.OK);
                    return;
                }
            }
        }

        /// <summary>
        /// Shared completion for add and delete; the grid reloads only when CheckError reports no
        /// error.
        /// </summary>
        private void AccountBudget_Completed(object sender, EventArgs e)
        {
            this.IsBusy = false;
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                base.LoadData();
            }
        }

        #endregion

        #region -DataGridEvents-
        /// <summary>
        /// Set dataGrow Row Background
        /// </summary>
        private void SetBackGroundForDataGridRow(int accType, WBDataGrid dataGrid, DataGridRow row)
        {
            // Types 2, 3 and 4 are tinted and locked, with 3 and 4 sharing one colour; every other
            // type is left transparent and editable.
            switch (accType)
            {
                case 2:
                    // background color light blue
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 198, 231, 255), false);
                    break;
                case 3:
                    //bacground color yellow
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 239, 231, 206), false);
                    break;
                case 4:
                    //background color yellow
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 239, 231, 206), false);
                    break;
                default:
                    //"Transparent" and allow user to edit
                    SetBackgroundAndLockEdit(dataGrid, row, Colors.Transparent, true);
                    break;
            }
        }

        /// <summary>
        /// Applies the colour and enabled state cell by cell, because a row has no single
        /// background that also locks editing.
        /// </summary>
        private void SetBackgroundAndLockEdit(WBDataGrid dg, DataGridRow row, Color color, bool isEnable)
        {
            DataGridCell cell;
            foreach (var dataGridColumn in dg.Columns)
            {
                cell = dg.GetDataGridCell(row, dataGridColumn.DisplayIndex);
                // Cells the grid has not created are skipped and keep their current look.
                if (cell == null) continue;
                cell.Background = new SolidColorBrush(color);
                cell.IsEnabled = isEnable;
            }
        }
        #endregion

        private void GetDataSource()
        {
            // Both queries are added with Refresh so reloaded rows replace cached values, and they
            // run in parallel.
            var loader = new BatchLoaderV2(this.domainContext);
            if (this.CurrentBudget != null)
            {
                loader.Add(this.domainContext.Refresh(this.domainContext.GetFinYearsQuery(this.compId)));
                loader.Add(this.domainContext.Refresh(this.domainContext.GetAccountBudgetsQuery(this.compId, this.CurrentBudget.FbId)));
                loader.Completed += OnGetAccountBudgetsCompleted;
                loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
            }
            else
            {
                // Without a budget the grid is emptied and no query is made.
                this.domainContext.AccountBudgetings.Clear();
            }
        }

        private void OnGetAccountBudgetsCompleted(object sender, EventArgs e)
        {
            // If the budget's financial year is not among the loaded years, the columns are left
            // as they were.
            var finYear = domainContext.FinYears.FirstOrDefault(f => f.FinYearId == this.CurrentBudget.FinYearId);
            if (finYear == null) { return; }

            DateTime start = finYear.StartDate;
            DateTime end = finYear.EndDate;
            // Counts months inclusively: a start in month 4 of year Y and an end in month 3 of
            // year Y+1 give abs((4-3)+12*(-1))+1 = 12.
            monthDiff = Math.Abs((start.Month - end.Month) + 12 * (start.Year - end.Year)) + 1;

            DateTime dt = finYear.StartDate;
            // Columns 2 to 25 are the 24 month columns; all are hidden first, then only the first
            // monthDiff are shown again.
            this.AccountGrid.Columns.Skip(2).Take(24).ToList().ForEach(x => x.Visibility = Visibility.Collapsed);

            for (int i = 0; i < monthDiff; i++)
            {
                DataGridColumn col = this.AccountGrid.Columns[i + 2];
                col.Visibility = Visibility.Visible;

                DateTime dt1 = dt.AddMonths(i);

                // Headers use the abbreviated month name from the user's interface culture, with
                // the year on a second line.
                col.Header = new CultureInfo(
                    MainPage.Instance.CurrentAccount.InterfaceCultureName
                    ).DateTimeFormat.AbbreviatedMonthNames[dt1.Month - 1] + Environment.NewLine + dt1.Year;
            }
        }

        private void OnAccountGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Commits the edit first so the new value is in the entity before HasChanges and
            // validation are checked.
            this.AccountGrid.CommitEdit();
            // Nothing is recalculated or saved for an approved budget, while busy, or while any
            // entity has a validation error.
            if (!this.CurrentBudget.ApprDate.HasValue && domainContext.HasChanges && !base.IsBusy && !domainContext.HasValidationError())
            {
                var acc = e.Row.DataContext as AccountBudgeting;
                var amtList = this.GetAmountList(acc);
                //如果修改的是属于Tot列
                if (AccountGrid.CurrentColumn.DisplayIndex == 1)
                {
                    // Column 1 is the total: the total is split over the months. Any other column
                    // re-sums the months into the total.
                    var wasMinus = false;
                    // A null or zero total becomes 0, so every month in the year ends up 0.
                    if (acc.AmtTotal == null || acc.AmtTotal == new decimal(0))
                    {
                        acc.AmtTotal = new decimal(0); ;
                    }
                    else if (acc.AmtTotal > 0)
                    {
                        wasMinus = false;
                    }
                    else if (acc.AmtTotal < 0)
                    {
                        // A negative total is spread as its absolute value; the months are negated
                        // and the sign restored on the total below.
                        acc.AmtTotal = Math.Abs((decimal)acc.AmtTotal);
                        wasMinus = true;
                    }
                    var amtTotal = (decimal)acc.AmtTotal;
                    //拿计算的目标tot值算平均值看有没有小数点，有的话剩余的分摊到开头的几个月
                    var decimalForAvg = amtTotal / monthDiff;
                    // Remainder of the whole part over the months, e.g. 100 over 12 months gives
                    // 4, while the base share is (100 - 4) / 12 = 8.
                    decimal? remainder = null;
                    if (decimalForAvg != 0)
                    {
                        remainder = Math.Truncate(amtTotal) % monthDiff;
                    }

                    //平均分摊
                    var doubleAmt = decimalForAvg;
                    if (remainder.HasValue)
                    {
                        doubleAmt = (Math.Truncate(amtTotal) - (decimal)remainder) / monthDiff;
                    }

                    //将平均分配的值放到各个月
                    for (var i = 0; i < monthDiff; i++)
                    {
                        // Only the first monthDiff entries are overwritten; later months keep
                        // their previous values.
                        amtList[i] = wasMinus ? doubleAmt * -1 : doubleAmt;
                    }

                    if (remainder != null && (int)remainder != 0)
                    {
                        // Spaces the extra units evenly: remainder 4 of 12 gives interval 3, so
                        // months at index 0, 3, 6 and 9 get 9 and 8*12+4 = 100.
                        var interval = Convert.ToInt32(1 / ((decimal)remainder / (decimal)monthDiff));
                        var j = 0;

                        for (var i = j; remainder > 0; i += interval)
                        {
                            // Past the last month the walk restarts one place further on:
                            // remainder 7 of 12 gives interval 2, filling 0, 2, ..., 10 and then
                            // index 1.
                            if (i >= monthDiff) { j++; i = j; }
                            amtList[i] = amtList[i] + (wasMinus ? -1 : 1); remainder--;
                        }
                    }
                    // Any fractional part of the total goes to the first month.
                    amtList[0] = amtList[0] + (wasMinus ? -1 : 1) * (amtTotal - Math.Truncate(amtTotal));
                    // All 24 amounts are written back, including months beyond monthDiff that kept
                    // their old values.
                    acc.Amt01 = amtList[0];
                    acc.Amt02 = amtList[1];
                    acc.Amt03 = amtList[2];
                    acc.Amt04 = amtList[3];
                    acc.Amt05 = amtList[4];
                    acc.Amt06 = amtList[5];
                    acc.Amt07 = amtList[6];
                    acc.Amt08 = amtList[7];
                    acc.Amt09 = amtList[8];
                    acc.Amt10 = amtList[9];
                    acc.Amt11 = amtList[10];
                    acc.Amt12 = amtList[11];
                    acc.Amt13 = amtList[12];
                    acc.Amt14 = amtList[13];
                    acc.Amt15 = amtList[14];
                    acc.Amt16 = amtList[15];
                    acc.Amt17 = amtList[16];
                    acc.Amt18 = amtList[17];
                    acc.Amt19 = amtList[18];
                    acc.Amt20 = amtList[19];
                    acc.Amt21 = amtList[20];
                    acc.Amt22 = amtList[21];
                    acc.Amt23 = amtList[22];
                    acc.Amt24 = amtList[23];
                    // The positive value used for the split is turned back into the negative total
                    // the user typed.
                    acc.AmtTotal = wasMinus ? (acc.AmtTotal * -1) : acc.AmtTotal;
                }
                //重新计算Tot
                else
                {
                    // The total is the sum of all 24 months, not just the visible ones.
                    acc.AmtTotal = this.SumAmount(acc);
                }

                acc.UpdateId = MainPage.Instance.CurrentAccount.UserID;
                acc.UpdateByName = MainPage.Instance.CurrentAccount.FullName;
                // Stamps today's date with Unspecified kind, so no time-zone conversion is applied
                // to it.
                acc.UpdateDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                // Reloads after the submit completes whatever its outcome, which refreshes the
                // rows and the column headers.
                this.domainContext.SubmitChanges().Completed += (ss, ee) => { this.OnLoadData(true); };
            }
        }

        /// <summary>
        /// Treats null months as zero; it writes the sum into acc.AmtTotal itself and also returns
        /// it.
        /// </summary>
        private decimal? SumAmount(AccountBudgeting acc)
        {
            decimal? defaultD = new decimal(0);
            acc.AmtTotal = (acc.Amt01 != null ? acc.Amt01 : defaultD) + (acc.Amt02 != null ? acc.Amt02 : defaultD)
                + (acc.Amt03 != null ? acc.Amt03 : defaultD) + (acc.Amt04 != null ? acc.Amt04 : defaultD)
                + (acc.Amt05 != null ? acc.Amt05 : defaultD) + (acc.Amt06 != null ? acc.Amt06 : defaultD)
                + (acc.Amt07 != null ? acc.Amt07 : defaultD) + (acc.Amt08 != null ? acc.Amt08 : defaultD)
                + (acc.Amt09 != null ? acc.Amt09 : defaultD) + (acc.Amt10 != null ? acc.Amt10 : defaultD)
                + (acc.Amt11 != null ? acc.Amt11 : defaultD) + (acc.Amt12 != null ? acc.Amt12 : defaultD)
                + (acc.Amt13 != null ? acc.Amt13 : defaultD) + (acc.Amt14 != null ? acc.Amt14 : defaultD)
                + (acc.Amt15 != null ? acc.Amt15 : defaultD) + (acc.Amt16 != null ? acc.Amt16 : defaultD)
                + (acc.Amt17 != null ? acc.Amt17 : defaultD) + (acc.Amt18 != null ? acc.Amt18 : defaultD)
                + (acc.Amt19 != null ? acc.Amt19 : defaultD) + (acc.Amt20 != null ? acc.Amt20 : defaultD)
                + (acc.Amt21 != null ? acc.Amt21 : defaultD) + (acc.Amt22 != null ? acc.Amt22 : defaultD)
                + (acc.Amt23 != null ? acc.Amt23 : defaultD) + (acc.Amt24 != null ? acc.Amt24 : defaultD);
            return acc.AmtTotal;
        }

        private void AccountGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            var item = e.Row.DataContext as AccountBudgeting;
            var dg = sender as WBDataGrid;
            // Rows with no account type get no colour and no lock here.
            if (item != null && item.AccType != null)
            {
                this.SetBackGroundForDataGridRow((int)item.AccType, dg, e.Row);
            }
        }

        /// <summary>
        /// Copies the 24 month amounts into a list for index access; index 0 holds Amt01.
        /// </summary>
        private List<decimal?> GetAmountList(AccountBudgeting acc)
        {
            return new List<decimal?> {acc.Amt01, acc.Amt02, acc.Amt03, acc.Amt04, acc.Amt05, acc.Amt06
            ,acc.Amt07, acc.Amt08, acc.Amt09, acc.Amt10, acc.Amt11, acc.Amt12, acc.Amt13, acc.Amt14, acc.Amt15, acc.Amt16
            , acc.Amt17, acc.Amt18, acc.Amt19, acc.Amt20, acc.Amt21, acc.Amt22, acc.Amt23, acc.Amt24 };
        }

        private void AccountGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Rows that have details cannot be edited in the grid.
            e.Cancel = (e.Row.DataContext as AccountBudgeting).HasDetails;
        }
    }
}
