/*
 * A popup links an existing debtor to a customer within a company. Debtors are loaded for the
 * current company and customer whenever the company changes or a reload is requested. OK turns the
 * chosen debtor into a new customer-debtor link and submits it. The popup closes with true only
 * when that submit reports no error. The constructor decides whether a company can be picked and
 * sets the title to match, while the context's loading and submitting flags drive IsBusy.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Server.Services.Authentication;

using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Invoice
{
    public partial class AddLinkDebtorPopup : WBChildWindow
    {
        #region private valiable
        JobInvoiceDomainContext domainContext = new JobInvoiceDomainContext();
        private string formHeadline;
        private int _debtorId;
        private int _companyId;
        #endregion

        #region Constructors
        public AddLinkDebtorPopup(int companyID, int custId, bool allowCompanySelection)
        {
            InitializeComponent();
            // The popup is its own binding source, so XAML can bind to its notifying properties
            // such as CompanyId and DebtorId.
            DataContext = this;
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            // CustomerId is set before CompanyId because the CompanyId setter reloads the debtors
            // using both values.
            this.CustomerId = custId;
            // Only companies marked active are offered.
            this.CompanyAutobox.ItemsSource = MainPage.Instance.Companies.Where(x=>x.IsActive);
            this.CompanyId = companyID;

            CompanyAutobox.IsEnabled = allowCompanySelection;
            if (allowCompanySelection)
            {
                Title = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_WBCHILDWINDOW_ADDDEBTORTOCUSTOMER;
                CompanyAutobox.Visibility = Visibility.Visible;
                DebterTextBlock.Visibility = Visibility.Visible;
            }
            else
            {
                Title = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_INVOICE_ADDDEBTORPOPUP_WBCHILDWINDOW_ADDNEWDEBTOR;                
                CompanyAutobox.Visibility = Visibility.Collapsed;
                DebterTextBlock.Visibility = Visibility.Collapsed;
            }
            ReloadData();
        }
        #endregion

        #region Properties
        /// <summary>
        /// This property raises no change notification, so bindings are not told of later
        /// assignments.
        /// </summary>
        public string FormHeadline
        {
            get { return this.formHeadline; }
            set { this.formHeadline = value; }
        }

        /// <summary>
        /// Set to the chosen debtor's ID in OKButton_Click, so after OK it holds the ID of the
        /// linked debtor.
        /// </summary>
        public int DebtorId
        {
            get
            {
                return this._debtorId;
            }
            set
            {
                this._debtorId = value;
                this.NotifyPropertyChanged("DebtorId");
            }
        }

        public int CompanyId
        {
            get
            {
                return this._companyId;
            }
            set
            {
                this._companyId = value;
                this.NotifyPropertyChanged("CompanyId");
                // Every assignment reloads the debtor list, including the one made in the
                // constructor.
                ReloadData();
            }
        }

        private int CustomerId { get; set; }
        #endregion


        public void ReloadData()
        {
            // The list is cleared before each load so debtors from a previous company do not
            // remain.
            domainContext.DebtorLists.Clear();
            domainContext.Load(domainContext.GetDebtorListQuery(CompanyId, CustomerId)).Completed +=
                OnGetDebtorListCompleted;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A selection that is not a DebtorList, or no selection at all, shows an error instead
            // of submitting.
            if (this.DebtorAutobox.SelectedItem is DebtorList)
            {
                DebtorList item = this.DebtorAutobox.SelectedItem as DebtorList;
                CustDebtor newItem = new CustDebtor();
                newItem.CustId = CustomerId;
                newItem.CompId = CompanyId;
                // The debtor's DebId becomes the link's account ID, and the new link is neither
                // primary nor blocked.
                newItem.ArpAccId = item.DebId;
                newItem.IsPrimary = false;
                newItem.IsBlocked = false;
                // A null delivery-only flag on the debtor is stored as false.
                newItem.DeliveryDebtorOnly = item.DeliveryDebtorOnly.GetValueOrDefault();
                domainContext.CustDebtors.Add(newItem);
                this.DebtorId = item.DebId;
                Action<SubmitOperation> callback = new Action<SubmitOperation>(OnSubmitChangeCompleted);
                // Submission and its error handling go through RIAHelper. The dialog closes only
                // from the callback, and only when CheckError finds no error.
                RIAHelper.SubmitChangesAndHandleErrors(domainContext, callback, e);
            }
            else
            {
                ValidationHelper.ShowError("Please select an item to insert");
            }
        }

        private void OnSubmitChangeCompleted(SubmitOperation operation)
        {
            if (!RIAHelper.CheckError(operation))
            {
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnGetDebtorListCompleted(object sender, EventArgs e)
        {
            // On error the debtor box keeps its previous items.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.DebtorAutobox.ItemsSource = this.domainContext.DebtorLists;
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void CompanyAutobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reloads the debtors using the current CompanyId and CustomerId values.
            ReloadData();
        }
    }
}
