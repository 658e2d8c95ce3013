/*
 * Lets the user create a miscellaneous cheque for one company, prefilled from that company's
 * configured defaults. The constructor binds the combo boxes to the domain context's entity sets.
 * A caller then runs LoadData, which batches the lookup queries and, once they complete,
 * preselects the default posting account and creditor. Choosing a creditor copies its address into
 * the form. OK validates the form, builds an ArpMiscCheque from the selections, submits it, and on
 * success exposes its MiscCheckId and closes with DialogResult true.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Daily;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreateNewMiscChequeChildWindow : WBChildWindow
    {
        /// <summary>
        /// Runs all lookup queries as one batch, so OnBatchLoaderCompleted runs once, after every
        /// entity set is filled.
        /// </summary>
        BatchLoader batchLoader;
        MiscellaneousCheckDomainContext domainContext = null;
        /// <summary>
        /// Default creditor and posting account ids taken from the company's PayModeCrComp row.
        /// They stay null until the batch completes or when the company has no defaults.
        /// </summary>
        int? miscCreditorArpAccId = null;
        int? miscCheckPostingAccid = null;

        public CreateNewMiscChequeChildWindow()
        {
            InitializeComponent();

            CompanyId = MainPage.Instance.CurrentCompany.CompID;
            domainContext = new MiscellaneousCheckDomainContext();
            batchLoader = new BatchLoader(domainContext);

            // The combo boxes are bound to live entity sets, so they start empty and fill when
            // LoadData's queries return.
            CheckbookAutoCompleteComboBox.ItemsSource = domainContext.ArpPayCheques;
            AccountAutoCompleteComboBox.ItemsSource = domainContext.FinAccounts;
            CreditorLookupAutoCompleteComboBox.ItemsSource = domainContext.Accounts;
            CountryAutoCompleteComboBox.ItemsSource = domainContext.Countries;
            CountryStateAutoCompleteCombobox.ItemsSource = domainContext.CountryStates;
            CountryCountyAutoCompleteCombobox.ItemsSource = domainContext.CountryCounties;
        }

        #region Public Properties
        public int CompanyId { get; set; }
        public int? MiscCheckId { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Must be called after construction and after CompanyId is final, since every
        /// company-scoped query reads CompanyId at this point.
        /// </summary>
        public void LoadData()
        {
            batchLoader.Add(domainContext.GetPayModeCrCompsQuery(this.CompanyId));
            batchLoader.Add(domainContext.GetArpPayChecksQuery(this.CompanyId));
            batchLoader.Add(domainContext.GetFinAccountsQuery(this.CompanyId));
            batchLoader.Add(domainContext.GetAccountsQuery(this.CompanyId));
            batchLoader.Add(domainContext.GetCountriesQuery());
            batchLoader.Add(domainContext.GetAllCountryCountiesQuery());
            batchLoader.Add(domainContext.GetAllCountryStatesQuery());
            batchLoader.Execute(OnBatchLoaderCompleted);
        }
        #endregion

        #region Private Methods
        private void OnBatchLoaderCompleted(object sender, EventArgs e)
        {
            // Proceeds when the sender is not an OperationBase, or when RIAHelper.CheckError
            // reports no error for it.
            if (!(sender is OperationBase) || RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                // Only the first PayModeCrComp row is used for defaults. With none, both defaults
                // stay null and nothing is preselected.
                var payModeCrComp = domainContext.PayModeCrComps.FirstOrDefault();
                if (payModeCrComp != null)
                {
                    this.miscCheckPostingAccid = payModeCrComp.MiscCheckPostingAccid;
                    if (this.miscCheckPostingAccid != null)
                    {
                        this.AccountAutoCompleteComboBox.SelectedItem = domainContext.FinAccounts
                                                                       .Where(c => c.AccId == miscCheckPostingAccid)
                                                                        .FirstOrDefault();
                    }

                    this.miscCreditorArpAccId = payModeCrComp.MiscCreditorArpAccId;
                    if (this.miscCreditorArpAccId != null)
                    {
                        this.CreditorLookupAutoCompleteComboBox.SelectedItem = domainContext.Accounts
                                                                            .Where(c => c.ArpAccId == miscCreditorArpAccId)
                                                                                 .FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// When the selection is cleared, the default creditor's address is shown instead, matching
        /// the fallback that OnClickOKButton uses when saving.
        /// </summary>
        private void OnSelectionChangedCreditorLookupAutoCompleteComboBox(object sender, SelectionChangedEventArgs e)
        {
            Account account = null;
            if (CreditorLookupAutoCompleteComboBox.SelectedItem != null)
            {
                account = CreditorLookupAutoCompleteComboBox.SelectedItem as Account;
            }
            else
            {
                account = domainContext.Accounts
                               .Where(a => a.ArpAccId == miscCreditorArpAccId).FirstOrDefault();
            }

            this.SetCreditorInformations(account);
        }

        private void OnClickOKButton(object sender, RoutedEventArgs e)
        {
            // IsFormValid runs first, so the checkbook selection and amount text below are known
            // to be present and parseable.
            if (this.IsFormValid())
            {
                // Disabled while the submit is in flight so OK cannot be pressed twice.
                // OnAddNewArpMiscChequeCompleted re-enables it.
                this.IsEnabled = false;
                ArpMiscCheque arpMiscCheque = new ArpMiscCheque();
                var arpPayCheque = this.CheckbookAutoCompleteComboBox.SelectedItem as ArpPayCheque;
                arpMiscCheque.VouchNo = arpPayCheque.VouchNo;
                arpMiscCheque.ArpPayPaymentId = arpPayCheque.ArpPayPaymentId;

                var account = this.CreditorLookupAutoCompleteComboBox.SelectedItem as Account;
                // Falls back to the company's default creditor when none is selected, which
                // IsFormValid allows if that default is among the loaded accounts.
                arpMiscCheque.ArpAcccId = account == null ? this.miscCreditorArpAccId : account.ArpAccId;

                // Address details come from the loaded Account entity, not from the form's address
                // fields.
                account = domainContext.Accounts
                               .Where(a => a.ArpAccId == arpMiscCheque.ArpAcccId).FirstOrDefault();
                arpMiscCheque.ArpAccName = account.ArpAccName;
                arpMiscCheque.Address1 = account.Address1;
                arpMiscCheque.Address2 = account.Address2;
                arpMiscCheque.Address3 = account.Address3;
                arpMiscCheque.ZipCode = account.ZipCode;
                arpMiscCheque.CountryId = account.CountryId;
                arpMiscCheque.CountryStateId = account.CountryStateId;
                arpMiscCheque.CountryCountyId = account.CountryCountyId;

                var finAccount = this.AccountAutoCompleteComboBox.SelectedItem as FinAccount;
                // Falls back to the default posting account when no account is selected. That can
                // leave AcccId null if the company has no default.
                arpMiscCheque.AcccId = finAccount == null ? this.miscCheckPostingAccid : finAccount.AccId;

                arpMiscCheque.Comment = DescriptionTextBox.Text.Trim();
                arpMiscCheque.Amount = Convert.ToDecimal(this.AmountTextBox.Text);
                // Job number is optional. Blank or whitespace text leaves JobId unset, while
                // non-blank text was already checked as an integer.
                if (!string.IsNullOrEmpty(JobNoTextBox.Text.Trim()))
                {
                    arpMiscCheque.JobId = Convert.ToInt32(this.JobNoTextBox.Text);
                }
                arpMiscCheque.CompId = this.CompanyId;
                arpMiscCheque.IsCancled = false;

                // Discards any pending changes in the context before adding, so this submit
                // carries only the new cheque.
                domainContext.RejectChanges();
                domainContext.ArpMiscCheques.Add(arpMiscCheque);
                this.domainContext.SubmitChanges().Completed += new EventHandler(OnAddNewArpMiscChequeCompleted);
            }
        }

        /// <summary>
        /// Runs whether the submit succeeded or failed. The window is re-enabled either way, so the
        /// user can correct the form and retry.
        /// </summary>
        private void OnAddNewArpMiscChequeCompleted(object sender, EventArgs e)
        {
            this.IsEnabled = true;
            if (!(sender is OperationBase) || RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                // This window only adds to ArpMiscCheques, after clearing pending changes, so the
                // first entry is the cheque just submitted, now carrying its server-assigned id.
                this.MiscCheckId = domainContext.ArpMiscCheques.FirstOrDefault().MiscCheckId;
                DialogResult = true;
            }
        }

        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Fills location and address fields from the creditor. A location combo whose id on the
        /// account is null keeps its previous selection rather than being cleared.
        /// </summary>
        private void SetCreditorInformations(Account account)
        {
            if (account == null)
            {
                return;
            }

            if (account.CountryCountyId != null)
            {
                this.CountryCountyAutoCompleteCombobox.SelectedItem = domainContext.CountryCounties
                                                                          .Where(c => c.CountryCountyId == account.CountryCountyId).FirstOrDefault();
            }
            if (account.CountryStateId != null)
            {
                this.CountryStateAutoCompleteCombobox.SelectedItem = domainContext.CountryStates
                                                                          .Where(s => s.CountryStateId == account.CountryStateId).FirstOrDefault();
            }
            if (account.CountryId != null)
            {
                this.CountryAutoCompleteComboBox.SelectedItem = domainContext.Countries
                                                                 .Where(c => c.CountryId == account.CountryId).FirstOrDefault();
            }

            // Null or empty address values become empty text.
            this.ZipTextBox.Text = string.IsNullOrEmpty(account.ZipCode) ? string.Empty : account.ZipCode;
            this.Address1TextBox.Text = string.IsNullOrEmpty(account.Address1) ? string.Empty : account.Address1;
            this.Address2TextBox.Text = string.IsNullOrEmpty(account.Address2) ? string.Empty : account.Address2;
            this.Address3TextBox.Text = string.IsNullOrEmpty(account.Address3) ? string.Empty : account.Address3;
        }

        /// <summary>
        /// Each Validate call passes its failure condition and, when it fails, marks the control
        /// with the message and clears isValid. All required checks run, so every missing field is
        /// flagged at once.
        /// </summary>
        private bool IsFormValid()
        {
            bool isValid = true;
            ValidationHelper.Validate(this.CheckbookAutoCompleteComboBox, this.CheckbookAutoCompleteComboBox.SelectedItem == null, "Checkbook is required.", ref isValid);
            ValidationHelper.Validate(this.AmountTextBox, string.IsNullOrEmpty(this.AmountTextBox.Text.Trim()), "Amount is required.", ref isValid);
            ValidationHelper.Validate(this.CountryAutoCompleteComboBox, this.CountryAutoCompleteComboBox.SelectedItem == null, "Country is required.", ref isValid);
            // Creditor is missing only when nothing is selected and the default creditor id
            // matches no loaded account, for example when the company has no default.
            ValidationHelper.Validate(this.CreditorLookupAutoCompleteComboBox, this.CreditorLookupAutoCompleteComboBox.SelectedItem == null && !domainContext.Accounts.Any(a => a.ArpAccId == miscCreditorArpAccId), "Creditor is required.", ref isValid);

            if (!string.IsNullOrEmpty(this.JobNoTextBox.Text.Trim()))
            {
                int parseResult = 0;
                // Example: "42" passes, while "4.2" or "abc" fail TryParse and flag the job number
                // field.
                ValidationHelper.Validate(this.JobNoTextBox, !Int32.TryParse(this.JobNoTextBox.Text.Trim(), out parseResult), "Invalid data.", ref isValid);
            }

            // The amount's format is checked only after all earlier checks pass. For example,
            // "abc" with no checkbook selected shows only "Checkbook is required." until that is
            // fixed.
            if (isValid)
            {
                decimal parseResult = 0;
                ValidationHelper.Validate(this.AmountTextBox, !Decimal.TryParse(this.AmountTextBox.Text.Trim(), out parseResult), "Invalid data.", ref isValid);

            }

            return isValid;
        }
        #endregion
    }
}
