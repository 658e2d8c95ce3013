/*
 * Shows the accounts of the current company for a chosen financial year, in a grid whose month
 * columns are labelled from that year's date range. Loading first fetches the company's financial
 * years. It then selects a year, either the remembered one or the current budget's, and fetches
 * the accounts for that year. Picking another year repeats the account fetch. As rows load, the
 * account type decides each row's tint and whether its cells stay editable.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Infrastructure; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Finance.Budgeting;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Common.Utilities;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
// using WorkBook.Client.Views.Finance.Budgeting.ExpenditureItem; (namespace held by no part)

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class RealAccount : Infrastructure.View.BaseUserControlView
    {
        #region private valiable
        private FinanceBudgetDomainContext domainContext = new FinanceBudgetDomainContext();
        /// <summary>
        /// The company ID is read once, when the control is created; later changes of the current
        /// company do not affect this instance.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;
        /// <summary>
        /// A FinYearId of 0 counts as no remembered year in OnGetFinYearsCompleted.
        /// </summary>
        private FinYear currentYear = new FinYear();
        private FinanceBudget currentBudget;

        #endregion

        #region Constructors
        public RealAccount()
        {
            InitializeComponent();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
        }
        #endregion

        #region Properties
        public FinanceBudget CurrentBudget
        {
            get { return currentBudget; }
            set
            {
                currentBudget = value;
                NotifyPropertyChanged("CurrentBudget");
            }
        }
        #endregion

        #region Override Methods
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading;
        }

        protected override void OnLoadData(bool isReload)
        {
            // The list is cleared before loading so it does not keep entries from an earlier load.
            domainContext.FinYears.Clear();
            domainContext.Load(domainContext.GetFinYearsQuery(compId)).Completed += new EventHandler(OnGetFinYearsCompleted);
        }

        void OnGetFinYearsCompleted(object sender, EventArgs e)
        {

            YearAutoCompleteBox.ItemsSource = domainContext.FinYears;

            if (CurrentBudget != null)
            {
                YearAutoCompleteBox.SelectedItem = domainContext.FinYears.SingleOrDefault(f => f.FinYearId == CurrentBudget.FinYearId);
            }
            // This check runs after the budget match, so a remembered year overrides the budget's
            // year. The null test covers a last selection that was not a FinYear.
            if (currentYear != null && currentYear.FinYearId != 0)
            {
                YearAutoCompleteBox.SelectedItem = currentYear;
            }
            // GetRealAccounts reads the box's selected item, so it must run after the selection
            // above. With no selection it loads nothing.
            GetRealAccounts();
        } 
        #endregion

        #region Private Functions

        private void GetRealAccounts()
        {
            FinYear year = YearAutoCompleteBox.SelectedItem as FinYear;
            if (year  != null)
            {
                domainContext.RealAccs.Clear();
                domainContext.Load(domainContext.GetRealAccountsQuery(compId, year.FinYearId)).Completed += new EventHandler(RealAccount_Completed);
            }
        }

        void RealAccount_Completed(object sender, EventArgs e)
        {
            RealAccountGrid.ItemsSource = domainContext.RealAccs;
            FinYear year = YearAutoCompleteBox.SelectedItem as FinYear;

            // Every column after the first two is hidden first, so afterwards only the months of
            // the selected year are visible.
            RealAccountGrid.Columns.Skip(2).ToList().ForEach(x => x.Visibility = Visibility.Collapsed);
            if (year != null)
            {
                DateTime startDate = year.StartDate;
                DateTime endDate = year.EndDate;
                // Counts months inclusively. Example: a start in month 7 of year Y and an end in
                // month 6 of year Y+1 gives |(7 - 6) + 12 * (-1)| + 1 = |-11| + 1 = 12 columns.
                int colCount = Math.Abs((startDate.Month - endDate.Month) + 12 * (startDate.Year - endDate.Year)) + 1;

                // The grid must define at least colCount + 2 columns, because month columns are
                // taken by index after the first two.
                for (int i = 0; i < colCount; i++)
                {
                    DataGridColumn dgc = RealAccountGrid.Columns[i + 2];
                    DateTime dt = startDate.AddMonths(i);
                    // Each header is the current culture's genitive month abbreviation in upper
                    // case, with the year on a second line.
                    dgc.Header = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedMonthGenitiveNames[dt.Month - 1].ToUpper() +
                                 Environment.NewLine + dt.Year;
                    dgc.Visibility = Visibility.Visible;
                }
            }
        }

        #endregion

        private void YearAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The year is remembered so a data reload keeps it selected. GetRealAccounts loads
            // nothing when the selection is not a FinYear.
            currentYear = YearAutoCompleteBox.SelectedItem as FinYear;
            GetRealAccounts();

        }

        private void RealAccountGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            RealAcc row = e.Row.DataContext as RealAcc;
            WBDataGrid dataGrid = sender as WBDataGrid;
            // Rows whose account type is null get no styling at all.
            if (row != null && row.AccType != null)
            {
                int accType = (row.AccType ?? 0);
                SetBackGroundForDataGridRow(accType, dataGrid, e.Row);
            }
        }

        void SetBackGroundForDataGridRow(int accType, WBDataGrid dataGrid, DataGridRow row)
        {

            // Types 2, 3 and 4 are tinted and have their cells disabled, with 3 and 4 sharing one
            // colour. Every other type gets a transparent background and enabled cells.
            switch (accType)
            {
                case 2:
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 198, 231, 255), false);
                    break;
                case 3:
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 239, 231, 206), false);
                    break;
                case 4:
                    SetBackgroundAndLockEdit(dataGrid, row, Color.FromArgb(255, 239, 231, 206), false);
                    break;
                default:
                    SetBackgroundAndLockEdit(dataGrid, row, Colors.Transparent, true);
                    break;
            }
        }

        void SetBackgroundAndLockEdit(WBDataGrid dg, DataGridRow row, Color color, bool isEnable)
        {
            foreach (var col in dg.Columns)
            {
                // Cells are looked up by the column's display index. A column whose cell is not
                // found is skipped.
                DataGridCell cell = GUI.GetDataGridCell(dg, row, col.DisplayIndex);
                if (cell == null) continue;
                cell.Background = new SolidColorBrush(color);
                cell.IsEnabled = isEnable;
            }
        }


    }
}
