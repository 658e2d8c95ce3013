/*
 * Shows one account's transactions in a grid backed by CreditorSetupDomainContext, with totals of
 * original and remaining amounts labelled with the company currency code. Setting ShowType,
 * ShowSubInvoice or ArpAccountID calls LoadData. OnLoadData restarts a 100 ms timer rather than
 * querying at once, so repeated calls within the interval collapse into one query when the timer
 * ticks. The tick refreshes the grid's entity set, then fetches the currency code before computing
 * the sums. Toolbar buttons set or clear a payment hold on every selected row and reload on
 * success. Edited cells are submitted straight back through the same context.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using WorkBook.SharedResources.Language;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/AccountsReceivable/TransActions")]
    public partial class Transaction
    {
        #region Properties & Fields

        /// <summary>
        /// These are registered as dependency properties so XAML can bind to the selected row and
        /// the creditor flag; IsCreditor starts as false.
        /// </summary>
        public static readonly DependencyProperty SelectedJournalProperty = DependencyProperty.Register("SelectedJournal", typeof (ArpTransaction), typeof (Transaction), null);
        public static readonly DependencyProperty IsCreditorProperty = DependencyProperty.Register("IsCreditor", typeof (bool), typeof (Transaction), new PropertyMetadata(false));
        /// <summary>
        /// ShowType starts at 1, so the first query uses show type 1 until a radio button changes
        /// it.
        /// </summary>
        private int showType = 1;
        private CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        private string sumAmountWithCurrency;
        private string sumRemainingAmtWithCurrency;
        private bool showSubInvoice;
        private int arpAccountId;

        public int CompId
        {
            get
            {
                // This is read on every access from the current company, so later queries follow a
                // company switch.
                return MainPage.Instance.CurrentCompany.CompID;
            }
        }

        public int ShowType
        {
            get { return showType; }
            set
            {
                showType = value;
                NotifyPropertyChanged("ShowType");
                LoadData();
            }
        }

        public ArpTransaction SelectedJournal
        {
            get { return (ArpTransaction)GetValue(SelectedJournalProperty); }
            set { SetValue(SelectedJournalProperty, value); }
        }

        public string SumAmountWithCurrency
        {
            get { return sumAmountWithCurrency; }
            set { sumAmountWithCurrency = value; NotifyPropertyChanged("SumAmountWithCurrency"); }
        }

        public string SumRemainingAmtWithCurrency
        {
            get { return sumRemainingAmtWithCurrency; }
            set { sumRemainingAmtWithCurrency = value; NotifyPropertyChanged("SumRemainingAmtWithCurrency"); }
        }

        public bool ShowSubInvoice
        {
            get { return showSubInvoice; }
            set
            {
                showSubInvoice = value;
                NotifyPropertyChanged("ShowSubInvoice");
                LoadData();
            }
        }

        public int ArpAccountID
        {
            get { return arpAccountId; }
            set
            {
                arpAccountId = value;
                NotifyPropertyChanged("ArpAccountID");
                LoadData();
            }
        }

        public bool IsCreditor
        {
            get { return (bool)GetValue(IsCreditorProperty); }
            set { SetValue(IsCreditorProperty, value); }
        }

        #endregion

        #region Constructor

        public Transaction()
        {
            loadTimer = new DispatcherTimer();
            loadTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            loadTimer.Tick += loadTimer_Tick;
            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            dgTransaction.ItemsSource = domainContext.ArpTransactions;
            (dgTransaction["autoArpTrans"] as WorkBook.Client.Controls.WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)MessagesettingEnum.CredTransaction);
        }

        #endregion

        private DispatcherTimer loadTimer;
        void loadTimer_Tick(object sender, EventArgs e)
        {
            // With no account chosen, the timer is left running and checks again every 100 ms
            // until an account id is set.
            if (ArpAccountID == 0)
            {
                return;
            }
            loadTimer.Stop();
            // The query filters by company, show type, account and the sub-invoice flag; the
            // totals are built from the entities this load returns.
            domainContext.Refresh(domainContext.GetArpTransactionsByFilterQuery(this.CompId,ShowType,ArpAccountID,ShowSubInvoice)).Completed += (s, e2) =>
                {
                    LoadOperation loadop = s as LoadOperation;
                    // An empty result clears both total labels and skips the currency lookup.
                    if (loadop.Entities.Count() == 0)
                    {
                        SumAmountWithCurrency = "";
                        SumRemainingAmtWithCurrency = "";
                        return;
                    }
                    domainContext.getCompanyCurrencyIsoString(MainPage.Instance.CurrentCompany.CurrencyID).Completed += (s2, e3) =>
                    {
                        InvokeOperation op = s2 as InvokeOperation;

                        // On error or a missing value, the totals keep whatever text they had
                        // before.
                        if (op.HasError || op.Value == null) { return; }

                        string CurrencyIsoCode = op.Value.ToString();

                        string sAmountPrefix = Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_AMOUNT + " " + CurrencyIsoCode + ": ";
                        string sRemainingPrefix = Strings.IDS_VIEWS_FINANCEADMINISTRATION_DAILY_TRANSACTION_DATAGRIDTEXTCOLUMN_REMAINING + " " + CurrencyIsoCode + ": ";

                        // Null amounts are skipped by Sum. N2 gives two decimals with group
                        // separators, so under en-US a total of 1234.5 with code X shows as
                        // "<amount label> X: 1,234.50".
                        decimal? columnTotalAmount = (from item in loadop.Entities.Cast<ArpTransaction>() select item.OrgAmt).Sum();
                        if (columnTotalAmount != null)
                        {
                            SumAmountWithCurrency = sAmountPrefix + columnTotalAmount.GetValueOrDefault().ToString("N2");
                        }
                        else
                        {
                            SumAmountWithCurrency = sAmountPrefix + 0.ToString("N2");
                        }


                        decimal? columnTotalRemainingAmt = (from item in loadop.Entities.Cast<ArpTransaction>() select item.RemainingAmt).Sum();
                        if (columnTotalRemainingAmt != null)
                        {
                            SumRemainingAmtWithCurrency = sRemainingPrefix + columnTotalRemainingAmt.GetValueOrDefault().ToString("N2");
                        }
                        else
                        {
                            SumRemainingAmtWithCurrency = sRemainingPrefix + 0.ToString("N2");
                        }
                    };
                };
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy covers both saving and loading, so the indicator shows during submits as well
            // as queries.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Queries run only while the page is active. Stopping before starting resets the
            // interval, so every call pushes the query a full 100 ms later.
            if (IsActive)
            {
                loadTimer.Stop();
                loadTimer.Start();
            }
        }

        private void TransactionDatagrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ArpTransaction trans = dgTransaction.SelectedItem as ArpTransaction;
            if (trans != null)
            {
                SelectedJournal = trans;
                // The sub grid follows the selected transaction. When the selection is cleared, it
                // keeps the last id it was given.
                this.TransactionSubGrid.ArpTransId = trans.ArpTransId;
            }
            else
            {
                SelectedJournal = null;
            }

        }

        private void paymentBlock_Click(object sender, RoutedEventArgs e)
        {
            ArpTransaction transaction = dgTransaction.SelectedItem as ArpTransaction;
            // The hold is applied to the ids of all selected rows, while the dialog is prefilled
            // from the current item only.
            List<int> arptransids = new List<int>();
            foreach (ArpTransaction item in dgTransaction.SelectedItems)
            {
                arptransids.Add(item.ArpTransId);
            }
            if (transaction == null) return;
            var dlg = new TransPaymentDlg();
            dlg.Title += transaction.VouchNo.ToString();
            dlg.txtInfo.IsReadOnly = false;
            dlg.cbReason.IsEnabled = true;
            dlg.txtInfo.Text = transaction.PaymentOnHoldComment ?? string.Empty;
            dlg.Reason = transaction.PaymentOnHoldStat;
            dlg.Closed += (s2, e2) =>
                              {
                                  // Closing the dialog with cancel or without a result leaves
                                  // every row unchanged.
                                  if (!dlg.DialogResult.GetValueOrDefault() || dlg.DialogResult == null) { return; }
                                  IsBusy = true;
                                  // The chosen reason and the edited comment are sent for every
                                  // collected id, and the grid reloads only if the call reports no
                                  // error.
                                  domainContext.CredPaymentSetHold(CompId, arptransids, dlg.Reason, dlg.Reason, dlg.txtInfo.Text).Completed += (s3, e3) =>
                                  {
                                      IsBusy = false;
                                      if (RIAHelper.CheckError(s3 as OperationBase)) { return; }
                                      OnLoadData(true);
                                  };
                              };

            dlg.Show();
        }

        private void paymentUnBlock_Click(object sender, RoutedEventArgs e)
        {
            ArpTransaction transaction = dgTransaction.SelectedItem as ArpTransaction;
            if (transaction == null)
                return;
            List<int> arptransids = new List<int>();
            foreach (ArpTransaction item in dgTransaction.SelectedItems)
            {
                arptransids.Add(item.ArpTransId);
            }
            IsBusy = true;
            // Clearing the hold needs no dialog: it sends reason 0 and no comment for every
            // selected id.
            domainContext.CredPaymentSetHold(CompId, arptransids, 0, null, null).Completed += (s3, e3) =>
            {
                IsBusy = false;
                if (RIAHelper.CheckError(s3 as OperationBase)) { return; }
                OnLoadData(true);
            };
        }

        private void paymentInfo_Click(object sender, RoutedEventArgs e)
        {
            ArpTransaction transaction = dgTransaction.SelectedItem as ArpTransaction;
            if (transaction == null)
                return;

            ArpTransaction transactionnew = dgTransaction.SelectedItem as ArpTransaction;
            if (transactionnew == null)
                return;
            var dlg = new TransPaymentDlg();
            // The dialog is read-only here: the text and reason cannot be edited and Cancel is
            // hidden, so it only displays the stored hold.
            dlg.Title = "Payment info for " + transactionnew.VouchNo.ToString();
            dlg.txtInfo.IsReadOnly = true;
            dlg.cbReason.IsEnabled = false;
            dlg.txtInfo.Text = transactionnew.PaymentOnHoldComment ?? string.Empty;
            dlg.Reason = transactionnew.PaymentOnHoldStat;
            dlg.CancelButton.Visibility = Visibility.Collapsed;
            dlg.Show();
        }

        private void openVoucher_Click(object sender, EventArgs e)
        {
            ArpTransaction arpTran = (sender as Button).DataContext as ArpTransaction;
            // The voucher comes from the clicked button's row, which can differ from the grid's
            // selected item. A grid selection is still required.
            if (dgTransaction.SelectedItem != null && arpTran != null)
            {
                StorageProviderHelper.DownloadVoucher(arpTran.CompId, arpTran.VouchNo, arpTran.VoucherFileName, arpTran.JournalEntryId);
            }
        }

        private void OnShowType_Click(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb == null) return;

            int i;
            // The radio button's Tag carries the show type number. A non-numeric Tag is ignored,
            // and a valid one triggers a reload through ShowType.
            if (!int.TryParse(rb.Tag.ToString(), out i)) return;

            ShowType = i;
        }

        private void dgTransaction_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // When the context reports busy, the edit is not committed or submitted here.
            if (domainContext.IsBusy()) { return; }
            // The edit is committed first so the last cell's value reaches the entity before
            // HasChanges is checked.
            dgTransaction.CommitEdit();
            if (domainContext.HasChanges)
            {
                domainContext.SubmitChanges();
            }
        }

    }
}
