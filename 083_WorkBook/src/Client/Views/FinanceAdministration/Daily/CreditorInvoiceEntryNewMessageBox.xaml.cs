/*
 * Drives a dialog that registers a new creditor invoice. A change-notifying property holder
 * (NewVoucherPropertyClass) is the window's data context, and its PropertyChanged events start
 * server calls that fill dependent fields. On open, the window loads a proposed voucher number,
 * the unblocked creditor accounts and the currency codes. It also reads two basic settings: one
 * decides whether the payment detail section can be shown, the other whether its inputs can be
 * edited. Choosing a creditor fetches its currency and its stored payment definition, choosing a
 * pay mode reloads the pay method list, and choosing a pay method asks the server which payment
 * detail controls to show. OK pushes the text boxes into their bindings, validates field lengths
 * and creates the invoice, then optionally uploads an attached voucher file before closing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
// using MimeFen.Silverlight.Core.Helpers; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using System.ComponentModel;
using WorkBook.Client.Views.FinanceAdministration.Daily;


namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Holds the dialog's input values. Each setter stores the value and then raises a change
    /// through Support, so listeners already see the new value when the event fires. No setter
    /// compares old and new values, so assigning the same value raises the event again.
    /// </summary>
    public class NewVoucherPropertyClass
    {
        /// <summary>
        /// Every setter reports through this object, and the dialog subscribes to its
        /// PropertyChanged once, in its constructor. Replacing this instance afterwards would leave
        /// that handler on the old object.
        /// </summary>
        public PropertyChangedSupport Support = new PropertyChangedSupport();

        /// <summary>
        /// Set by the dialog constructor from basic setting 449. Besides any binding, it decides
        /// whether choosing a pay method may reveal the payment detail controls.
        /// </summary>
        public Visibility ExtraSettings449
        {
            get { return extraSettings449; }
            set
            {
                extraSettings449 = value;
                Support.Change(m => m.ExtraSettings449);
            }
        }

        // fields
        private Visibility extraSettings449;


        /// <summary>
        /// Set from the integer result of the server duplicate check. It is a plain field, so
        /// changing it raises no notification.
        /// </summary>
        public bool duplicatedVoucher = false;
        /// <summary>
        /// Read when the dialog closes. When it is non-empty, this is the number passed to the
        /// server's voucher sequence cleanup.
        /// </summary>
        public string firstVouchNo;

        /// <summary>
        /// Raises "CreditorId", which makes the dialog run the duplicate check and, for a non-null
        /// id, fetch the creditor's currency and payment definition.
        /// </summary>
        public System.Int32? CreditorId
        {
            get { return _creditorId; }
            set
            {
                _creditorId = value;
                Support.Change(m => m.CreditorId);
            }
        }
        /// <summary>
        /// Raises "InvoiceNo", which makes the dialog fetch the payment identification number
        /// again. The invoice text box pushes its value here on every keystroke.
        /// </summary>
        public string InvoiceNo
        {
            get { return _invoiceNo; }
            set
            {
                _invoiceNo = value;
                Support.Change(m => m.InvoiceNo);
            }
        }
        /// <summary>
        /// Filled from the voucher number query and from the voucher text box on every keystroke.
        /// It is also the base name of an uploaded voucher file.
        /// </summary>
        public string VouchNo
        {
            get { return _vouchNo; }
            set
            {
                _vouchNo = value;
                Support.Change(m => m.VouchNo);
            }
        }
        public System.DateTime? InvoiceDate
        {
            get { return _invoiceDate; }
            set
            {
                _invoiceDate = value;
                Support.Change(m => m.InvoiceDate);
            }
        }
        public System.Int32? CurrencyId
        {
            get { return _currencyId; }
            set
            {
                _currencyId = value;
                Support.Change(m => m.CurrencyId);
            }
        }
        public string Currency
        {
            get { return _currency; }
            set
            {
                _currency = value;
                Support.Change(m => m.Currency);
            }
        }
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                Support.Change(m => m.Description);
            }
        }
        public System.String BankRegNo
        {
            get { return _bankRegNo; }
            set
            {
                _bankRegNo = value;
                Support.Change(m => m.BankRegNo);
            }
        }
        public System.String BankAccNo
        {
            get { return _bankAccNo; }
            set
            {
                _bankAccNo = value;
                Support.Change(m => m.BankAccNo);
            }
        }
        /// <summary>
        /// Raises "CrPayModeId". The dialog then clears CrPayMethodId and reloads the pay method
        /// list for the new mode.
        /// </summary>
        public System.Int32? CrPayModeId
        {
            get { return _crPayModeId; }
            set
            {
                _crPayModeId = value;
                Support.Change(m => m.CrPayModeId);
            }
        }
        /// <summary>
        /// Raises "CrPayMethodId". The dialog then asks the server which payment detail controls to
        /// show, or hides them all.
        /// </summary>
        public System.Int32? CrPayMethodId
        {
            get { return _crPayMethodId; }
            set
            {
                _crPayMethodId = value;
                Support.Change(m => m.CrPayMethodId);
            }
        }
        public System.String CrPayCreditorNum
        {
            get { return _crPayCreditorNum; }
            set
            {
                _crPayCreditorNum = value;
                Support.Change(m => m.CrPayCreditorNum);
            }
        }
        /// <summary>
        /// Filled either by the lookup keyed on creditor, invoice number and pay method, or from
        /// the creditor's payment definition. Both paths turn a missing value into an empty string.
        /// </summary>
        public System.String PaymentCardIdentificationNumber
        {
            get { return _paymentCardIdentificationNumber; }
            set
            {
                _paymentCardIdentificationNumber = value;
                Support.Change(m => m.PaymentCardIdentificationNumber);
            }
        }
        public System.String SwiftNo
        {
            get { return _swiftNo; }
            set
            {
                _swiftNo = value;
                Support.Change(m => m.SwiftNo);
            }
        }
        public System.String IbanNo
        {
            get { return _ibanNo; }
            set
            {
                _ibanNo = value;
                Support.Change(m => m.IbanNo);
            }
        }

        private System.Int32? _creditorId;
        private System.String _invoiceNo;
        private System.String _vouchNo;
        private System.DateTime? _invoiceDate;
        private System.Int32? _currencyId;
        private System.String _currency;
        private System.String _description;
        private System.String _bankRegNo;
        private System.String _bankAccNo;
        private System.Int32? _crPayModeId;
        private System.Int32? _crPayMethodId;
        private System.String _crPayCreditorNum;
        private System.String _paymentCardIdentificationNumber;
        private System.String _swiftNo;
        private System.String _ibanNo;
    }
}
namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryNewMessageBox : WBChildWindow
    {
        /// <summary>
        /// File chosen with the attach button. When it is set, the file is uploaded after the
        /// invoice has been created, named after the voucher number.
        /// </summary>
        private FileWrapper.IBaseFile attachedVoucherFileInfo;
        /// <summary>
        /// This instance is replaced in the constructor before any load. All invoice queries and
        /// invocations go through the replacement, so ArpAccounts, CurrencyCodeLists and
        /// ArpAccountGetPaymentDefinitions live on that instance.
        /// </summary>
        private CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();
        /// <summary>
        /// Supplies PayModeCrs and PayModeLists. These are bound as the items sources of the pay
        /// mode and pay method boxes, so loads into this context appear directly in those lists.
        /// </summary>
        private CreditorSetupDomainContext crditorSetupDomainContext = new CreditorSetupDomainContext();

        /// <summary>
        /// Only AllowEdit is used, copied from the last voucher row loaded.
        /// </summary>
        private NewVoucherInfo voucherInfo = new NewVoucherInfo();

        private NewVoucherPropertyClass _properties = new NewVoucherPropertyClass();

        /// <summary>
        /// Serves as the window's data context. The setter neither rebinds DataContext nor moves
        /// the PropertyChanged subscription.
        /// </summary>
        public NewVoucherPropertyClass Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }


        public CreditorInvoiceEntryNewMessageBox()
        {
            // Set before the PropertyChanged handler is attached, so this default date starts no
            // duplicate check and no OK-state update.
            Properties.InvoiceDate = DateTime.Now;

            domainContext = new CreditorInvoiceEntryDomainContext();

            InitializeComponent();

            this.DataContext = Properties;

            // Disables the window until the voucher number arrives.
            loadData();

            // Attached after the initial date but before the ExtraSettings449 assignments below,
            // so those assignments already reach the handler and its OK-state recalculation.
            Properties.Support.PropertyChanged += properties_PropertyChanged;

            // Attaching is possible only when the company has a storage provider id. The upload
            // later reads that id's Value.
            attachVoucherButton.IsEnabled = MainPage.Instance.CurrentCompany.VoucherFileArchivePathStorageProviderId != null;

            Closing += CreditorInvoiceEntryNewMessageBox_Closing;

            string swichtValue449 = EnumMessageBasicSettingHelper.GetBasicSetting(449);
            // The setting counts as on only when its stored string is exactly "1". Any other
            // value, including null, collapses the extra section.
            bool isSetSetting449 = (swichtValue449 == "1");
            if (isSetSetting449)
            {
                Properties.ExtraSettings449 = Visibility.Visible;
            }
            else
            {
                Properties.ExtraSettings449 = Visibility.Collapsed;
            }

            string SwichtValue1096 = EnumMessageBasicSettingHelper.GetBasicSetting(1096);

            // When setting 1096 is "1", every payment input below is made read-only. The values
            // then come only from the creditor's payment definition, which loads after a creditor
            // is picked.
            bool UsePaymentMethodFromCreditor = (SwichtValue1096 == "1");

            this.paymentFormWba.IsEnabled = !UsePaymentMethodFromCreditor;
            this.PaymentMethodWBAcb.IsEnabled = !UsePaymentMethodFromCreditor;
            this.creditorPaymentNo.IsEnabled = !UsePaymentMethodFromCreditor;

            this.bankRegNo.IsEnabled = !UsePaymentMethodFromCreditor;

            this.bankAccNo.IsEnabled = !UsePaymentMethodFromCreditor;
            this.swiftNo.IsEnabled = !UsePaymentMethodFromCreditor;
            this.iban.IsEnabled = !UsePaymentMethodFromCreditor;


            // Bound before the load starts, so the pay modes appear in the box as the asynchronous
            // load fills the entity set.
            this.paymentFormWba.ItemsSource = this.crditorSetupDomainContext.PayModeCrs;
            crditorSetupDomainContext.Load(crditorSetupDomainContext.GetPayModeCrByCompanyQuery(MainPage.Instance.CurrentCompany.CompID));

            // Stays empty until a pay mode is chosen and its methods are loaded.
            this.PaymentMethodWBAcb.ItemsSource = this.crditorSetupDomainContext.PayModeLists;

            // All payment detail controls start collapsed; the pay method response can reveal
            // them. Validate and CreateVendInv check these visibilities, so hidden fields are
            // neither length-checked nor trimmed.
            this.creditorPaymentNoTxt.Visibility = Visibility.Collapsed;
            this.creditorPaymentNo.Visibility = Visibility.Collapsed;

            this.paymentIdentificationNoTxt.Visibility = Visibility.Collapsed;
            this.paymentIdentificationNo.Visibility = Visibility.Collapsed;

            this.bankAccountTxt.Visibility = Visibility.Collapsed;
            this.bankAccountGrid.Visibility = Visibility.Collapsed;

            this.swiftNoTxt.Visibility = Visibility.Collapsed;
            this.swiftNo.Visibility = Visibility.Collapsed;

            this.ibanTxt.Visibility = Visibility.Collapsed;
            this.iban.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Calls the cleanup when the dialog closes without a true result, or when the final
        /// VouchNo differs from firstVouchNo. Nothing is sent when firstVouchNo is null or empty.
        /// </summary>
        private void CreditorInvoiceEntryNewMessageBox_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Properties != null)
            {
                if (DialogResult == null || !DialogResult.Value || Properties.firstVouchNo != Properties.VouchNo)
                {
                    if (!string.IsNullOrEmpty(Properties.firstVouchNo))
                    {
                        domainContext.CleanupVouchNoSeq(Properties.firstVouchNo, MainPage.Instance.CurrentCompany.CompID);

                    }
                }
            }
        }

        /// <summary>
        /// Enables OK only when the length validation passes and there is an invoice date, a
        /// non-empty invoice number, a currency id and a selected creditor. VouchNo is compared
        /// only with "", so a null voucher number does not block it. Every other path falls through
        /// to disabling the button.
        /// </summary>
        private void checkOkEnable()
        {
            if (Validate())
            {
                if (Properties.InvoiceDate != null && Properties.InvoiceNo != null && Properties.InvoiceNo != "" &&
                    Properties.VouchNo != "")

                    if (Properties.CurrencyId != null && CreditorAutoCompleteBox.SelectedItem != null)
                    {
                        OkButton.IsEnabled = true;
                        return;
                    }
            }
            OkButton.IsEnabled = false;
        }

        /// <summary>
        /// Dispatches on the raised property name. Several branches start asynchronous calls whose
        /// completions set more properties and so re-enter this handler. For example, a loaded
        /// payment definition sets CrPayModeId, which clears CrPayMethodId before the definition's
        /// own method id is assigned.
        /// </summary>
        private void properties_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names that RIAHelper reports as entity properties skip the OK-state recalculation;
            // all other names refresh it first.
            if (!RIAHelper.IsEntityProperty(e.PropertyName))
                checkOkEnable();

            if (e.PropertyName == "CreditorId")
            {
                // Runs whether the creditor was set or cleared; the check itself needs a selected
                // creditor, invoice text and a date.
                CheckForVouchNumDuplicate();

                if (Properties.CreditorId != null)
                {
                    // Keeps the window disabled until the currency response arrives.
                    // GetCurrencyForCreditor_Completed re-enables it even after an error.
                    IsEnabled = false;

                    domainContext.GetCurrencyForCreditor(MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, Properties.CreditorId.Value)
                        .Completed += GetCurrencyForCreditor_Completed;
                    // Starts at the same time as the currency call rather than after it.
                    GetPaymentDefinitions();
                }

            }

            if (e.PropertyName == "CrPayModeId")
            {
                // The old method belongs to the previous mode's list. This assignment raises
                // CrPayMethodId, which collapses the payment detail controls until a new method is
                // chosen.
                Properties.CrPayMethodId = null;

                // Empties the method list even when the mode becomes null, in which case nothing
                // is reloaded.
                this.crditorSetupDomainContext.PayModeLists.Clear();

                if (Properties.CrPayModeId != null)//Once CrPayModeId is loaded.
                {
                    crditorSetupDomainContext.Load(crditorSetupDomainContext.GetPayModeListByPayModeQuery(Properties.CrPayModeId.GetValueOrDefault()));
                }
            }

            if (e.PropertyName == "CrPayMethodId")
            {
                // Details stay hidden when no method is chosen or when setting 449 collapsed the
                // extra section. In those cases no server call is made.
                if (Properties.CrPayMethodId == null
                    ||
                    Properties.ExtraSettings449 == System.Windows.Visibility.Collapsed)
                {
                    this.creditorPaymentNoTxt.Visibility = Visibility.Collapsed;
                    this.creditorPaymentNo.Visibility = Visibility.Collapsed;

                    this.paymentIdentificationNoTxt.Visibility = Visibility.Collapsed;
                    this.paymentIdentificationNo.Visibility = Visibility.Collapsed;

                    this.bankAccountTxt.Visibility = Visibility.Collapsed;
                    this.bankAccountGrid.Visibility = Visibility.Collapsed;

                    this.swiftNoTxt.Visibility = Visibility.Collapsed;
                    this.swiftNo.Visibility = Visibility.Collapsed;

                    this.ibanTxt.Visibility = Visibility.Collapsed;
                    this.iban.Visibility = Visibility.Collapsed;
                    
                }
                else
                {
                    // The server returns one flag per control group. A flag that is false or null
                    // hides both the label and the input of its group.
                    domainContext.GetShowHideMethodControl(Properties.CrPayMethodId.GetValueOrDefault())
                        .Completed += (s2, e2) =>
                                          {
                                              var q = s2 as InvokeOperation;
                                              if (!q.HasError && q.Value != null)
                                              {
                                                  ShowHideMethodControl v = (ShowHideMethodControl)q.Value;

                                                  if (v == null)
                                                  {
                                                      return;
                                                  }


                                                  this.bankAccountTxt.Visibility = v.ShowHidebankAccountGrid == true ? Visibility.Visible : Visibility.Collapsed;
                                                  this.bankAccountGrid.Visibility = v.ShowHidebankAccountGrid == true ? Visibility.Visible : Visibility.Collapsed;

                                                  this.creditorPaymentNoTxt.Visibility = v.ShowHideCreditorPaymentNo == true ? Visibility.Visible : Visibility.Collapsed;
                                                  this.creditorPaymentNo.Visibility = v.ShowHideCreditorPaymentNo == true ? Visibility.Visible : Visibility.Collapsed;

                                                  this.paymentIdentificationNoTxt.Visibility = v.ShowHidePaymentIdentificationNo == true ? Visibility.Visible : Visibility.Collapsed;
                                                  this.paymentIdentificationNo.Visibility = v.ShowHidePaymentIdentificationNo == true ? Visibility.Visible : Visibility.Collapsed;

                                                  this.swiftNoTxt.Visibility = v.ShowHideSwiftNo == true ? Visibility.Visible : Visibility.Collapsed;
                                                  this.swiftNo.Visibility = v.ShowHideSwiftNo == true ? Visibility.Visible : Visibility.Collapsed;

                                                  this.ibanTxt.Visibility = v.ShowHideIban == true ? Visibility.Visible : Visibility.Collapsed;
                                                  this.iban.Visibility = v.ShowHideIban == true ? Visibility.Visible : Visibility.Collapsed;
                                              }
                                          };
                }
            }

            // Because the invoice box pushes every keystroke, this lookup runs once per typed
            // character.
            if (e.PropertyName == "InvoiceNo")
            {
                GetCreditorPayIdentifyingNum();
            }
        }

        /// <summary>
        /// With no creditor chosen, GetValueOrDefault sends creditor id 0. A failed call or a null
        /// value resets the field to an empty string instead of keeping the old number.
        /// </summary>
        private void GetCreditorPayIdentifyingNum()
        {
            domainContext.GetCreditorPayIdentifyingNumSP(Properties.CreditorId.GetValueOrDefault(), Properties.InvoiceNo, Properties.CrPayMethodId)
               .Completed += (s2, e2) =>
                                 {
                                     var q = s2 as InvokeOperation;
                                     if (!q.HasError && q.Value != null)
                                     {
                                         Properties.PaymentCardIdentificationNumber = q.Value.ToString();
                                     }
                                     else
                                     {
                                         Properties.PaymentCardIdentificationNumber = "";
                                     }

                                 };

        }


        /// <summary>
        /// Clears the cached definitions before loading, so FirstOrDefault in the completion sees
        /// only this creditor's result. When nothing comes back, the current payment fields are
        /// left unchanged.
        /// </summary>
        private void GetPaymentDefinitions()
        {
            this.domainContext.ArpAccountGetPaymentDefinitions.Clear();
            domainContext.Load(domainContext.GetPaymentDefinitionBasedOnCreditorIdQuery(Properties.CreditorId.GetValueOrDefault(), Properties.InvoiceNo))
                .Completed += (s2, e2) =>
                                 {
                                     ArpAccountGetPaymentDefinition arpAccountGetPaymentDefinition = this.domainContext.ArpAccountGetPaymentDefinitions.FirstOrDefault();
                                     if (arpAccountGetPaymentDefinition == null)
                                         return;

                                     Properties.BankRegNo = arpAccountGetPaymentDefinition.BankRegNo;
                                     Properties.BankAccNo = arpAccountGetPaymentDefinition.BankAccNo;
                                     if (arpAccountGetPaymentDefinition.CrPayModeId != null)
                                     {
                                         Properties.CrPayModeId = (arpAccountGetPaymentDefinition.CrPayModeId);
                                     }
                                     else
                                     {
                                         Properties.CrPayModeId = null;
                                     }
                                     // Must come after CrPayModeId, because setting the mode
                                     // clears the method. With the order reversed, the method id
                                     // would be lost.
                                     Properties.CrPayMethodId = arpAccountGetPaymentDefinition.CrPayMethodId;
                                     Properties.CrPayCreditorNum = arpAccountGetPaymentDefinition.CrPayCreditorNum;
                                     // A null stored number becomes an empty string, the same as
                                     // in GetCreditorPayIdentifyingNum.
                                     if (arpAccountGetPaymentDefinition.PaymentCardIdentificationNumberTemp != null)
                                     {
                                         Properties.PaymentCardIdentificationNumber = arpAccountGetPaymentDefinition.PaymentCardIdentificationNumberTemp;
                                     }
                                     else
                                     {
                                         Properties.PaymentCardIdentificationNumber = "";
                                     }
                                     Properties.SwiftNo = arpAccountGetPaymentDefinition.SwiftNo;
                                     Properties.IbanNo = arpAccountGetPaymentDefinition.IbanNo;

                                 };
        }

        /// <summary>
        /// The voucher number query is loaded on its own, outside the batch, and its completion
        /// re-enables the window. The batch of creditor accounts and currencies fills the
        /// autocomplete boxes. The two finish independently, so the window can be enabled before
        /// the creditor list is filled.
        /// </summary>
        private void loadData()
        {
            this.IsEnabled = false;

            BatchLoader loader = new BatchLoader(domainContext);
            // The same query and completion are reused by the get-new-voucher button.
            domainContext.Load(domainContext.GetVouchNoQuery(MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID)).Completed += CreditorInvoiceEntryNewMessageBox_Completed;
            loader.Add(domainContext.GetArpAccountQuery(MainPage.Instance.CurrentCompany.CompID, 1));

            loader.Add(domainContext.CurrencyIsoCodeListQuery(MainPage.Instance.CurrentCompany.CompID));

            loader.Completed +=
                new BatchLoader.BatchLoaderEventHandler((s, e) =>
                {
                    // Deferred through the dispatcher, so the items sources and the focus are set
                    // on the UI thread after the batch callback returns.
                    Dispatcher.BeginInvoke(() =>
                    {
                        // Blocked creditors are left out. The Where is evaluated lazily, each time
                        // the box enumerates it.
                        CreditorAutoCompleteBox.ItemsSource = this.domainContext.ArpAccounts.Where(x => !x.IsBlocked);
                        CurrencyAutoCompleteBox.ItemsSource = this.domainContext.CurrencyCodeLists;
                        CreditorAutoCompleteBox.Focus();
                    });
                });
            loader.Execute(null);
        }

        /// <summary>
        /// Handles both the initial load and the get-new-voucher button. When several rows come
        /// back, the last one decides VouchNo and AllowEdit. A load error skips both but still
        /// re-enables the window.
        /// </summary>
        void CreditorInvoiceEntryNewMessageBox_Completed(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
            {
                var disView = ((LoadOperation<NewVoucherInfo>)sender).Entities;
                foreach (NewVoucherInfo item in disView)
                {
                    Properties.VouchNo = item.VouchNo;
                    voucherInfo.AllowEdit = item.AllowEdit;
                }
                // Editing is only ever switched off here. A later load that allows editing does
                // not re-enable the voucher box.
                if (!voucherInfo.AllowEdit)
                    VoucherNoTextBox.IsEnabled = false;
            }

            this.IsEnabled = true;

            // Deferred so the focus is set after the window has been re-enabled above.
            Dispatcher.BeginInvoke(() =>
                                       {
                                              this.Focus();

                                              CreditorAutoCompleteBox.Focus();

                                        });
        }

        private void attachVoucher_Click(object sender, RoutedEventArgs e)
        {

            // A cancelled picker returns null and keeps any file chosen before. Otherwise the
            // button shows the chosen file name in green.
            IOHelper.OpenFile(null, file =>
            {
                if (file != null)
                {

                    attachedVoucherFileInfo = file;
                    (sender as Button).Content = file.Name;
                    (sender as Button).Foreground = new SolidColorBrush(Colors.Green);


                }
            }, null);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // A false result makes the Closing handler release firstVouchNo if it is set.
            this.DialogResult = false;

        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            CreateVendInv();
        }

        private void CreateVendInv()
        {
            // Pushes each text box into its binding first, so Validate and the server call see
            // what is typed even when a box still has focus.
            VoucherNoTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            TotalAmountTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            InvoiceTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            DescriptionTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            paymentIdentificationNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            creditorPaymentNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            
            this.swiftNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            iban.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            this.bankRegNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            this.bankAccNo.GetBindingExpression(TextBox.TextProperty).UpdateSource();


            // A validation error returns before the window is disabled, so the user can correct
            // the field.
            if (!Validate())
            {
                return;
            }

            // The window stays disabled until OnSubmitChangeCompleted.
            this.IsEnabled = false;
            // Each payment field is cut to its limit only when its control is visible. The limits
            // match Validate: 20 for the bank registration number and 50 for the others. Hidden
            // fields are sent unchanged, whatever their length.
            string creditorPayNum = this.creditorPaymentNo.Visibility == Visibility.Visible && (Properties.CrPayCreditorNum ?? "").Length > 50 ? Properties.CrPayCreditorNum.Substring(0, 50) : Properties.CrPayCreditorNum;

            string payCardIdentNum = this.paymentIdentificationNo.Visibility == Visibility.Visible && (Properties.PaymentCardIdentificationNumber ?? "").Length > 50 ? Properties.PaymentCardIdentificationNumber.Substring(0, 50) : Properties.PaymentCardIdentificationNumber;

            string swiftNo = this.swiftNo.Visibility == Visibility.Visible && (Properties.SwiftNo ?? "").Length > 50 ? Properties.SwiftNo.Substring(0, 50) : Properties.SwiftNo;

            string ibanNo = this.iban.Visibility == Visibility.Visible && (Properties.IbanNo ?? "").Length > 50 ? Properties.IbanNo.Substring(0, 50) : Properties.IbanNo;

            string bankRegNo = this.bankAccountGrid.Visibility == Visibility.Visible && (Properties.BankRegNo ?? "").Length > 20 ? Properties.BankRegNo.Substring(0, 20) : Properties.BankRegNo;

            string bankAccNo = this.bankAccountGrid.Visibility == Visibility.Visible && (Properties.BankAccNo ?? "").Length > 50 ? Properties.BankAccNo.Substring(0, 50) : Properties.BankAccNo;

            // The .Value reads on CreditorId, InvoiceDate and CurrencyId rely on checkOkEnable
            // having required them before OK was enabled. The Enter key path checks
            // OkButton.IsEnabled for the same reason.
            domainContext.CustomAddVendInv(MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, Properties.CreditorId.Value, Properties.InvoiceNo, Properties.VouchNo, Properties.InvoiceDate.Value, Properties.CurrencyId.Value, Properties.Currency, Properties.Description, bankRegNo, bankAccNo, Properties.CrPayModeId, Properties.CrPayMethodId, creditorPayNum, payCardIdentNum, swiftNo, ibanNo)
            .Completed += OnSubmitChangeCompleted;
        }

        /// <summary>
        /// Checks only the length limits of the visible payment fields. result is passed by ref to
        /// each call and nothing short-circuits, so all six checks run and every failing control is
        /// marked, not just the first. The message is formatted with the limit that was exceeded.
        /// </summary>
        bool Validate()
        {
            bool result = true;

            ValidationHelper.Validate(creditorPaymentNo, this.creditorPaymentNo.Visibility == Visibility.Visible && !string.IsNullOrEmpty(Properties.CrPayCreditorNum) && Properties.CrPayCreditorNum.Length > 50, string.Format(EnumMessageBasicSettingHelper.GetMessage(64889), 50), ref result);

            ValidationHelper.Validate(paymentIdentificationNo, this.paymentIdentificationNo.Visibility == Visibility.Visible && !string.IsNullOrEmpty(Properties.PaymentCardIdentificationNumber) && Properties.PaymentCardIdentificationNumber.Length > 50, string.Format(EnumMessageBasicSettingHelper.GetMessage(64889), 50), ref result);
            
            ValidationHelper.Validate(swiftNo, this.swiftNo.Visibility == Visibility.Visible && !string.IsNullOrEmpty(Properties.SwiftNo) && Properties.SwiftNo.Length > 50, string.Format(EnumMessageBasicSettingHelper.GetMessage(64889), 50), ref result);

            ValidationHelper.Validate(iban, this.iban.Visibility == Visibility.Visible && !string.IsNullOrEmpty(Properties.IbanNo) && Properties.IbanNo.Length > 50, string.Format(EnumMessageBasicSettingHelper.GetMessage(64889), 50), ref result);

            ValidationHelper.Validate(bankRegNo, this.bankAccountGrid.Visibility == Visibility.Visible && !string.IsNullOrEmpty(Properties.BankRegNo) && Properties.BankRegNo.Length > 20, string.Format(EnumMessageBasicSettingHelper.GetMessage(64889), 20), ref result);

            ValidationHelper.Validate(bankAccNo, this.bankAccountGrid.Visibility == Visibility.Visible && !string.IsNullOrEmpty(Properties.BankAccNo) && Properties.BankAccNo.Length > 50, string.Format(EnumMessageBasicSettingHelper.GetMessage(64889), 50), ref result);

            return result;
        }

        /// <summary>
        /// On success the dialog closes with a true result, at once when no file is attached. On
        /// failure the window is re-enabled, the get-new-voucher button is shown and the dialog
        /// stays open.
        /// </summary>
        private void OnSubmitChangeCompleted(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
            {
                if (attachedVoucherFileInfo != null)
                {
                    // Names the upload after the voucher number plus the picked file's extension,
                    // for example voucher 1234 and scan.pdf give 1234.pdf.
                    string fileName = Properties.VouchNo;
                    fileName += Path.GetExtension(attachedVoucherFileInfo.Name);//Add existing extension.

                    // With no archive path, a message is shown and nothing is uploaded; the dialog
                    // still closes as successful, because the invoice already exists.
                    if (string.IsNullOrEmpty(MainPage.Instance.CurrentCompany.VoucherFileArchivePath))
                    {
                        WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64350), "WorkBook");
                        this.DialogResult = true;
                        this.IsEnabled = true;
                    }
                    else
                    {
                        // Reading .Value on the provider id relies on the attach button being
                        // enabled only when that id is non-null.
                        StorageProviderHelper.UploadVoucher(attachedVoucherFileInfo, MainPage.Instance.CurrentCompany.VoucherFileArchivePathStorageProviderId.Value, MainPage.Instance.CurrentCompany.VoucherFileArchivePath, null, fileName, true, window =>
                        {
                            if (window != null)
                            {
                                window.Closed += (ss, ee) =>
                                {

                                    // A confirmed upload first staples the file name to the
                                    // voucher number, then attaches it to the invoice, and only
                                    // then closes. Any other upload result closes with a true
                                    // result without linking the file.
                                    if (window.DialogResult == true)
                                    {
                                        VoucherNumberDomainContext vouchNoContext = new VoucherNumberDomainContext();
                                        vouchNoContext.Staple(this.Properties.VouchNo, MainPage.Instance.CurrentCompany.CompID, fileName).Completed +=
                                        delegate
                                        {
                                            this.domainContext.AttachVoucherFileNameToVendInv(fileName, this.Properties.VouchNo, MainPage.Instance.CurrentCompany.CompID).Completed +=
                                            delegate
                                            {
                                                this.DialogResult = true;
                                                this.IsEnabled = true;
                                            };

                                        };
                                    }
                                    else
                                    {
                                        this.DialogResult = true;
                                    }

                                    // Runs as soon as the upload window closes, before the staple
                                    // and attach calls have finished.
                                    this.IsEnabled = true;
                                };
                            }
                        });
                    }
                }
                else
                {
                    this.DialogResult = true;
                    this.IsEnabled = true;

                }
            }
            else
            {
                this.IsEnabled = true;
                // Lets the user fetch a fresh voucher number and try again.
                GetNewVoucher_Button.Visibility = Visibility.Visible;
            }
        }

        private void CreditorAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Replaces CurrencyId only when the server returns a value; a null result keeps the
        /// current currency. In every case the window is re-enabled and the focus moves to the
        /// invoice number.
        /// </summary>
        private void GetCurrencyForCreditor_Completed(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
            {
                var CurrID = (int?)((sender as InvokeOperation).Value);
                if (CurrID != null)
                    Properties.CurrencyId = CurrID.Value;
            }

            IsEnabled = true;

            InvoiceTextBox.Focus();
        }

        private void InvoiceTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Pushes every keystroke, which raises InvoiceNo and its identification number lookup,
            // before the OK state and the duplicate check are recomputed.
            InvoiceTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            checkOkEnable();
            CheckForVouchNumDuplicate();

        }

        private void InvoiceDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            CheckForVouchNumDuplicate();
        }


        /// <summary>
        /// Needs a selected creditor, non-empty invoice text and a picked date. It reads the
        /// invoice number from the text box, but the creditor and date from Properties.
        /// </summary>
        private void CheckForVouchNumDuplicate()
        {
            if (CreditorAutoCompleteBox.SelectedValue != null && InvoiceTextBox.Text.Length > 0)
            {
                if (InvoiceDatePicker.SelectedDate != null)
                {
                    domainContext.CheckForDuplicatedVoucherNumber(MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID, Properties.CreditorId, InvoiceTextBox.Text, Properties.InvoiceDate)
                    .Completed += CheckForVouchNumDuplicate_Completed;
                }

            }
        }

        /// <summary>
        /// Stores a flag derived from the integer result. It then pushes the invoice binding again,
        /// which raises InvoiceNo and starts another identification number lookup.
        /// </summary>
        private void CheckForVouchNumDuplicate_Completed(object sender, EventArgs e)
        {
            if (!WorkBook.Client.Helper.RIAHelper.CheckError(sender as OperationBase))
            {
                var duplVoucher = (int)((sender as InvokeOperation).Value);
                if (duplVoucher != 0)
                {
                    Properties.duplicatedVoucher = false;
                }

                else
                {
                    Properties.duplicatedVoucher = true;
                }

                InvoiceTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            }
        }

        private void VoucherNoTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Pushes every keystroke into VouchNo, which the Closing handler later compares with
            // firstVouchNo.
            VoucherNoTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            checkOkEnable();
        }

        private void GetNewVoucherNumber_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the proposed number. If the response disallows editing, the voucher box is
            // disabled.
            domainContext.Load(domainContext.GetVouchNoQuery(MainPage.Instance.CurrentAccount.UserID, MainPage.Instance.CurrentCompany.CompID)).Completed += CreditorInvoiceEntryNewMessageBox_Completed;
        }

        private void WBChildWindow_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Enter submits only when OK is enabled, the same path as clicking OK.
                case Key.Enter:
                    if (OkButton.IsEnabled)
                        CreateVendInv();
                    break;
            }
        }


    }

}
