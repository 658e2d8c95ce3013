/*
 * Edits a company's payment methods through a RIA domain context. Loading is chained: bank
 * accounts load first, and their completion starts the payment method load, whose completion picks
 * the record to edit, either the first record or one just created. Edits to that record raise
 * PropertyChanged, which validates them and either rejects all pending changes or submits them at
 * once. Choosing a method in the combo box shows the panels for its type. Create and delete run
 * through dialog chains, and each ends by reloading the method list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Settings; (namespace held by no part)
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Views.Setup.CompanySettings.PaymentMethod
{
    [UriMapping("Setup/CompanySettings/PaymentMethod")]
    public partial class PaymentMethodView : BasePageView
    {
        #region Fields

        /// <summary>
        ///     The company id.
        /// </summary>
        private int compId;

        /// <summary>
        ///     The payment method list.
        /// </summary>
        private PayModeDb payModeList;

        /// <summary>
        ///     The domain context.
        /// </summary>
        private PaymentMethodDomainContext domainContext;

        /// <summary>
        /// Method type chosen in the first create dialog, kept until the title dialog closes and
        /// TitleInputBox_Closed sends both to the server.
        /// </summary>
        private int methodID;
        /// <summary>
        /// Id returned by the server for a created record, used after the reload to find and select
        /// it.
        /// </summary>
        private int newPayModeID;
        /// <summary>
        /// While false, PaymentMethodView_PropertyChanged ignores events, so property changes
        /// raised by RejectChanges do not run validation or submit again.
        /// </summary>
        private bool checkValid = true;
        /// <summary>
        /// Set when a create succeeds so that the next OnPayMode_Completed selects the new record
        /// instead of the first one, then cleared there.
        /// </summary>
        private bool isAddNewPayment = false;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="PaymentMethodView" /> class.
        /// </summary>
        public PaymentMethodView()
        {
            this.InitializeComponent();
            this.domainContext = new PaymentMethodDomainContext();

            // Keeps IsBusy in step with the context's loading and submitting state, which
            // UpdatePayment checks before submitting.
            this.domainContext.PropertyChanged += this.DomainContext_PropertyChanged;

            this.BankTransfer.DataContext = BankTransfer;
            // The combo box shows the context's entity set itself, so clearing and reloading
            // PayModeDbs refreshes the list with no reassignment.
            this.PaymentMethodComboBox.ItemsSource = this.domainContext.PayModeDbs;
        }

        #endregion

        #region  Properties

        /// <summary>
        ///     Gets or sets the payment method list.
        /// </summary>
        public PayModeDb PayModeList
        {
            get
            {
                // Lazily creates an empty record, so the getter returns an object even before any
                // load has finished.
                if (this.payModeList == null)
                {
                    this.payModeList = new PayModeDb();
                }

                return this.payModeList;
            }

            set
            {
                this.payModeList = value;
                // Rebinds the bank account combo to the new record's BankId two ways, so picking
                // an account writes into the record being edited.
                var bankIdBinding = new Binding("BankId") { Mode = BindingMode.TwoWay, Source = this.payModeList };
                this.cmbBankAccount.SetBinding(Selector.SelectedValueProperty, bankIdBinding);

                // The value can be null when a load returned nothing to FirstOrDefault; then no
                // handler is attached.
                if (this.payModeList != null)
                {
                    // Every record assigned here gets the handler that validates and auto-saves
                    // its edits.
                    this.payModeList.PropertyChanged += this.PaymentMethodView_PropertyChanged;
                }

                this.NotifyPropertyChanged("PayModeList");
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The on load data.
        /// </summary>
        /// <param name="isReload">
        /// The is reload.
        /// </param>
        protected override void OnLoadData(bool isReload)
        {
            // The company id is read again on each load, and both queries and the create call use
            // it.
            this.compId = MainPage.Instance.CurrentCompany.CompID;
            this.LoadBankAccount();
        }

        private void LoadBankAccount()
        {
            this.domainContext.BankAccounts.Clear();
            // Clearing first stops accounts from an earlier load staying in the set next to the
            // new results.
            this.domainContext.Load<BankAccount>(this.domainContext.GetBankAccountQuery(this.compId)).Completed +=
                this.OnBankAccount_Completed;
        }

        private void OnBankAccount_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Payment methods load only after the accounts succeed, so the account combo has
                // its items before a record's BankId binds to it.
                this.cmbBankAccount.ItemsSource = ((LoadOperation<BankAccount>)sender).Entities;
                this.LoadPaymentMethod();
            }
        }

        private void LoadPaymentMethod()
        {
            this.domainContext.PayModeDbs.Clear();
            this.domainContext.Load<PayModeDb>(this.domainContext.GetPayModeQuery(this.compId)).Completed +=
                this.OnPayMode_Completed;
        }

        private void OnPayMode_Completed(object sender, EventArgs e)
        {
            // When the load fails or returns no records, nothing changes and PayModeList keeps its
            // earlier record.
            if (!RIAHelper.CheckError(sender as OperationBase, false) && this.domainContext.PayModeDbs.Count > 0)
            {
                if (isAddNewPayment)
                {
                    // Finds the created record by the id the server returned; if it is missing the
                    // selection is left as it was, but the flag is still cleared.
                    var payModeDbs = this.domainContext.PayModeDbs.Where(p => p.DbPayModeId == this.newPayModeID).FirstOrDefault();
                    if (payModeDbs != null)
                        this.PaymentMethodComboBox.SelectedItem = payModeDbs;

                    isAddNewPayment = false;
                }
                else
                {
                    // On a plain load or after a delete, the first record becomes the edited
                    // record and the combo selects index 0.
                    this.PayModeList = this.domainContext.PayModeDbs.FirstOrDefault();
                    this.PaymentMethodComboBox.SelectedIndex = 0;
                }
            }
        }

        private void PaymentMethodView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var paymode = sender as PayModeDb;
            if (this.checkValid)
            {
                // Any edit is undone when the number box is empty or the account number has text
                // of a length other than 8, for example "1234567"; an empty account number passes.
                // RejectChanges discards all pending changes in the context, not only this
                // record's.
                if (string.IsNullOrEmpty(this.txtDbPayModeNo.Text)
                    || (!string.IsNullOrEmpty(this.FikOption.txtPayAccNo.Text) && this.FikOption.txtPayAccNo.Text.Length != 8))
                {
                    this.checkValid = false;
                    this.domainContext.RejectChanges();
                    this.checkValid = true;
                    return;
                }

                // The edited record is itself in PayModeDbs, so a count of 2 means exactly one
                // other record already uses the new number. The edit is then rejected and
                // checkValid stays false, which skips the submit below.
                if (string.Equals(e.PropertyName, "DbPayModeNo", StringComparison.InvariantCultureIgnoreCase)
                    && this.checkValid)
                {
                    var lstPaymodes =
                        this.domainContext.PayModeDbs.Where(item => item.DbPayModeNo == paymode.DbPayModeNo).ToList();
                    if (lstPaymodes != null && lstPaymodes.Count() == 2)
                    {
                        this.checkValid = false;
                        this.domainContext.RejectChanges();
                        WorkBookMessageInputBox.Show(
                                "The ID has already. Please type another ID.", "Error", MessageBoxButtons.OK);
                    }
                    else if (lstPaymodes != null && lstPaymodes.Count() == 1)
                    {
                        checkValid = true;
                    }
                }

                // Any other validated property change is saved at once, except HasChanges, which
                // reports state and is not an edit.
                if (this.checkValid && !e.PropertyName.Equals("HasChanges"))
                {
                    this.UpdatePayment();
                }

                // Re-arms validation after a duplicate rejection for the next edit.
                this.checkValid = true;
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void UpdatePayment()
        {
            // Submits only when there are pending changes and nothing is loading or submitting; an
            // edit skipped while busy stays pending until a later property change submits it.
            if (this.domainContext.HasChanges && !this.IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
            }
        }

        private void PaymentMethodComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both extra grids are hidden first, so a type shows at most the one its branch turns
            // back on.
            this.EpayGrid.Visibility = Visibility.Collapsed;
            this.KIDGrid.Visibility = Visibility.Collapsed;

            if (this.PayModeList != null)
            {
                var selectedValue = this.PaymentMethodComboBox.SelectedItem as PayModeDb;
                if (selectedValue != null)
                {
                    // Bank transfer, Epay and KID all use the bank transfer tab at index 0 and
                    // reload it for the chosen record. FIK instead shows the FIK options tab at
                    // index 1 and does not call LoadData.
                    if (selectedValue.DbPayMethod == (int)MbsPayModeType.BankTransfer)
                    {
                        this.BankTransfer.PayModeId = selectedValue.DbPayModeId;
                        this.BankTransferTabItem.Visibility = Visibility.Visible;
                        this.BankTransfer.Visibility = Visibility.Visible;
                        this.tbiFIKOoptions.Visibility = Visibility.Collapsed;
                        this.FikOption.Visibility = Visibility.Collapsed;
                        this.PaymentMethodTabCtrl.SelectedIndex = 0;
                        this.BankTransfer.LoadData();
                    }

                    if (selectedValue.DbPayMethod == (int)MbsPayModeType.FIK)
                    {
                        this.FikOption.PayModeId = selectedValue.DbPayModeId;
                        this.BankTransferTabItem.Visibility = Visibility.Collapsed;
                        this.BankTransfer.Visibility = Visibility.Collapsed;
                        this.tbiFIKOoptions.Visibility = Visibility.Visible;
                        this.FikOption.Visibility = Visibility.Visible;
                        this.PaymentMethodTabCtrl.SelectedIndex = 1;
                    }

                    if (selectedValue.DbPayMethod == (int)MbsPayModeType.Epay)
                    {
                        this.BankTransfer.PayModeId = selectedValue.DbPayModeId;
                        this.BankTransferTabItem.Visibility = Visibility.Visible;
                        this.BankTransfer.Visibility = Visibility.Visible;
                        this.tbiFIKOoptions.Visibility = Visibility.Collapsed;
                        this.FikOption.Visibility = Visibility.Collapsed;
                        this.EpayGrid.Visibility = Visibility.Visible;
                        // The Epay and KID branches also pass the record's id to the context
                        // before the tab reloads.
                        this.domainContext.set2EpayValues(selectedValue.DbPayModeId);
                        this.PaymentMethodTabCtrl.SelectedIndex = 0;
                        this.BankTransfer.LoadData();
                    }

                    if (selectedValue.DbPayMethod == (int)MbsPayModeType.KID)
                    {
                        this.BankTransfer.PayModeId = selectedValue.DbPayModeId;
                        this.BankTransferTabItem.Visibility = Visibility.Visible;
                        this.BankTransfer.Visibility = Visibility.Visible;
                        this.tbiFIKOoptions.Visibility = Visibility.Collapsed;
                        this.FikOption.Visibility = Visibility.Collapsed;
                        this.KIDGrid.Visibility = Visibility.Visible;
                        this.domainContext.set2KIDValues(selectedValue.DbPayModeId);
                        this.PaymentMethodTabCtrl.SelectedIndex = 0;
                        this.BankTransfer.LoadData();
                    }
                }
            }
        }

        private void cmbBankAccount_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Restores the two-way BankId binding to the current record when the combo has none,
            // so account choices still reach the record.
            if (this.cmbBankAccount.GetBindingExpression(Selector.SelectedValueProperty) == null)
            {
                var bankIdBinding = new Binding("BankId") { Mode = BindingMode.TwoWay, Source = this.PayModeList };
                this.cmbBankAccount.SetBinding(Selector.SelectedValueProperty, bankIdBinding);
            }
        }

        private void CreateNewButton_Click(object sender, RoutedEventArgs e)
        {
            // Offers the payment method types as a dictionary from enum value to description;
            // ToDictionary throws if two entries share a value.
            var inputBox = new WorkBookMessageInputBox(
                            "Choose method:", 
                            EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMesssageBasicSetting.PayMethod).ToDictionary(c => c.EnumVal, c => c.EnumDescr1));
            inputBox.Title = "Create new";
            inputBox.Closed += new EventHandler(CustomInputBox_Closed);
            inputBox.Show();
        }

        private void CustomInputBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            // DialogResult is a nullable bool, so only an explicit OK moves on to the title
            // dialog.
            if (inputBox.DialogResult == true)
            {
                var selectedItem = inputBox.cboInput.SelectedItem;
                if (selectedItem == null)
                    return;
                // Items come from the dictionary, so each is a KeyValuePair whose key is the
                // chosen method type.
                this.methodID = ((KeyValuePair<int, string>)selectedItem).Key;

                // Show set title message box.
                var titleInputBox = new WorkBookMessageInputBox("Set title:", false, null);
                titleInputBox.Title = "Create new";
                titleInputBox.Closed += new EventHandler(TitleInputBox_Closed);
                titleInputBox.Show();
            }
        }

        private void TitleInputBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            if (inputBox.DialogResult == true)
            {
                // Creates the record on the server with the company, the type from the first
                // dialog and the title typed in the second.
                this.domainContext.PayModeBbCreateNew(this.compId, this.methodID, inputBox.Result, null).Completed += new EventHandler(OnPayModeBbCreateNew_Completed);
            }
        }

        private void OnPayModeBbCreateNew_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.isAddNewPayment = true;
                // The invoke result is the new record's id, which OnPayMode_Completed uses to
                // select it after the reload.
                this.newPayModeID = (sender as InvokeOperation<int>).Value;
                this.LoadPaymentMethod();
            }
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            var deleteConfirmationBox = new WorkBookMessageInputBox(
                "WorkBook",
                EnumMessageBasicSettingHelper.GetMessage((int)EnumWarningMessageBasicSetting.DeletePaymentModeMess),
                MessageBoxButtons.YesNo,
                MessageBoxType.Warning);
            deleteConfirmationBox.Closed += new EventHandler(DeleteInputBox_Closed);
            deleteConfirmationBox.Show();
        }

        private void DeleteInputBox_Closed(object sender, EventArgs e)
        {
            var inputBox = sender as WorkBookMessageInputBox;
            // Only a Yes answer deletes, and only the record selected in the combo box.
            if (inputBox.MessageBoxResult == MessageBoxResult.Yes)
            {
                var selectedItem = this.PaymentMethodComboBox.SelectedItem as PayModeDb;
                if (selectedItem != null)
                this.domainContext.PayModeBbDelete(selectedItem.DbPayModeId).Completed += new EventHandler(OnPayModeBbDelete_Completed);
            }
        }

        private void OnPayModeBbDelete_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // isAddNewPayment is false here, so after the reload the first remaining record is
                // selected.
                this.LoadPaymentMethod();
            }
        }

        private void TextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter in the number box moves focus on to the name box.
            if (e.Key == Key.Enter)
            {
                this.txtDbPayModeName.Focus();
            }
        }

        /// <summary>
        /// Toggles a string field on the edited record in place of a bool: null becomes "Checked",
        /// "Checked" becomes null, and any other value becomes "Checked". It acts only when the
        /// selected combo item is a KID method, but it writes to PayModeList, and the change raises
        /// PropertyChanged, which can trigger a submit.
        /// </summary>
        private void KIDEnterpriceNumberCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (this.PaymentMethodComboBox != null)
            {
                var payModeSelected = this.PaymentMethodComboBox.SelectedItem;
                if (payModeSelected == null) return;
                var payModeDb = payModeSelected as PayModeDb;
                if (payModeDb == null) return;
                if (payModeDb.DbPayMethod == (int)MbsPayModeType.KID)
                {
                    if (this.PayModeList.KID_Enterpriceno == null)
                    {
                        this.PayModeList.KID_Enterpriceno = "Checked";
                        return;
                    }

                    if (this.PayModeList.KID_Enterpriceno.ToString() == "Checked")
                    {
                        this.PayModeList.KID_Enterpriceno = null;
                        return;
                    }

                    this.PayModeList.KID_Enterpriceno = "Checked";
                }
            }
        }

        /// <summary>
        /// Same three-way toggle as the KID enterprise number check box, applied to KID_Format for
        /// KID methods.
        /// </summary>
        private void KIDFormatCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (this.PaymentMethodComboBox != null)
            {
                var payModeSelected = this.PaymentMethodComboBox.SelectedItem;
                if (payModeSelected == null) return;
                var payModeDb = payModeSelected as PayModeDb;
                if (payModeDb == null) return;
                if (payModeDb.DbPayMethod == (int)MbsPayModeType.KID)
                {
                    if (this.PayModeList.KID_Format == null)
                    {
                        this.PayModeList.KID_Format = "Checked";
                        return;
                    }

                    if (this.PayModeList.KID_Format.ToString() == "Checked")
                    {
                        this.PayModeList.KID_Format = null;
                        return;
                    }

                    this.PayModeList.KID_Format = "Checked";
                }
            }
        }

        /// <summary>
        /// Same toggle for EpayMerchantcode, acting only when the selected method is Epay.
        /// </summary>
        private void EpayMerchantCodeCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (this.PaymentMethodComboBox != null)
            {
                var payModeSelected = this.PaymentMethodComboBox.SelectedItem;
                if (payModeSelected == null) return;
                var payModeDb = payModeSelected as PayModeDb;
                if (payModeDb == null) return;
                if (payModeDb.DbPayMethod == (int)MbsPayModeType.Epay)
                {
                    if (this.PayModeList.EpayMerchantcode == null)
                    {
                        this.PayModeList.EpayMerchantcode = "Checked";
                        return;
                    }

                    if (this.PayModeList.EpayMerchantcode.ToString() == "Checked")
                    {
                        this.PayModeList.EpayMerchantcode = null;
                        return;
                    }

                    this.PayModeList.EpayMerchantcode = "Checked";
                }
            }
        }

        /// <summary>
        /// Same toggle for EPaySecretCode, acting only when the selected method is Epay.
        /// </summary>
        private void EpaySecretCodeCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (this.PaymentMethodComboBox != null)
            {
                var payModeSelected = this.PaymentMethodComboBox.SelectedItem;
                if (payModeSelected == null) return;
                var payModeDb = payModeSelected as PayModeDb;
                if (payModeDb == null) return;
                if (payModeDb.DbPayMethod == (int)MbsPayModeType.Epay)
                {
                    if (this.PayModeList.EPaySecretCode == null)
                    {
                        this.PayModeList.EPaySecretCode = "Checked";
                        return;
                    }

                    if (this.PayModeList.EPaySecretCode.ToString() == "Checked")
                    {
                        this.PayModeList.EPaySecretCode = null;
                        return;
                    }

                    this.PayModeList.EPaySecretCode = "Checked";
                }
            }
        }

        #endregion
    }
}
