/*
 * Edits creditor payment methods for the current company and runs server operations on them and on
 * archived cheques. Edits in the grid are saved automatically: HasChanged mirrors the data
 * source's HasChanges, and its change callback submits. When the selection changes, the combo
 * boxes are rebound to the newly selected item. Add, delete, change-bank and cancel-cheque calls
 * set a wait cursor. Each of them finishes in DoneOperation, which reports errors, reloads both
 * data sources and restores the cursor.
 */
#region

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Company; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive;
using WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment;
using WorkBook.UI.Controls;
// using WorkBook.UI.Helper; (namespace held by no part)

#endregion

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/CompanySettings/CreditorPaymentManagementEx")]
    public partial class CreditorPaymentEx
    {
        /// <summary>
        /// Null when nothing is selected or the current item is not a PayModeCr; the handlers below
        /// return early in that case.
        /// </summary>
        public PayModeCr CurrentItem
        {
            get { return payModeCrDomainDataSource.DataView.CurrentItem as PayModeCr; }
        }

        public static readonly DependencyProperty CompIdProperty =
        DependencyProperty.Register("CompId", typeof(int), typeof(CreditorPaymentEx), new PropertyMetadata(0));

        public int CompId
        {
            get { return (int)GetValue(CompIdProperty); }
            set { SetValue(CompIdProperty, value); }
        }

        public static readonly DependencyProperty IsCheckProperty =
        DependencyProperty.Register("IsCheck", typeof(bool), typeof(CreditorPaymentEx), new PropertyMetadata(false));

        public bool IsCheck
        {
            get { return (bool)GetValue(IsCheckProperty); }
            set { SetValue(IsCheckProperty, value); }
        }

        /// <summary>
        /// The callback runs on every change of the bound value, in either direction. It calls
        /// SubmitChanges unless a submit is already running, so a change made during a submit is
        /// not sent twice.
        /// </summary>
        public static readonly DependencyProperty HasChangedProperty =
        DependencyProperty.Register("HasChanged", typeof (bool), typeof (CreditorPaymentEx),
                                    new PropertyMetadata(false,
                                                         (sender, e) =>
                                                             {
                                                                 var current = sender as CreditorPaymentEx;
                                                                 if (current.payModeCrDomainDataSource.
                                                                     IsSubmittingChanges)
                                                                     return;
                                                              current.payModeCrDomainDataSource.SubmitChanges();

                                                             }));

        public bool HasChanged
        {
            get { return (bool)GetValue(HasChangedProperty); }
            set { SetValue(HasChangedProperty, value); }
        }

        public CreditorPaymentEx()
        {
            // Both values are set before InitializeComponent, so they already hold their values
            // when the page's XAML is loaded.
            IsCheck = false;
            CompId = MainPage.Instance.CurrentCompany.CompID;
            InitializeComponent();
            // The binding is made after InitializeComponent, because the named data source field
            // is only assigned there.
            BindingOperations.SetBinding(this,
                                         HasChangedProperty,
                                         new Binding
                                             {
                                                 Source = payModeCrDomainDataSource,
                                                 Path = new PropertyPath("HasChanges"),
                                                 Mode = BindingMode.OneWay
                                             });               
          

        }

        protected override void OnLoadData(bool isReload)
        {
            
        }

        private void payModeCrCompDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CurrentItem == null) return;
            var paymethod = CurrentItem.PayModeCrComps.DefaultPayMethodId;
            // A null pay method id compares unequal to 13, so IsCheck is true only for an id of
            // exactly 13.
            IsCheck = (paymethod == 13 && paymethod.HasValue);
            
            // Each combo gets its ItemsSource before its binding, so the bound SelectedValue can
            // be matched to an item in the new list.
            cboAccount.ItemsSource = CurrentItem.PayModeCrComps.Banks;
            Rebind(cboAccount, "PayModeCrComps.BankId");
            
            cboStandard.ItemsSource = CurrentItem.PayModeCrComps.PayModeCrMethods;
            Rebind(cboStandard, "PayModeCrComps.DefaultPayMethodId");

            cboLayout.ItemsSource = layoutDomainDataSource.Data;
            Rebind(cboLayout, "PayModeCrComps.ChequeBookLayoutId");

            cbCheckSeq.ItemsSource = finSeqDomainDataSource.Data;
            Rebind(cbCheckSeq, "PayModeCrComps.ChequeSeq");
        }

        /// <summary>
        /// A binding holds the object it was given as Source, so each selection change needs a new
        /// two-way binding pointing at the newly selected item.
        /// </summary>
        private void Rebind(ComboBox cb, string p)
        {
            var binding = new Binding
            {
                Source = CurrentItem,
                Path = new PropertyPath(p),
                Mode = BindingMode.TwoWay
            };
            cb.SetBinding(Selector.SelectedValueProperty, binding);
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = sender as ComboBox;
            if (CurrentItem == null || cb == null) return;
            // Only selections whose item is a RepLayout are copied; other combos raising this
            // event are ignored.
            var item = cb.SelectedItem as RepLayout;
            if (item == null) return;
            CurrentItem.PayModeCrComps.ChequeBookLayoutId = item.LayoutId;
        }

        private void btnAddNew_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new CreateNewPaymentMethodPopup();
            dlg.Show();
            dlg.Closed += (s1, e1) =>
            {
                // The new payment method is added only when the popup closed with a true
                // DialogResult.
                if (true == dlg.DialogResult && dlg.DialogResult==true)
                {
                    // The wait cursor stays until DoneOperation resets it.
                    Cursor = Cursors.Wait;
                    var cdc = payModeCrDomainDataSource.DomainContext as CreditorPaymentDomainContext;
                    cdc.PayModeCrCompAdd(CompId, dlg.SelectedId).Completed += DoneOperation;
                }
            };
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (payModeCrDomainDataSource.DataView == null) return;
            var msg = EnumMessageBasicSettingHelper.GetMessage(62513);
            var dlg = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OKCancel, MessageBoxType.Question);
            // Makes the message box's first row take the remaining height.
            dlg.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.MessageBoxResult == MessageBoxResult.OK)
                {
                    // Deletion needs both an OK result and a true DialogResult.
                    if (dlg.DialogResult != true) return;
                    Cursor = Cursors.Wait;
                    var cdc = payModeCrDomainDataSource.DomainContext as CreditorPaymentDomainContext;
                    cdc.PayModeCrCompDel(CompId, CurrentItem.PayModeId).Completed += DoneOperation;
                }
            };
            dlg.Show();
        }

        private void btnChange_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new ChangeBankPopup();
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult != true) return;
                Cursor = Cursors.Wait;
                var cdc = payModeCrDomainDataSource.DomainContext as CreditorPaymentDomainContext;
                // The popup's source bank, target bank and two move flags are passed straight to
                // the server call.
                cdc.PayModeChangeBank(CompId, dlg.fromBankId, dlg.toBankId, dlg.moveRed, dlg.moveVendInv)
                    .Completed += DoneOperation;
            };
            dlg.Show();
        }

        private void OnCancelCheque_Click(object sender, RoutedEventArgs e)
        {
            // Cancels the cheque currently selected in the cheque archive, for the current
            // company.
            var arpPayCheck = arpPayCheckDomainDataSourcedomainDataSource.DataView.CurrentItem as ArpPayCheck;
            var dc = arpPayCheckDomainDataSourcedomainDataSource.DomainContext as ChequeArchiveDomainContext;
            dc.CancelCheque(CompId,arpPayCheck.CheckId).Completed += DoneOperation;
        }

        /// <summary>
        /// Shared completion handler for every server operation on this page.
        /// </summary>
        private void DoneOperation(object sender, EventArgs e)
        {
            var op = sender as System.ServiceModel.DomainServices.Client.InvokeOperation;
            if (op.HasError)
            {
                WorkBookMessageInputBox.Show(op.Error.Message.ToString());
                // Marking the error handled stops the failed operation from being thrown after
                // this handler, so the reloads below still run.
                op.MarkErrorAsHandled();
            }
            // Both sources are reloaded after any operation, failed or not, so the grid and the
            // cheque list show the server's state.
            payModeCrDomainDataSource.Load();
            arpPayCheckDomainDataSourcedomainDataSource.Load();
            Cursor = Cursors.Arrow;
        }

    }
}
