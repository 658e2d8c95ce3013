/*
 * Lets the user spread one invoice detail line over a number of monthly accrual rows, pick the
 * accrual account, and then confirm or reset the accrual on the server. The constructor binds the
 * grid, currency column and account box to one domain context and starts several asynchronous
 * calls: the saved or default account, the first period date, the accounts, the currencies and any
 * existing accrual rows. If no rows exist, a default month count is fetched and a server
 * suggestion fills the grid. Cell edits recompute the balance and submit at once. OK runs a server
 * check and closes with a true result. In editable mode, any other close asks for confirmation and
 * then resets the accrual on the server.
 */
#pragma warning disable 1591
namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
// using WorkBook.Server.Common.Helpers; (namespace held by no part)
    using WorkBook.SharedResources.Language;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using System.Linq;
// using WorkBook.UI.Helper; (namespace held by no part)
    using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

    public partial class AccrualDlg
    {
        /// <summary>
        /// Every load, grid submit and server call goes through this one context, and the grid,
        /// currency column and account box show its entity lists, so Clear or Refresh on it changes
        /// what is on screen.
        /// </summary>
        private CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();

        /// <summary>
        /// The invoice detail id (the constructor's refId), sent with reference type 0 to every
        /// accrual call.
        /// </summary>
        private int vendInvDtlId;

        private int? vendId;

        /// <summary>
        /// While true, closing an editable dialog without a true DialogResult is cancelled and a
        /// confirmation is shown; code that closes the dialog itself sets it to false first.
        /// </summary>
        private bool raiseCloseWarning = true;

        public delegate void AccrualClosed();

        /// <summary>
        /// Raised after a successful OK check, and whenever a reset call completes, even one that
        /// failed.
        /// </summary>
        public event AccrualClosed AccrualClosedEvent;

        #region Notify Property
        private decimal? totalAmount;
        public decimal? TotalAmount
        {
            get
            {
                return this.totalAmount;
            }

            set
            {
                this.totalAmount = value;
                this.NotifyPropertyChanged("TotalAmount");
            }
        }

        private decimal? balanceAmount;
        public decimal? BalanceAmount
        {
            get
            {
                return this.balanceAmount;
            }

            set
            {
                this.balanceAmount = value;
                this.NotifyPropertyChanged("BalanceAmount");
            }
        }

        private bool oKButtonEnabled;
        public bool OKButtonEnabled
        {
            get
            {
                return this.oKButtonEnabled;
            }

            set
            {
                this.oKButtonEnabled = value;
                this.NotifyPropertyChanged("OKButtonClicked");
            }
        }

        private int? accrualMonths;
        public int? AccrualMonths
        {
            get
            {
                return this.accrualMonths;
            }

            set
            {
                this.accrualMonths = value;
                this.NotifyPropertyChanged("AccrualMonths");
            }
        }

        private DateTime? firstPeriodDate;
        public DateTime? FirstPeriodDate
        {
            get
            {
                return this.firstPeriodDate;
            }

            set
            {
                // The value is passed through ToSqlDateTime before it is stored and sent to the
                // suggestion query.
                this.firstPeriodDate = value.ToSqlDateTime();
                this.NotifyPropertyChanged("FirstPeriodDate");
            }
        }

        private void LoadAccrualDetails()
        {
            // Existing rows are cleared first, so if the load returns nothing the grid is empty
            // rather than stale.
            domainContext.AccrualDetails.Clear();
            domainContext.Load(domainContext.GetAccrualDetailQuery(0, vendInvDtlId, AccrualMonths)).Completed += (ss, ee) =>
            {
                // Saved rows define the accrual: for example, 12 rows summing to 1200 give
                // TotalAmount 1200, AccrualMonths 12 and a balance of 0.
                if (domainContext.AccrualDetails.Count > 0)
                {
                    TotalAmount = domainContext.AccrualDetails.Sum(x => x.AmountCurrency);
                    BalanceAmount = 0;
                    AccrualMonths = domainContext.AccrualDetails.Count;
                }
                else
                {
                    TotalAmount = null;
                    BalanceAmount = 0;
                    // With no saved rows, the vendor's default month count is fetched and then
                    // used to request a suggested split.
                    var accrualCount = domainContext.GetDefaultAccrualMonths(vendId);
                    accrualCount.Completed += (sss, eee) =>
                    {
                        var query = sss as InvokeOperation<int>;
                        AccrualMonths = query.Value;
                        GetAccrualSuggestion();
                    };
                }

                // In the empty case this runs before the default month count arrives, so it tests
                // the earlier AccrualMonths value; GetAccrualSuggestion sets the button again once
                // its results load.
                if (AccrualMonths.HasValue && AccId.HasValue)
                    OKButton.IsEnabled = true;
                else
                {
                    OKButton.IsEnabled = false;
                }
            };
        }

        private int? accId;
        public int? AccId
        {
            get
            {
                return this.accId;
            }

            // A non-null account is saved to the server at once for this detail line and enables
            // OK if months are set; null neither saves anything nor disables OK.
            set
            {
                this.accId = value;
                this.NotifyPropertyChanged("AccId");

                if (AccId != null)
                {
                    SaveAccrualAccId();
                    if (AccrualMonths != null)
                    {
                        OKButton.IsEnabled = true;
                    }
                }
            }
        }

        private void SaveAccrualAccId()
        {
            domainContext.SaveAccrualAccId(AccId.Value, vendInvDtlId);
        }

        #endregion

        // READ ONLY AND RESET LOGIC //
        private bool _isReadOnly;
        /// <summary>
        /// Both the Reset button and the Closed handler call RunTheResetDance; this flag stops a
        /// second call from sending another reset.
        /// </summary>
        private bool _isResetting;

        public AccrualDlg(int refId, int? vendId, int compId, bool isReadOnly)
        {
            InitializeComponent();
            this.Closing += new EventHandler<System.ComponentModel.CancelEventArgs>(AccrualDlg_Closing);
            this.Closed += new EventHandler(AccrualDlg_Closed);

            _isReadOnly = isReadOnly;
            AccrualDetailDataGrid.IsReadOnly = isReadOnly;
            // Read-only mode shows Cancel and hides Reset, while editable mode does the reverse,
            // so leaving an editable dialog goes through the close warning and a reset.
            ResetButton.Visibility = isReadOnly ? Visibility.Collapsed : Visibility.Visible;
            CancelButton.Visibility = isReadOnly ? Visibility.Visible : Visibility.Collapsed;
            PeriodDatePicker.IsEnabled = !isReadOnly;
            AccrualMonthsBox.IsEnabled = !isReadOnly;
            AccountACB.IsEnabled = !isReadOnly;
            CalculateButton.IsEnabled = !isReadOnly;
            

            OKButtonEnabled = false;
            vendInvDtlId = refId;
            this.vendId = vendId;
            AccrualDetailDataGrid.ItemsSource = domainContext.AccrualDetails;
            ((WBAutoCompleteColumn)AccrualDetailDataGrid["CurrencyColumn"]).ItemsSource = domainContext.Currencies;
            AccountACB.ItemsSource = domainContext.FinAccounts;

            // The account saved for this line is preferred, and the company and vendor default is
            // the fallback; either value goes through the AccId setter and is saved back.
            var getSavedAcc = domainContext.GetAccrualAccId(vendInvDtlId);
            getSavedAcc.Completed += (ss, ee) =>
            {
                var query = ss as InvokeOperation<int?>;
                if (query.Value != null)
                {
                    this.AccId = query.Value;
                }
                else
                {
                    var acc = domainContext.GetDefaultAccrualAccountId(compId, vendId);
                    acc.Completed += (s3, e3) =>
                    {
                        var q3 = s3 as InvokeOperation<int?>;
                        if (q3.Value != null)
                        {
                            this.AccId = q3.Value;
                        }
                    };

                   
                }
            };

            var getFirstPeriodDate = domainContext.GetAccrualFirstPeriodDate(refId);
            getFirstPeriodDate.Completed += (ss, ee) =>
            {
                var query = (InvokeOperation<DateTime?>)ss;
                if (query.Value != null)
                {
                    this.FirstPeriodDate = query.Value;
                }
            };

            // These loads are not awaited, so their completion order relative to the other calls
            // is not fixed.
            domainContext.Load(domainContext.GetFinAccountForACBQuery(compId));
            domainContext.Load(domainContext.GetCurrenciesQuery());
            LoadAccrualDetails();
        }

        private void AccrualDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this._isReadOnly && this.raiseCloseWarning)
            {
                // The first close attempt is cancelled; on Yes the flag is cleared and Close runs
                // again, and this time it passes through to the Closed handler. On No the dialog
                // stays open.
                if (this.DialogResult != true)
                {
                    e.Cancel = true;
                    var msg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64987), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                    msg.Closed += (s2, e2) =>
                    {
                        if (msg.MessageBoxResult == MessageBoxResult.Yes)
                        {
                            this.raiseCloseWarning = false;
                            this.Close();
                        }
                    };
                    msg.Show();
                }
            }
        }

        private void AccrualDlg_Closed(object sender, System.EventArgs e)
        {
            // Any close without a true result resets the server accrual, for example after Yes on
            // the warning; in read-only mode the reset returns at once.
            if (this.DialogResult != true)
            {
                this.RunTheResetDance();
            }
        }

        #region button click
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel is visible only in read-only mode, so no warning is needed.
            this.raiseCloseWarning = false;
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (AccId != null && AccrualMonths != null)
            {
                // OK is disabled while the check runs to avoid a second submission, and it is
                // enabled again only if the check fails.
                OKButton.IsEnabled = false;
                domainContext.AccrualCheck(0, vendInvDtlId, AccId.Value, this.AccrualMonths.Value).Completed += (ss, ee) =>
                {
                    var query = ss as InvokeOperation;
                    if (!query.HasError)
                    {
                        if (this.AccrualClosedEvent != null)
                            this.AccrualClosedEvent();
                        // A true result closes without the warning, and the Closed handler then
                        // skips the reset.
                        this.DialogResult = true;
                    }
                    else
                    {
                        OKButton.IsEnabled = true;
                    }
                };
            }
        }
        #endregion

        private void AccrualDetailDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Balance is the current sum of this line's rows minus the total from the last load or
            // suggestion, with null sums treated as 0: a total of 1200 and edited rows summing to
            // 1150 give -50.
            BalanceAmount = (this.domainContext.AccrualDetails.Where(x => x.RefId == vendInvDtlId && x.RefType == 0)
                .Sum(x => x.AmountCurrency) ?? 0) 
                - (TotalAmount ?? 0);

            // Edits are submitted only when no load or submit is in progress; changes skipped here
            // stay pending until a later cell edit submits them.
            if (domainContext.HasChanges && !domainContext.IsLoading && !domainContext.IsSubmitting)
            {
                AccrualDetailDataGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }

        private void Calculate_Click(object sender, RoutedEventArgs e)
        {
            GetAccrualSuggestion();
        }

        private void Reset_Click(object sender, RoutedEventArgs e)
        {
            this.RunTheResetDance();
        }

        private void RunTheResetDance()
        {
            // READ ONLY AND RESET LOGIC //
            if (_isReadOnly || _isResetting)
            {
                return;
            }

            this._isResetting = true;

            // Clearing the account through the setter neither saves anything nor changes the OK
            // button.
            this.AccId = null;

            this.domainContext.AccrualReset(0, this.vendInvDtlId).Completed += (ss, ee) =>
            {
                var query = ss as InvokeOperation;

                if (this.AccrualClosedEvent != null)
                    this.AccrualClosedEvent();

                // On success the DialogResult of false closes the window; the Closed handler then
                // calls this method again, and _isResetting makes that call return.
                if (!query.HasError)
                {
                    // Close without a warning to the user
                    this.raiseCloseWarning = false;

                    this.DialogResult = false;
                }
            };
        }

        private void GetAccrualSuggestion()
        {
            // Refresh replaces the grid rows with the server's suggestion. Nothing is requested
            // if the months box is empty.
            if (!this.accrualMonths.HasValue)
            {
                return;
            }

            // Both the months check and the query read the backing field, and FirstPeriodDate may
            // still be null if the server had none or has not answered yet.
            domainContext.Refresh(domainContext.GetAccrualSuggestionQuery(0, vendInvDtlId, this.accrualMonths.Value, FirstPeriodDate)).Completed += (ss, ee) =>
            {
                if (domainContext.AccrualDetails.Count > 0)
                {
                    TotalAmount = domainContext.AccrualDetails.Sum(x => x.AmountCurrency);
                    BalanceAmount = 0;
                }
                else
                {
                    TotalAmount = null;
                    BalanceAmount = 0;
                }

                // The suggestion path requires at least 2 months and an account before OK is
                // enabled: a month count of 1 keeps OK disabled.
                if (AccrualMonths != null && accId != null && AccrualMonths.Value >= 2)
                {
                    OKButton.IsEnabled = true;
                }
                else
                {
                    OKButton.IsEnabled = false;
                }
            };
        }

        private void WBNumericBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter in the numeric box does the same as the Calculate button.
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                this.GetAccrualSuggestion();
            }
        }
    }
}
#pragma warning restore 1591
