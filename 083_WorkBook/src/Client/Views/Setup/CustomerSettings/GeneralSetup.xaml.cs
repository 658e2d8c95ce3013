/*
 * Shows and edits the general settings of one customer in a user control. Setting CustId while the
 * control is active calls OnLoadData, which batch-loads the account manager, payment term,
 * material group and currency lists. When that batch finishes, the customer is loaded by id, made
 * the DataContext, and the combo boxes are rebound to it. Edits come back through key, focus,
 * click and customer PropertyChanged handlers into UpdateDomainService, which submits the domain
 * context's pending changes. A changed customer type is submitted only if the server reports no
 * jobs for that customer. IsBusy follows the context's loading and submitting state throughout.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
// using WorkBook.Infrastructure.CaseConverter; (namespace held by no part)
// using WorkBook.Infrastructure.View; (namespace held by no part)
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class GeneralSetup : BaseUserControlView
    {

        public GeneralSetup()
        {
            // InitializeComponent must run first so the named controls exist before their item
            // sources and visibility are set below.
            InitializeComponent();

            domainContext = new GeneralSetupDomainContext();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);

            CurrencyInformationStackPanel.DataContext = this;
            cboAccountManager.ItemsSource = domainContext.Resses;
            // Only enum entries with a value above zero are offered as customer types.
            cboCustomerType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(41).Where(c => c.EnumVal > 0);

            cboCreditMaxCheck.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(335);
            
            cboPaymentTerm.ItemsSource = domainContext.PayTerms;
            // The setting is split on ';' and each entry labels one of five custom code boxes,
            // with a colon appended. For example, "A;B" shows boxes 1 and 2 labelled "A:" and
            // "B:". Entries past the fifth match no case and are ignored. An empty entry, as in
            // "A;;C", still shows its box with the label ":".
            sysvar30 = EnumMessageBasicSettingHelper.GetBasicSetting(30);
            if (!string.IsNullOrEmpty(sysvar30))
            {
                UserDefinedCodesTextBlock.Visibility = Visibility.Visible;
                var arrCustomizeColumnHeaders = sysvar30.Split(';');
                for (int i = 0; i < arrCustomizeColumnHeaders.Count(); i++)
                {
                    switch (i + 1)
                    {
                        case 1:
                            CustCodeTextBlock1.Text = arrCustomizeColumnHeaders[i] + ":";
                            CustCodeTextBlock1.Visibility = Visibility.Visible;
                            CustCodeTextBox1.Visibility = Visibility.Visible;
                            break;
                        case 2:
                            CustCodeTextBlock2.Text = arrCustomizeColumnHeaders[i] + ":";
                            CustCodeTextBlock2.Visibility = Visibility.Visible;
                            CustCodeTextBox2.Visibility = Visibility.Visible;
                            break;
                        case 3:
                            CustCodeTextBlock3.Text = arrCustomizeColumnHeaders[i] + ":";
                            CustCodeTextBlock3.Visibility = Visibility.Visible;
                            CustCodeTextBox3.Visibility = Visibility.Visible;
                            break;
                        case 4:
                            CustCodeTextBlock4.Text = arrCustomizeColumnHeaders[i] + ":";
                            CustCodeTextBlock4.Visibility = Visibility.Visible;
                            CustCodeTextBox4.Visibility = Visibility.Visible;
                            break;
                        case 5:
                            CustCodeTextBlock5.Text = arrCustomizeColumnHeaders[i] + ":";
                            CustCodeTextBlock5.Visibility = Visibility.Visible;
                            CustCodeTextBox5.Visibility = Visibility.Visible;
                            break;
                    }
                }
            }

        }

        private int? custId;

        public int? CustId
        {
            get { return custId; }
            set
            {
                // Only a real change acts. While the control is active the data reloads at once;
                // otherwise it only sets IsDirty.
                if (custId != value)
                {
                    custId = value;
                    NotifyPropertyChanged("CustId");
                    if (IsActive) OnLoadData(true);
                    else
                        IsDirty = true;
                }
            }
        }

        GeneralSetupDomainContext domainContext;

        Cust currentCustomer;
        bool isCheckingForJobs;

        string sysvar30;

        public Cust CurrentCustomer
        {
            get
            {
                return currentCustomer;
            }
            set
            {
                // Each new non-null customer gets the PropertyChanged handler that saves every
                // edit. Assigning null changes the field but raises no notification.
                if (currentCustomer != value)
                {
                    currentCustomer = value;
                    if (currentCustomer != null)
                    {
                        currentCustomer.PropertyChanged += new PropertyChangedEventHandler(CurrentCustomer_PropertyChanged);
                        NotifyPropertyChanged("CurrentCustomer");
                    }
                }
            }
        }

        /// <summary>
        /// isReload is not used. With a null CustId nothing is loaded.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            var bl = new WorkBook.Client.Helper.BatchLoader(domainContext);
            if (CustId != null)
            {
                // The lookup collections are cleared first so a reload replaces their entries
                // rather than adding to them.
                domainContext.Resses.Clear();
                domainContext.PayTerms.Clear();
                domainContext.MaterialGroups.Clear();

                bl.Add(domainContext.GetAccountManagersQuery());
                bl.Add(domainContext.GetPayTermQuery());
                bl.Add(domainContext.GetMaterialGroupQuery());
                // The currency list has its own completion callback, which fills CurrencyComboBox
                // directly instead of through a domain context collection.
                bl.Add(domainContext.GetCurrencyListQuery(), OnGetCurrencyListQueryCompleted, false);
                bl.Execute(OnLoadComboBoxItemsSourceCompleted);
            }
        }

        void OnLoadComboBoxItemsSourceCompleted(object sender, BatchLoaderCompletedEventArgs e)
        {
            // The customer is loaded only after all lookup queries finish, so the combo boxes
            // already hold their items when their SelectedValue bindings are set.
            if (CustId != null)
            {
                LoadCust();
            }
        }

        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }


        void OnUpdateGeneralSetupCompleted(object sender, EventArgs e)
        {
            Helper.RIAHelper.CheckError(sender as OperationBase, false);
        }

        private void LoadCust()
        {

            // Clearing Custs first makes FirstOrDefault in the completion handler return the
            // customer just queried, not a previously loaded one.
            domainContext.Custs.Clear();
            var loadOp = domainContext.Load(domainContext.GetCustsByIdQuery(CustId.Value));
            loadOp.Completed += new System.EventHandler(OnGetCustQueryCompleted);

        }

        private void OnGetCustQueryCompleted(object sender, EventArgs e)
        {

            if (!(sender as LoadOperation).HasError)
            {

                CurrentCustomer = domainContext.Custs.FirstOrDefault();
                if (CurrentCustomer != null)
                {
                    // The currency panel is visible only when a hosting Page exists and its
                    // VisibleCurrency is true.
                    if (Page != null ? Page.VisibleCurrency : false)
                    {
                        CurrencyInformationStackPanel.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CurrencyInformationStackPanel.Visibility = Visibility.Collapsed;
                    }
                }
                // DataContext and the combo bindings are set even when no customer was found, so
                // the form binds to null in that case.
                DataContext = CurrentCustomer;
                ReBindingCombobox();
            }

        }
        private void GetCustCheckCreditMax_Completed(object sender, EventArgs e)
        {

            // If CheckError reports an error, the empty branch does nothing. Otherwise a returned
            // value of 0 shows message 62545.
            if ((sender is OperationBase) && Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
            }
            else
            {
                if ((sender as InvokeOperation<int>).Value == 0)
                {
                    ShowMessage(62545);
                }
            }
        }

        private void OnGetCurrencyListQueryCompleted(object sender, EventArgs e)
        {
            if ((sender is OperationBase) && Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
            }
            else
            {
                var loadOp = sender as LoadOperation<Currency>;
                CurrencyComboBox.ItemsSource = loadOp.Entities;
            }
        }

        private void BtnCheckCurrentStatus_Click(object sender, RoutedEventArgs e)
        {
            // The server check runs only when there are no unsaved changes. It sends the current
            // user's id with CustId.
            if (!domainContext.HasChanges)
            {
                var op = domainContext.GetCustCheckCreditMax(WebContext.Current.User.UserID, CustId.Value);
                op.Completed += new EventHandler(GetCustCheckCreditMax_Completed);
            }
        }

        private void TextBox_KeyDownOnlyNumbers(object sender, KeyEventArgs e)
        {

            // Digits from the main row and the number pad, the number-pad decimal key, Backspace,
            // Tab and Enter pass through. Every other key is swallowed.
            if ((e.Key >= Key.D0 && e.Key <= Key.D9) ||
                (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9) ||
                e.Key == Key.Decimal || e.Key == Key.Back || e.Key == Key.Tab || e.Key == Key.Enter)
            { e.Handled = false; }
            else
            { e.Handled = true; }

            // Enter also saves at once, without waiting for focus to leave the box.
            if (e.Key == Key.Enter)
            {
                UpdateDomainService();
            }
        }

        private void TextBox_KeyDownALL(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (e.Key == Key.Enter)
            {
                UpdateDomainService();
            }
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            UpdateDomainService();
        }

        private void Checkbox_Click(object sender, RoutedEventArgs e)
        {
            UpdateDomainService();
        }

        private void TxtCreditMaxAmount_TextChanged(object sender, TextChangedEventArgs e)
        {
            var tb = sender as TextBox;
            var amt = tb.Text.Trim();
            // If more than 16 characters are entered without a '.', the text reverts to the
            // customer's stored CreditMaxAmt. For example, "12345678901234567" reverts, but
            // "1234567890123456.5" does not. Setting Text raises this handler again with the
            // reverted value.
            if (amt.Length > 16 && !amt.Contains("."))
            {
                //IF user enter more than 16 numbers before decimal place, 
                //undo to last time
                tb.Text = CurrentCustomer.CreditMaxAmt.ToString();
            }

        }

        private void UpdateDomainService()
        {
            if (CurrentCustomer != null)
            {
                // GetOriginal gives the entity's values from before its pending changes, or null
                // if it has none, so only an actual change of CustTypeId takes the job-check path.
                var originalItem = CurrentCustomer.GetOriginal() as Cust;
                //Need to check for jobs if the customer type is modified.
                if (originalItem != null && CurrentCustomer.CustTypeId != originalItem.CustTypeId)
                {

                    // While a job-count request is outstanding, further update calls return
                    // without submitting. This keeps a second request from starting.
                    if (this.isCheckingForJobs)
                    {
                        return;
                    }
                    this.isCheckingForJobs = true;
                    var op = domainContext.GetNumOfCreatedJobByCustId(CurrentCustomer.CustId);
                    op.Completed += (s, e) =>
                    {
                        this.isCheckingForJobs = false;
                        var io = s as InvokeOperation<int>;
                        if (io == null || io.HasError)
                        {
                            this.domainContext.RejectChanges();
                        }
                        // A positive job count rejects every pending change in the context, not
                        // only the type, and shows message 61249. A count of zero submits.
                        if (io.Value > 0)
                        {
                            this.domainContext.RejectChanges();
                            ShowMessage(61249);

                        }
                        else
                        {
                            this.SubmitChanges();
                        }
                    };
                }
                else
                {
                    SubmitChanges();
                }
            }
        }

        private void SubmitChanges()
        {
            // Submission is skipped when nothing changed or a submit is already running, because
            // several handlers can fire for a single edit.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += new System.EventHandler(OnUpdateGeneralSetupCompleted);
            }
        }


        /// <summary>
        /// Any property change on the bound customer goes through UpdateDomainService, so each edit
        /// is saved as soon as it is made.
        /// </summary>
        void CurrentCustomer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            UpdateDomainService();
        }

        private void ReBinding(WBAutoCompleteComboBox cb,string bindingField)
        {
            // The two-way binding sets the combo box's SelectedValue from the customer property. A
            // new selection writes back to the customer, which raises PropertyChanged and saves.
            Binding b = new Binding(bindingField);
            b.Mode = BindingMode.TwoWay;
            b.Source = CurrentCustomer;
            cb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, b);
        }

        private void ReBindingCombobox()
        {  
            ReBinding(this.cboAccountManager, "RespEmpId");
            ReBinding(this.cboCustomerType, "CustTypeId");
            ReBinding(this.cboCreditMaxCheck, "CreditMaxCheck");
            ReBinding(this.cboPaymentTerm, "PayTermId");
            ReBinding(this.CurrencyComboBox, "CurrencyID");
        }

        private void ShowMessage(int messageId)
        {
            // The message text is looked up by id and shown in an OK-only information box.
            string msg = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetMessage(messageId);
            var messageBox = new WorkBookMessageInputBox("Workbook", msg, WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.Information);
            messageBox.Show();
        }
    }
}
