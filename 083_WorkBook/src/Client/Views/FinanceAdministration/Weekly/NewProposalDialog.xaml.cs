/*
 * Collects the settings for a new payment proposal: payment method, currency, pay group, creditor,
 * two dates and a fixed-payment-date flag. The constructor queues four company-scoped lookup
 * queries on a BatchLoader and executes them. Their completion handlers fill the combo boxes and
 * preselect first entries, and the payment-method and currency handlers queue a further
 * default-value call on the same loader. OK and Enter both run ValidateValue, and DialogResult
 * becomes true only when every checked control has a value. The nullable public properties hold
 * the values preset by the load handlers for the caller to read.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    ///<summary>
    /// Date: 25.8.2014
    /// Description: Partial class for creating a new proposal
    ///</summary>
    public partial class NewProposalDialog : WBChildWindow
    {
        /// <summary>
        /// Read once from the current company at construction and passed to the company-scoped
        /// queries.
        /// </summary>
        private int companyID;
        private CreditorSetupDomainContext domainContext;
        /// <summary>
        /// Shared by the constructor and the completion handlers, which add follow-up calls to it.
        /// </summary>
        private BatchLoader batchLoader;
        /// <summary>
        /// Reset to true at the start of each ValidateValue run; it is read only by the OK handler.
        /// </summary>
        private bool isFormValid;
        private bool fixPaymentDate = false;

        public CreditorSetupDomainContext DomainContext
        {
            get { return domainContext; }
            set { domainContext = value; }
        }

        public int? PaymentMethod { get; set; }

        public int? Currency { get; set; }

        public int? PayGroup { get; set; }

        public int? Creditor { get; set; }

        public DateTime? IncludePaymentUntilToday { get; set; }

        public DateTime? DateOfFirstPayment { get; set; }

        public bool FixPaymentDate
        {
            get { return fixPaymentDate; }
            // Raises change notification, then swaps the two labels: true shows
            // FixedPaymentDateText and collapses FirstPaymentText, and false does the reverse.
            // Because it touches named controls, it should only be set after InitializeComponent
            // has run.
            set { fixPaymentDate = value;
            NotifyPropertyChanged("FixPaymentDate");
            if (fixPaymentDate)
            {
                FixedPaymentDateText.Visibility = Visibility.Visible;
                FirstPaymentText.Visibility = Visibility.Collapsed;
            }
            else
            {
                FirstPaymentText.Visibility = Visibility.Visible;
                FixedPaymentDateText.Visibility = Visibility.Collapsed;
            }
            }
        }

        ///<summary>
        /// Date: 25.8.2014
        /// Description: Method for intializing control with DomainContext
        ///</summary>
        public NewProposalDialog(CreditorSetupDomainContext domainContext)
        {
            InitializeComponent();
            // Matches the initial false value of fixPaymentDate by hiding the fixed-date label.
            FixedPaymentDateText.Visibility = Visibility.Collapsed;
            companyID = MainPage.Instance.CurrentCompany.CompID;
            this.domainContext = domainContext;
            batchLoader = new BatchLoader(this.domainContext); 
            // Both dates start at the current local date and time.
            this.IncludePaymentUntilToday = DateTime.Now;
            this.DateOfFirstPayment = DateTime.Now;
            // Each of the four queries is paired with the handler that consumes its result.
            batchLoader.Add(this.domainContext.GetPayModeCrQuery(companyID), GetPayModeCrQueryCompleted, false);
            batchLoader.Add(this.domainContext.GetPaymentCurrencyListQuery(MainPage.Instance.CurrentCompany.CompID), GetCurrenciesQueryCompleted, false);
            batchLoader.Add(this.domainContext.GetPayGroupsQuery(), GetPaymentGroupsQueryCompleted, false);
            batchLoader.Add(this.domainContext.GetCreditorsQuery(companyID), GetCreditorQuerysCompleted, false);
            // Starts the queued queries; the completion callback passed here has an empty body.
            batchLoader.Execute(OnExcuteBatchLoaderCompleted);
        }

        

        #region New Proposal
        ///<summary>
        /// Date: 27.8.2014
        /// Description: Method for creating a new payment proposal
        ///</summary>
        private void OnClickOKButton(object sender, RoutedEventArgs e)
        {
            // Validation runs on every press, so an invalid form leaves DialogResult untouched and
            // the dialog open.
            ValidateValue();
            if (isFormValid)
            {
                this.DialogResult = true;
            }
        }
        #endregion

        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
            // Cancel skips validation entirely.
            this.DialogResult = false;
        }

        ///<summary>
        /// Date: 27.8.2014
        /// Description: Method for loading paymode cr
        ///</summary>
        private void GetPayModeCrQueryCompleted(object sender, EventArgs e)
        {
            // The handler continues only when CheckError returns false; otherwise the combo box is
            // left without items.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadOperation<PayModeCr> operation = sender as LoadOperation<PayModeCr>;
                this.WBAPaymentMethod.ItemsSource = operation.Entities;
                // The default paymode is requested only after the list has loaded, because its
                // result is matched against DomainContext.PayModeCrs.
                batchLoader.Add(domainContext.GetDefaultPaymode(companyID), GetDefaultPaymodeCompleted, false);
            }
        }

        ///<summary>
        /// Date: 27.8.2014
        /// Description: Checks if all form fields validate correctly
        ///</summary>
        private void ValidateValue()
        {
            // All six checks run even after one fails, so each empty control gets its own Validate
            // call. The checks read the controls' SelectedItem and SelectedDate, not the nullable
            // properties.
            isFormValid = true;
            //Validating all fields with mandatory flag
            Helper.ValidationHelper.Validate(WBAPaymentMethod, WBAPaymentMethod.SelectedItem == null, SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isFormValid);
            Helper.ValidationHelper.Validate(WBACurrency, WBACurrency.SelectedItem == null, SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isFormValid);
            Helper.ValidationHelper.Validate(IncludePaymentUntilTodayCustomeDatePicker, IncludePaymentUntilTodayCustomeDatePicker.SelectedDate == null, SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isFormValid);
            Helper.ValidationHelper.Validate(DateOfFirstPaymentCustomDatePicker, DateOfFirstPaymentCustomDatePicker.SelectedDate == null, SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isFormValid);
            Helper.ValidationHelper.Validate(WBAPaygroup, WBAPaygroup.SelectedItem == null, SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isFormValid);
            Helper.ValidationHelper.Validate(WBACreditor, WBACreditor.SelectedItem == null, SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isFormValid);
        }

        #region Currency

        ///<summary>
        /// Date: 28.8.2014
        /// Description: Method gets currencies data 
        ///</summary>
        private void GetCurrenciesQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Binds to the context's PaymentCurrencyLists collection instead of the
                // operation's entities, and sets no selection here.
                this.WBACurrency.ItemsSource = domainContext.PaymentCurrencyLists;
                // Queues the default-currency call on the same loader.
                batchLoader.Add(domainContext.GetDefaultCurrency(companyID), GetDefaultCurrencyCompleted, false);
            }
        }
        #endregion

        ///<summary>
        /// Date: 28.8.2014
        /// Description: Method gets payment groups data 
        ///</summary>
        private void GetPaymentGroupsQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadOperation<PayGroup> operation = sender as LoadOperation<PayGroup>;
                this.WBAPaygroup.ItemsSource = operation.Entities;
                // Preselects the first pay group. With an empty result FirstOrDefault is null, so
                // nothing is selected, PayGroup stays null, and ValidateValue flags the control.
                this.WBAPaygroup.SelectedItem = operation.Entities.FirstOrDefault();
                if (operation.Entities.FirstOrDefault() != null)
                    this.PayGroup = operation.Entities.FirstOrDefault().PayGroupId;
            }
        }

        ///<summary>
        /// Date: 28.8.2014
        /// Description: Method gets creditors data 
        ///</summary>
        private void GetCreditorQuerysCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadOperation<Creditor> operation = sender as LoadOperation<Creditor>;
                this.WBACreditor.ItemsSource = operation.Entities;
                // Same pattern as the pay groups: the first creditor is preselected, and Creditor
                // takes its ArpAccId when the list is non-empty.
                this.WBACreditor.SelectedItem = operation.Entities.FirstOrDefault();
                if (operation.Entities.FirstOrDefault() != null)
                    this.Creditor = operation.Entities.FirstOrDefault().ArpAccId;
            }
        }

        ///<summary>
        /// Date: 27.8.2014
        /// Description: Callback method for getting the default paymode
        ///</summary>
        private void GetDefaultPaymodeCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                InvokeOperation<int?> invokeOperation = sender as InvokeOperation<int?>;
                // The cast gives null if the sender is not an InvokeOperation<int?>, and then
                // nothing is selected.
                if (invokeOperation != null)
                {
                    // Selects the first loaded PayModeCr whose PayModeId equals the returned
                    // value. For example, a result of 3 against loaded ids 1 and 3 selects the
                    // second entry and sets PaymentMethod to 3. A null or unmatched result leaves
                    // the selection at null and PaymentMethod unchanged.
                    WBAPaymentMethod.SelectedItem = DomainContext.PayModeCrs.FirstOrDefault(p => p.PayModeId == invokeOperation.Value);
                    PayModeCr paymentMode = DomainContext.PayModeCrs.FirstOrDefault(p => p.PayModeId == invokeOperation.Value);
                    if (paymentMode != null)
                    {
                        PaymentMethod = paymentMode.PayModeId;
                    }
                }
            }
        }

        ///<summary>
        /// Date: 28.8.2014
        /// Description: Callback method for getting the default currency
        ///</summary>
        private void GetDefaultCurrencyCompleted(object sender, EventArgs e)
        {
             // Only the error check runs, so WBACurrency keeps whatever selection it already has.
             RIAHelper.CheckError(sender as OperationBase);
        }

        private void OnExcuteBatchLoaderCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter accepts the dialog only after ValidateValue passes, like the OK button.
        /// </summary>
        private void OnKeyUpCreatePaymentSugestion(object sender, KeyEventArgs e)
        {
            // Other keys are ignored; since this is KeyUp, it fires when Enter is released.
            if (e.Key == Key.Enter)
            {
                OnClickOKButton(sender, e);
            }
        }
    }
}
