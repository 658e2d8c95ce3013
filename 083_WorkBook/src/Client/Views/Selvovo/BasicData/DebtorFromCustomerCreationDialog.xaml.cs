/*
 * Turns an existing customer resource into a debtor for a company through a dialog. The
 * constructor shows one domain context's lists in the combos and loads the accounting groups in
 * one parallel batch. Depending on the sales tax method, that batch also loads either tax codes or
 * VAT entries. When the batch finishes, the completion handler requests the matching default tax
 * code or VAT and preselects the accounting group if only one exists. OK checks that a group is
 * chosen, then asks the server to create the debtor and closes with a true result on success.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Selvovo;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class DebtorFromCustomerCreationDialog : WBChildWindow
    {
        #region Properties
        private int resourceId;
        private int companyId;
        private bool isFormValid;
        /// <summary>
        /// One context serves the combo lists, the default lookups and the create call, so the
        /// loaded entities and the request share the same client state.
        /// </summary>
        BasicDataDomainContext domainContext = new BasicDataDomainContext();
        private int? salesTaxMethodId;

        private int? accGroup;
        /// <summary>
        /// Raises change notification so bindings see values set from code, such as a preselected
        /// group or a fetched default.
        /// </summary>
        public int? AccGroup
        {
            get { return accGroup; }
            set
            {
                accGroup = value;
                NotifyPropertyChanged("AccGroup");
            }
        }
        private int? arpVatId;
        public int? ArpVatId
        {
            get { return arpVatId; }
            set
            {
                arpVatId = value;
                NotifyPropertyChanged("ArpVatId");
            }
        }
        private int? taxCodeId;
        public int? TaxCodeId
        {
            get { return taxCodeId; }
            set
            {
                taxCodeId = value;
                NotifyPropertyChanged("TaxCodeId");
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor with no parameters.
        /// </summary>
        public DebtorFromCustomerCreationDialog()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Create new action: Constructor with parameters.
        /// </summary>
        /// <param name="resourceId">The resource id of the debtor.</param>
        public DebtorFromCustomerCreationDialog(int resourceId, int companyId, int? salesTaxMethodId)
            : this()
        {
            this.resourceId = resourceId;
            this.companyId = companyId;
            this.salesTaxMethodId = salesTaxMethodId;

            AccountingGrpCmb.ItemsSource = domainContext.ArpAccGrps;

            // Queries added here run together, and the batch's Completed event fires once for the
            // whole batch.
            BatchLoaderV2 loader = new BatchLoaderV2(domainContext);

            loader.Add(domainContext.GetAccGrpQuery(this.companyId), null);

            // Lifted comparisons on a null method are false, so 1 or 2 load tax codes, 3 loads
            // VAT, and null or 4 show and load neither.
            if (salesTaxMethodId < 3)
            {
                TaxCodeCmb.ItemsSource = domainContext.GetCompanyTaxCodeListResults;
                TaxCodeCmb.Visibility = System.Windows.Visibility.Visible;
                TaxCodeText.Visibility = System.Windows.Visibility.Visible;

                loader.Add(domainContext.GetTaxCodesForCompanyQuery(this.companyId), null);
            }
            else if (salesTaxMethodId == 3)
            {
                VatCmb.ItemsSource = domainContext.ArpVats;
                VatCmb.Visibility = System.Windows.Visibility.Visible;
                VatText.Visibility = System.Windows.Visibility.Visible;

                loader.Add(domainContext.GetArpVATDebitorByCompIdQuery(this.companyId), null);
            }
            // The handler is attached before Load starts, so it is in place when the batch
            // finishes.
            loader.Completed += LoadAccountingGroup_Completed;
            loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
            
        }

        private void LoadAccountingGroup_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            // This uses the same split as the constructor, so a default is only fetched for the
            // list that was made visible.
            if (salesTaxMethodId == 3)
            {
                domainContext.GetDefaultArpVatForCompany(companyId).Completed += (s2, e2) =>
                    {
                        var op = s2 as InvokeOperation;
                        // A boxed null fails the `is int?` test, so a null default leaves the
                        // current value unchanged.
                        if (op != null && !op.HasError && op.Value is int?)
                        {
                            // Goes through the dispatcher so the bound property changes on the UI
                            // thread.
                            Dispatcher.BeginInvoke(() =>
                            {
                                this.ArpVatId = (int?)op.Value;
                            });
                        }
                    };
            }
            else if (salesTaxMethodId < 3)
            {
                domainContext.GetDefaultSalesTaxCodeForResource(resourceId, salesTaxMethodId).Completed += (s2, e2) =>
                    {
                        var op = s2 as InvokeOperation;
                        if (op != null && !op.HasError && op.Value is int?)
                        {
                            Dispatcher.BeginInvoke(() =>
                            {
                                this.TaxCodeId = (int?)op.Value;
                            });
                        }
                    };
            }
            // The combo's ItemsSource is this same collection, so with exactly one group its first
            // item is that group; focusing OK lets the user confirm at once.
            if (domainContext.ArpAccGrps != null && domainContext.ArpAccGrps.Count == 1)
            {
                ArpAccGrp accGrp = AccountingGrpCmb.ItemsSource.Cast<ArpAccGrp>().FirstOrDefault();
                if (accGrp != null)
                {
                    this.AccGroup = accGrp.ArpAccGrpId;
                    this.OKButton.Focus();
                }
            }
        }

        #endregion

        #region Methods
        private bool ValidateForm()
        {
            isFormValid = true;

            // The colon is stripped from the label text so it reads as a message; isFormValid is
            // passed by ref so the helper can clear it.
            ValidationHelper.Validate(AccountingGrpCmb, !AccGroup.HasValue, Strings.IDS_VIEWS_SELVOVO_BASICDATA_DEBTORFROMCUSTOMERCREATIONDIALOG_LABEL_PLEASESELECTANACCOUNTINGG.Replace(":", ""), ref isFormValid);
            return isFormValid;
        }
        #endregion

        #region Events
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (ValidateForm())
            {
                // AccGroup.Value relies on the validation above to reject a missing group.
                // ArpVatId and TaxCodeId can be null, and the default lookup fills at most one of
                // them.
                domainContext.CreateDebtorFromCustomer(resourceId, companyId, AccGroup.Value, ArpVatId, TaxCodeId).Completed += DebtorFromCustomerCreation_Completed;
            }

        }

        private void DebtorFromCustomerCreation_Completed(object sender, EventArgs e)
        {
            // Only when no error is reported does the dialog close with a true result; otherwise
            // it stays open.
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false))
            {
                this.DialogResult = true;
                this.Close();
            }
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // A false result tells the caller that no debtor was created.
            this.DialogResult = false;
            this.Close();
        }


        #endregion
    }
}
