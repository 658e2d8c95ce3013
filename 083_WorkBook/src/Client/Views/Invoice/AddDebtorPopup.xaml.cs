/*
 * Lets the user pick a debtor for an invoice, or create a new finance account, and returns the
 * chosen id through DebtorId when the window closes with DialogResult true. ReloadData fills the
 * debtor box from one of two queries on jobBookDomainContext, chosen by the all-debtors checkbox.
 * The matching completion handler then binds the loaded collection. OK reads the selected item as
 * either of the two result types. The create button instead takes the new account id and sets
 * CreateNewDebtor, so the caller can tell the two outcomes apart.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Client.Views.FinanceAdministration.Daily;
using WorkBook.Client.Helper;
using WorkBook.SharedResources;

namespace WorkBook.Client.Views.Invoice
{
    public partial class AddDebtorPopup : WBChildWindow
    {
        private string formHeadline;
        /// <summary>
        /// IsBusy follows only this context's loading and submitting state; the debtor lists
        /// themselves are loaded through jobBookDomainContext.
        /// </summary>
        private JobInvoiceDomainContext domainContext = new JobInvoiceDomainContext();
        private JobBookDomainContext jobBookDomainContext = new JobBookDomainContext();
        
        /// <summary>
        /// Set to true only when the window closes after a new account was created, not after
        /// picking an existing debtor.
        /// </summary>
        public bool CreateNewDebtor;
        public int InvoiceId;
        public int? JobId = 0;
        private int? _debtorId;
        private int _companyId;
     
        public AddDebtorPopup(int invId, int companyID, int custId, int? jobId)
        {
            InitializeComponent();
            // Pointing the DataContext at the window lets bindings resolve against its own
            // properties, such as DebtorId and CompanyId.
            DataContext = this;

            InvoiceId = invId;
            this.JobId = jobId;

            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DomainContext_PropertyChanged);
            this.CustomerId = custId;
            this.CompanyId  = companyID;

            // The create button is visible only when the basic setting reads exactly "1"; any
            // other value collapses it.
            CreateDebtorButton.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(EnumMessageBasicSetting.BasicSettingTypes.Financial_finace_account_creation_on_the_fly) == "1" ? Visibility.Visible : Visibility.Collapsed;
            this.Title        = SharedResources.Language.Strings. IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_WBCHILDWINDOW_ADDNEWDEBTOR;
            // Runs after InvoiceId is stored, because both queries take it as their argument.
            this.ReloadData();
		}

        public string FormHeadline
        {
            get
            {
                return this.formHeadline;
            }
            set
            {
                this.formHeadline = value;
            }
        }

        public int? DebtorId
        {
            get
            {
                return _debtorId;
            }
            set
            {
                _debtorId = value;
                // Raises change notification so that bound controls see ids set by OK, the create
                // flow or the checkbox reset.
                NotifyPropertyChanged("DebtorId");
            }
        }

        public int CompanyId
        {
            get
            {
                return _companyId;
            }
            set
            {
                _companyId = value;
                NotifyPropertyChanged("CompanyId");
            }
        }

        private int CustomerId { get; set; }


        public void ReloadData()
        {
            // Both collections are emptied first so rows from the other mode do not linger, and
            // only one of them is refilled per call.
            jobBookDomainContext.DebtorListCusts.Clear();
            jobBookDomainContext.GetJobInvoiceAllDebtorListResults.Clear();

            // A null checkbox state counts as unchecked because the second test uses != true, so
            // exactly one query runs for true, false or null.
            if (cbxEnableAllDebtors.IsChecked == true)
            {
                jobBookDomainContext.Load(jobBookDomainContext.GetAllDebtorListFunctionQuery(InvoiceId)).Completed += OnGetDebtorAllListCompleted;
            }


            if (cbxEnableAllDebtors.IsChecked != true)
            {
                jobBookDomainContext.Load(jobBookDomainContext.GetDebtorListByInvoiceIdQuery(InvoiceId,false)).Completed += OnGetDebtorList2Completed;
            }
        }
        
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The item type depends on which list is bound: DebtorListCust for the invoice-scoped
            // list, GetJobInvoiceAllDebtorListResult for the all-debtors list.
            if (DebtorAutobox.SelectedItem is DebtorListCust)
            {
                DebtorListCust debList = DebtorAutobox.SelectedItem as DebtorListCust;
                this.DebtorId = debList.DebId;
                this.DialogResult = true;
            }
            else if (DebtorAutobox.SelectedItem != null)
            {
                GetJobInvoiceAllDebtorListResult debList = DebtorAutobox.SelectedItem as GetJobInvoiceAllDebtorListResult;
                this.DebtorId = debList.DebId;
                this.DialogResult = true;
            }
            else
            {
                // With nothing selected the window stays open.
                ValidationHelper.ShowError("Please select an item to insert");
            }
        }

        private void OnSubmitChangeCompleted(System.ServiceModel.DomainServices.Client.SubmitOperation operation)
        {
            // Closes the window only when the submit reported no error.
            if (!RIAHelper.CheckError(operation))
            {
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnGetDebtorList2Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                // Binding happens only after a successful load; on error the box keeps its old
                // source, which ReloadData has already emptied.
                DebtorAutobox.ItemsSource = jobBookDomainContext.DebtorListCusts;
            }
        }

        private void OnGetDebtorAllListCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase))
            {
                DebtorAutobox.ItemsSource = jobBookDomainContext.GetJobInvoiceAllDebtorListResults;
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void CompanyAutobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ReloadData();
        }

        private void cbxEnableAllDebtors_Checked(object sender, RoutedEventArgs e)
        {
            // Clears any earlier choice, since the next pick may come from the other list.
            this.DebtorId = null;
            ReloadData();
        }

        private void CreateDebtorButton_Click(object sender, RoutedEventArgs e)
        {
            // The first argument is passed as 0, and JobId is forwarded to the account-creation
            // window.
            FinanceAccountCreation accountCreation = new FinanceAccountCreation(0, JobId);
            accountCreation.OnCreateFinanceAccountCompleted += (s2, e2) =>
            {
                // The new account id becomes the result, and closing with true hands it back the
                // same way as a normal selection.
                this.DebtorId = accountCreation.ArpAccId;
                this.CreateNewDebtor = true;
                this.DialogResult = true;
            };
            accountCreation.Show();
        }
    }
}
