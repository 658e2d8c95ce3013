/*
 * Runs a settings page where a company's creditor payment modes are managed alongside a list of
 * payment cheques. OnLoadData loads two domain data sources, one for payment modes and one for
 * cheques. Selecting a payment-mode row fills the methods grid and the standard combo, and asks a
 * separate domain context for the company's banks. The add, delete, change-bank and cancel-cheque
 * buttons each open a dialog, call a server operation when it closes, and reload both sources on
 * success. Pending payment-mode changes are submitted automatically whenever neither context is
 * loading or submitting.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment;
using WorkBook.Server.Services.Setup.CompanySettings;
using Binding = System.Windows.Data.Binding;
using System.ComponentModel;


namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/CreditorPaymentManagementEx")]
    public partial class CreditorPaymentEx : BasePageView
    {
        /// <summary>
        /// Company id passed to every server operation on this page; it defaults to 0 until the
        /// constructor assigns the current company.
        /// </summary>
        public static readonly DependencyProperty CompIdProperty = DependencyProperty.Register("CompId", typeof(int), typeof(CreditorPaymentEx), new PropertyMetadata(0));

        /// <summary>
        /// Backing field for SelectedItem; only the grid selection handler assigns it, and delete
        /// acts on it.
        /// </summary>
        PayModeCrComp selectedItem;
        public PayModeCrComp CurrentItem
        {
            // Reads the data view's current item, giving null when that item is not a
            // PayModeCrComp.
            get { return this.payModeCrCompDomainDataSource.DataView.CurrentItem as PayModeCrComp; }
        }

        public PayModeCrComp SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                selectedItem = value;
                // Raises change notification so anything bound to SelectedItem picks up the new
                // row.
                NotifyPropertyChanged("SelectedItem");
            }
        }


        public int CompId
        {
            get { return (int)GetValue(CompIdProperty); }
            set { SetValue(CompIdProperty, value); }
        }

        /// <summary>
        /// True when the selected payment mode's default method is Check; the selection handler
        /// recomputes it.
        /// </summary>
        public static readonly DependencyProperty IsCheckProperty = DependencyProperty.Register("IsCheck", typeof(bool), typeof(CreditorPaymentEx), new PropertyMetadata(false));

        public bool IsCheck
        {
            get { return (bool)GetValue(IsCheckProperty); }
            set { this.SetValue(IsCheckProperty, value); }
        }

        /// <summary>
        /// Separate context used only for the bank list; its changes are never submitted here, but
        /// its loading and submitting state feeds IsBusy.
        /// </summary>
        CreditorPaymentDomainContext domainContext = new CreditorPaymentDomainContext();

        public CreditorPaymentEx()

        {

            IsCheck = false;
            // CompId is assigned before InitializeComponent, so the value is in place when the
            // XAML elements are created.
            this.CompId = MainPage.Instance.CurrentCompany.CompID;
            InitializeComponent();
            // Both contexts report to one handler, so IsBusy covers activity on either of them.
            this.payModeCrCompDomainDataSource.DomainContext.PropertyChanged += OnDomainContextPropertyChanged;
            this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;


            // The Banks collection is bound once here; later Refresh calls repopulate the same
            // collection.
            this.cboAccount.ItemsSource = this.domainContext.Banks;
        }



        protected override void OnLoadData(bool isReload)
        {

            this.IsBusy = true;
            // CanLoad is false while the cheque source holds pending changes; rejecting them
            // discards unsaved cheque edits so the Load below can run.
            if (!this.arpPayCheckDomainDataSourcedomainDataSource.CanLoad)
            {
                this.arpPayCheckDomainDataSourcedomainDataSource.RejectChanges();
            }

            // Declared null first so the delegate can unsubscribe itself, which makes it run once
            // per load and keeps handlers from piling up across reloads.
            EventHandler<LoadedDataEventArgs> cb = null;
            cb = delegate(object s2, LoadedDataEventArgs e2)
            {
                this.IsBusy = false;
                this.arpPayCheckDomainDataSourcedomainDataSource.LoadedData -= cb;
                if (s2 is OperationBase)
                {
                    RIAHelper.CheckError(s2 as OperationBase, false);
                }
            };
            this.arpPayCheckDomainDataSourcedomainDataSource.LoadedData += cb;
            this.arpPayCheckDomainDataSourcedomainDataSource.Load();

            // This load sets no callback; busy state for it comes from the context's
            // PropertyChanged handler.
            this.payModeCrCompDomainDataSource.Load();
        }


        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy if either context is loading or submitting, e.g. a bank refresh still running
            // keeps the page busy after payment modes finish.
            this.IsBusy = (this.payModeCrCompDomainDataSource.DomainContext.IsLoading || this.payModeCrCompDomainDataSource.DomainContext.IsSubmitting
                || this.domainContext.IsLoading || this.domainContext.IsSubmitting);

            // Edits are saved as soon as everything is idle; a change made during a load is
            // submitted on the later property change that clears IsLoading.
            if (this.payModeCrCompDomainDataSource.DomainContext.HasChanges && !this.IsBusy)
            {
                this.payModeCrCompDomainDataSource.SubmitChanges();
            }
        }

        private void payModeCrCompDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both the data view's current item and the grid's selection must be non-null before
            // the dependent lists are rebuilt.
            if (this.CurrentItem != null)
            {
                var o = this.payModeCrCompDataGrid.SelectedItem;
                if (o == null) return;
                this.SelectedItem = o as PayModeCrComp;

                this.IsCheck = this.SelectedItem.DefaultPayMethodId == (int)PaymentSettypeEnum.Check;
                this.payModeCrMethodsDataGrid.ItemsSource = this.SelectedItem.PayModeCrMethods;
                this.cboStandard.ItemsSource = this.SelectedItem.PayModeCrMethods;
                // The bank query uses the selected row's CompId rather than the page's CompId.
                this.domainContext.Refresh(this.domainContext.GetBanksForCompQuery(CurrentItem.CompId));
            }
        }

        /// <summary>
        /// Binds the combo's SelectedValue two-way to property path p on the item that is current
        /// at call time; the binding does not follow later selection changes.
        /// </summary>
        private void Rebind(ComboBox cb, string p)
        {
            var binding = new Binding
            {
                Source = CurrentItem,
                Path = new System.Windows.PropertyPath(p),
                Mode = System.Windows.Data.BindingMode.TwoWay,
            };

            cb.SetBinding(ComboBox.SelectedValueProperty, binding);
        }

        #region Button Event

        private void btnAddNew_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new CreateNewPaymentMethodPopup();
            dlg.Show();

            dlg.Closed += (s1, e1) =>
            {
                // Only a result of false aborts; the new mode is created from the PayModeTypeId
                // chosen in the popup.
                if (dlg.DialogResult == false) return;
                var ctx1 = this.payModeCrCompDomainDataSource.DomainContext as CreditorPaymentDomainContext;
                ctx1.PayModeCrCompAdd(CompId, dlg.PayMode.PayModeTypeId).Completed += (s2, e2) =>
                {
                    if (RIAHelper.CheckError(s2 as InvokeOperation, false)) return;
                    // After a successful add, both sources are reloaded so the new mode and any
                    // affected cheques show up.
                    this.payModeCrCompDomainDataSource.Load();

                    this.arpPayCheckDomainDataSourcedomainDataSource.Load();
                };
            };
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (this.payModeCrCompDomainDataSource.DataView == null) return;

            string Confirming_delete_process = EnumMessageBasicSettingHelper.GetMessage(62513);
            var dlg = new WorkBookMessageInputBox("WorkBook", Confirming_delete_process, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            // Gives the dialog's first layout row all remaining height, which makes room for the
            // message text.
            dlg.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);

            dlg.Closed += (s2, e2) =>
            {
                if (dlg.MessageBoxResult == MessageBoxResult.OK)
                {
                    // Deletion goes ahead only when the message result is OK and DialogResult is
                    // true.
                    if (dlg.DialogResult == false || dlg.DialogResult == null) return;

                    // Deletes the row last picked in the grid, identified by its PayModeId.
                    if (this.SelectedItem == null) return;
                    var ctx1 = this.payModeCrCompDomainDataSource.DomainContext as CreditorPaymentDomainContext;
                    ctx1.PayModeCrCompDel(CompId, this.SelectedItem.PayModeId).Completed += (s3, e3) =>
                    {
                        if (RIAHelper.CheckError(s3 as InvokeOperation, false)) return;
                        this.payModeCrCompDomainDataSource.Load();

                        this.arpPayCheckDomainDataSourcedomainDataSource.Load();
                    };
                }
            };
            dlg.Show();
        }

        private void btnChange_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new ChangeBankPopup();
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == false || dlg.DialogResult == null) return;
                this.Cursor = Cursors.Wait;
                var ctx1 = this.payModeCrCompDomainDataSource.DomainContext as CreditorPaymentDomainContext;
                // Sends the source and target bank ids and the two move flags chosen in the popup;
                // on success both sources are reloaded.
                ctx1.PayModeChangeBank(CompId, dlg.fromBankId, dlg.toBankId, dlg.moveRed, dlg.moveVendInv).Completed += (s3, e3) =>
                {
                    if (RIAHelper.CheckError(s3 as InvokeOperation, false)) return;
                    this.payModeCrCompDomainDataSource.Load();

                    this.arpPayCheckDomainDataSourcedomainDataSource.Load();
                };
            };
            dlg.Show();
        }

        private void OnCancelCheque_Click(object sender, RoutedEventArgs e)
        {
            string cancel_selected_Vendor_Payment = EnumMessageBasicSettingHelper.GetMessage(63815);
            var dlg = new WorkBookMessageInputBox("WorkBook", cancel_selected_Vendor_Payment, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            dlg.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);

            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == false || dlg.DialogResult == null) return;
                // The cheque is read when the dialog closes, so it is whichever cheque is current
                // at that moment, and nothing happens if none is current.
                var item = this.arpPayCheckDomainDataSourcedomainDataSource.DataView.CurrentItem as ArpPayCheque;
                if (item == null) return;
                this.Cursor = Cursors.Wait;
                var ctx1 = this.arpPayCheckDomainDataSourcedomainDataSource.DomainContext as ChequeArchiveDomainContext;

                // Cancels the cheque by company and cheque id with null as the third argument,
                // then reloads both sources so the payment modes and cheque list reflect the
                // change.
                ctx1.CancelCheque(CompId, item.ChequeId, null).Completed += (s3, e3) =>
                {
                    if (RIAHelper.CheckError(s3 as InvokeOperation, false)) return;
                    this.payModeCrCompDomainDataSource.Load();

                    this.arpPayCheckDomainDataSourcedomainDataSource.Load();
                };
            };
            dlg.Show();
        }
        #endregion

    }
}
