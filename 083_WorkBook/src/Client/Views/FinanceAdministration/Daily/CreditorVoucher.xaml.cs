/*
 * Shows the vendor invoice vouchers of the current company and one account, loaded through a
 * creditor domain context, and filters them by journal status with three radio buttons. OnLoadData
 * clears the cached entities and starts a query, and its completion applies whichever filter is
 * checked. FilterByJournalStatus rebinds the grid and uses the shared currentVendorInvoice field
 * to select the same voucher again after a reload. The cell buttons put a payment on hold, lift
 * the hold, or show the hold details, and the first two reload the view when the server call ends.
 * StatusConverter maps an invoice and a mode string to a boolean for those buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.UIHelper; (namespace held by no part)
// using WorkBook.Client.Controls.WBDataForm; (namespace held by no part)
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using Infrastructure.View;
// using WorkBook.Client.Services.FinanceAdministrator.Creditor; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorVoucher : BaseUserControlView
    {
        /// <summary>
        /// Set only in the constructor, so every query and the selection match use the company that
        /// was current when this view was built.
        /// </summary>
        private int companyId;
        /// <summary>
        /// Set by the host; the query uses whatever value it holds when OnLoadData runs.
        /// </summary>
        public int AccountId { get; set; }
        /// <summary>
        /// Remembered selection, matched by VouchNo after a refilter or reload; null means the
        /// first row is selected instead.
        /// </summary>
        private CreditorInvoiceVoucherList currentVendorInvoice;

        private CreditorSetupDomainContext creditorContext = new CreditorSetupDomainContext();

        public CreditorVoucher()
        {
            InitializeComponent();
            // Subscribed before any load so that IsBusy follows every load and submit of this
            // context.
            this.creditorContext.PropertyChanged += OnCreditorContextPropertyChanged;

            this.companyId = MainPage.Instance.CurrentCompany.CompID;

            // Load ComboBox Items
            ((WBAutoCompleteColumn)this.CreditorVoucherDataGrid["VouchStatACB"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(206);
            ((WBAutoCompleteColumn)this.CreditorVoucherDataGrid["VouchTypeACB"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(23);

            // Setting IsChecked in code does not raise Click, so this default filter is first
            // applied in OnCreditorVoucherLoadCompleted.
            this.NonBookedVoucherRadioButton.IsChecked = true;
        }

        /// <summary>
        /// Clears the selection, the grid and the cached vouchers without starting a new load.
        /// </summary>
        public void Reset()
        {
            this.currentVendorInvoice = null;
            this.CreditorVoucherDataGrid.ItemsSource = null;
            this.creditorContext.CreditorInvoiceVoucherLists.Clear();
        }

        protected override void OnLoadData(bool isReload)
        {
            // A first load forgets the selection, but a reload after a hold change keeps it so the
            // same voucher is selected again.
            if (!isReload)
            {
                this.currentVendorInvoice = null;
            }
            // Clearing first ensures vouchers the server no longer returns do not stay in the
            // entity set.
            this.creditorContext.CreditorInvoiceVoucherLists.Clear();
            this.creditorContext.Load(this.creditorContext.GetVendorInvoicesByCompanyAndAccountQuery(this.companyId, this.AccountId), LoadBehavior.RefreshCurrent, true).Completed += OnCreditorVoucherLoadCompleted;
        }

        private void OnCreditorVoucherLoadCompleted(object sender, System.EventArgs e)
        {
            // Applies the filter of the checked radio button; if none is checked, the grid keeps
            // its previous source.
            if (this.NonBookedVoucherRadioButton.IsChecked.GetValueOrDefault() && this.NonBookedVoucherRadioButton.IsChecked.HasValue)
            {
                this.FilterByJournalStatus(false);
            }
            if (this.BookedVoucherRadioButton.IsChecked.GetValueOrDefault() && this.BookedVoucherRadioButton.IsChecked.HasValue)
            {
                this.FilterByJournalStatus(true);
            }
            if (this.AllVoucherRadioButton.IsChecked.GetValueOrDefault() && this.AllVoucherRadioButton.IsChecked.HasValue)
            {
                this.FilterByJournalStatus(null);
            }
        }

        private void OnCreditorContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit is in progress on the context.
            this.IsBusy = this.creditorContext.IsLoading || this.creditorContext.IsSubmitting;
        }

        /// <summary>
        /// Changing the filter drops the selection, so the first row of the new list gets selected.
        /// </summary>
        private void OnNonBookedVoucherClick(object sender, RoutedEventArgs e)
        {
            this.currentVendorInvoice = null;
            this.FilterByJournalStatus(false);
        }

        private void OnBookedVoucherClick(object sender, RoutedEventArgs e)
        {
            this.currentVendorInvoice = null;
            this.FilterByJournalStatus(true);
        }
        
        private void OnAllVoucherClick(object sender, RoutedEventArgs e)
        {
            this.currentVendorInvoice = null;
            this.FilterByJournalStatus(null);
        }

        /// <summary>
        /// null shows all vouchers, false only those with JournNo 0, true only those with a nonzero
        /// JournNo; for example a voucher with JournNo 0 is hidden when isBooked is true.
        /// </summary>
        private void FilterByJournalStatus(bool? isBooked)
        {
            // The query is deferred, so the grid and the FirstOrDefault call below each enumerate
            // the context's current entity set.
            IEnumerable<CreditorInvoiceVoucherList> filterData =
                    (from c in this.creditorContext.CreditorInvoiceVoucherLists
                     where (isBooked == null) || (c.JournNo == 0 && isBooked == false) || (c.JournNo != 0 && isBooked == true)
                     select c);
            this.CreditorVoucherDataGrid.ItemsSource = filterData;

            if (this.currentVendorInvoice != null)
            {
                // If the remembered voucher is not in the filtered list, no row is selected.
                this.CreditorVoucherDataGrid.SelectedItem = filterData.FirstOrDefault(d => d.CompId == this.companyId && d.VouchNo == this.currentVendorInvoice.VouchNo);
            }
            else
            {
                this.CreditorVoucherDataGrid.SelectedIndex = 0;
            }

            // Stores the resulting selection, which is null when the match above found nothing.
            this.currentVendorInvoice = this.CreditorVoucherDataGrid.SelectedItem as CreditorInvoiceVoucherList;
        }

        private void OnCreditorVoucherDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the remembered voucher in step with selection changes.
            this.currentVendorInvoice = (sender as WBDataGrid).SelectedItem as CreditorInvoiceVoucherList;
        }

        #region CellButton block, unblock, information

        /// <summary>
        /// Opens an editable dialog for the hold comment; its Closed handler sends the hold with
        /// that text and the current user's id.
        /// </summary>
        private void paymentBlock_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            CreditorInvoiceVoucherList invoice = this.CreditorVoucherDataGrid.SelectedItem as CreditorInvoiceVoucherList;

            var dataContext = creditorContext;
            if (dataContext == null || invoice == null)
                return;           

            var dlg = new PaymentInfoDlg();
            dlg.txtInfo.IsReadOnly = false;
            dlg.UserId = MainPage.Instance.CurrentAccount.UserID;
            dlg.Closed += (s2, e2) =>
            {
                this.IsBusy = true;
                this.creditorContext.VendInvUpdatePaymentOnHold(invoice.CompId, invoice.VouchNo, true, dlg.txtInfo.Text)
                                                                .Completed += (s3, e3) =>
                                                                {
                                                                    this.IsBusy = false;
                                                                    // When CheckError reports an error, the view is not
                                                                    // reloaded.
                                                                    if (RIAHelper.CheckError(s3 as OperationBase, false))
                                                                        return;

                                                                    // Reloads with isReload true so the same voucher
                                                                    // stays selected.
                                                                    this.OnLoadData(true);
                                                                };
            };
            dlg.Show();
        }

        /// <summary>
        /// Lifts the hold at once with an empty comment, without a dialog.
        /// </summary>
        private void paymentUnBlock_Click(object sender, RoutedEventArgs e)
        {
            CreditorInvoiceVoucherList invoice = this.CreditorVoucherDataGrid.SelectedItem as CreditorInvoiceVoucherList;

            var dataContext = creditorContext;
            if (dataContext == null || invoice == null)
                return;

            this.IsBusy = true;
            dataContext.VendInvUpdatePaymentOnHold(invoice.CompId, invoice.VouchNo, false, "")
                .Completed += (s2, e2) =>
                {
                    this.IsBusy = false;
                    if (RIAHelper.CheckError(s2 as OperationBase, false))
                        return;

                    this.OnLoadData(true);
                };
        }

        /// <summary>
        /// Shows the user id and comment stored with the hold, with no server call.
        /// </summary>
        private void paymentInfo_Click(object sender, RoutedEventArgs e)
        {
            CreditorInvoiceVoucherList invoice = this.CreditorVoucherDataGrid.SelectedItem as CreditorInvoiceVoucherList;
            var dataContext = creditorContext;
            if (dataContext == null || invoice == null)
                return;
           
            var dlg = new PaymentInfoDlg();
            // A missing user id is shown as 0.
            dlg.UserId = invoice.PaymentOnHoldUserId != null ? invoice.PaymentOnHoldUserId.GetValueOrDefault() : 0;
           
            if (!string.IsNullOrEmpty(invoice.PaymentOnHoldComment))
            {
                dlg.txtInfo.Text = invoice.PaymentOnHoldComment;
            }

            dlg.Show();
        }

        #endregion

        private void openVoucher_Click(object sender, System.EventArgs e)
        {
            // The voucher comes from the clicked button's row, not from the grid selection,
            // although a selected row is still required.
            var invoice = (sender as Button).DataContext as CreditorInvoiceVoucherList;
            if (this.CreditorVoucherDataGrid.SelectedItem != null && invoice != null)
            {
                StorageProviderHelper.DownloadVoucher(invoice.CompId, invoice.VouchNo, invoice.VoucherFileName,
                    null);
            }
        } 
    }

    /// <summary>
    /// The parameter must not be null, because ToString is called on it before any check; "set",
    /// "clear" and "info" are matched case-insensitively, and any other value gives false.
    /// </summary>
    public class StatusConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            CreditorInvoiceVoucherList invoice = value as CreditorInvoiceVoucherList;
            string para = parameter.ToString().ToLower();

            if (invoice == null)
                return false;

            switch (para)
            { 
                case "set":
                    if (!invoice.PaymentOnHold ?? false && invoice.RemAmt > 0 && (invoice.PaymentOnHold ?? false))
                        return true;
                    break;
                // Both "clear" and "info" return true only when PaymentOnHold is true; a null
                // value counts as false.
                case "clear":
                    if (invoice.PaymentOnHold ?? false)
                        return true;
                    break;
                case "info":
                    if (invoice.PaymentOnHold ?? false)
                        return true;
                    break;
                default:
                    break;
            }

            return false;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; a binding that writes back throws.
            throw new System.NotImplementedException();
        }
    }
}
