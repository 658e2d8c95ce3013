/*
 * Lists the postings of either an account or its offset account between two dates, and lets the
 * user pick one. Changing the date range or the account choice re-runs the history query into the
 * same domain context the grid shows. OK stores the selected row in Result and closes; Cancel
 * closes without a selection.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Resources.Language.ClientMessageBasicSetting; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI;
using WorkBook.Client.Common;
// using WorkBook.Client.Common.Log; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

namespace WorkBook.Client.Views.FinanceAdministration {
    public partial class AccountHistoryDlg : WBChildWindow {
        /// <summary>
        /// The grid is bound to this context's FinPostingDimensionTextWithPrimoResults in the
        /// constructor, and every LoadDataForGrid refreshes that same collection.
        /// </summary>
        private AccountChartDomainContext domainContext = new AccountChartDomainContext();
        /// <summary>
        /// Set only by OK, and only when a row is selected, so it stays null after Cancel.
        /// </summary>
        public FinPostingDimensionTextWithPrimoResult Result;

        /// <summary>
        /// The initial range runs from six months before the dialog is created up to that moment.
        /// </summary>
        private DateTime fromDate = DateTime.Now.AddMonths(-6);
        public DateTime FromDate {
            get { return this.fromDate; }
            set {
                // Dates are clamped into the SQL Server range held by WBDatePicker, so a date
                // earlier than MinimumSQLServerDateTime is stored as that minimum.
                if (value < WBDatePicker.MinimumSQLServerDateTime) {
                    value = WBDatePicker.MinimumSQLServerDateTime;
                }

                if (value > WBDatePicker.MaximumSQLServerDateTime) {
                    value = WBDatePicker.MaximumSQLServerDateTime;
                }

                // The query reloads only on a real change, but the notification always fires, so a
                // binding that sent an out-of-range date reads back the clamped value.
                if (this.fromDate != value) {
                    this.fromDate = value;
                    LoadDataForGrid();
                }
                NotifyPropertyChanged("FromDate");
            }
        }

        private DateTime toDate = DateTime.Now;
        public DateTime ToDate {
            get { return this.toDate; }
            set {
                if (value < WBDatePicker.MinimumSQLServerDateTime) {
                    value = WBDatePicker.MinimumSQLServerDateTime;
                }

                // ToDate follows the same clamping, reload and notification rules as FromDate.
                if (value > WBDatePicker.MaximumSQLServerDateTime) {
                    value = WBDatePicker.MaximumSQLServerDateTime;
                }

                if (this.toDate != value) {
                    this.toDate = value;
                    LoadDataForGrid();
                }
                NotifyPropertyChanged("ToDate");
            }
        }

        private bool accountOrOffset;
        private int compId;
        private string accountNo;
        private string offAccountNo;

        public bool AccountOrOffset {
            get { return accountOrOffset; }
            set {
                // Unlike the dates, every set reloads the grid, even when the value is unchanged.
                accountOrOffset = value;
                LoadDataForGrid();
                NotifyPropertyChanged("AccountOrOffset");
            }
        }

        public AccountHistoryDlg(int compId, string accountNo, string offAccountNo) {
            // The ids are stored before InitializeComponent and before the radio buttons are
            // checked, so any load triggered from here on queries with them.
            this.compId = compId;
            this.accountNo = accountNo;
            this.offAccountNo = offAccountNo;

            this.InitializeComponent();

            // A button is hidden when its account number is empty, so the user can only switch to
            // an account that was supplied.
            this.ShowAccount.Visibility = string.IsNullOrEmpty(accountNo) ? Visibility.Collapsed : Visibility.Visible;
            this.ShowOffsetAccount.Visibility = string.IsNullOrEmpty(offAccountNo) ? Visibility.Collapsed : Visibility.Visible;

            // The account view is preferred. The offset button is checked otherwise, even when
            // offAccountNo is empty as well.
            if (!string.IsNullOrEmpty(accountNo)) {
                ShowAccount.IsChecked = true;
            } else {
                ShowOffsetAccount.IsChecked = true;
            }
            AccountHistoryGrid.ItemsSource = this.domainContext.FinPostingDimensionTextWithPrimoResults;
            LoadDataForGrid();
        }

        private void LoadDataForGrid() {
            // True queries accountNo and false queries offAccountNo; both use the current FromDate
            // and ToDate.
            if (AccountOrOffset) {
                this.domainContext.Refresh(this.domainContext.GetFinPostingHistoryQuery(compId, accountNo, FromDate, ToDate));
            } else {
                this.domainContext.Refresh(this.domainContext.GetFinPostingHistoryQuery(compId, offAccountNo, FromDate, ToDate));
            }
        }

        private void Radio_Checked(object sender, RoutedEventArgs e) {
            var radioButton = sender as RadioButton;
            if (radioButton == null)
                return;

            // The choice is made by control name. Any button with another name falls back to the
            // account view.
            switch (radioButton.Name) {
                case "ShowAccount":
                    AccountOrOffset = true;
                    break;
                case "ShowOffsetAccount":
                    AccountOrOffset = false;
                    break;
                default:
                    AccountOrOffset = true;
                    break;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e) {
            Result = (FinPostingDimensionTextWithPrimoResult)AccountHistoryGrid.SelectedItem;
            // OK with no selected row leaves the dialog open.
            if (Result == null)
                return;
            this.DialogResult = true;
        }
    }
}
