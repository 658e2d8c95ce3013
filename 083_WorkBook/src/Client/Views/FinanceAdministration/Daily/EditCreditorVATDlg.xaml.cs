/*
 * Lets the user choose a creditor VAT code for one voucher. The VAT codes for the company are
 * loaded into the picker when the dialog opens. OK checks that a code is selected, sends the
 * voucher number and CreditorVatId to VendInvChangeVat, and closes with a true result only after
 * that call completes. Cancel closes with false and makes no server call.
 */
#pragma warning disable 1591
namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    using System.Windows;
    using System.Windows.Controls;
    // using WorkBook.Server.Common.Helpers; (namespace held by no part)
    using WorkBook.SharedResources.Language;
    using WorkBook.Client.Helper;
    using WorkBook.Client.Controls;
    // using WorkBook.UI.Helper; (namespace held by no part)
    using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

    public partial class EditCreditorVATDlg
    {
        private CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();

       
        private int? creditorVatId;

        public int? CreditorVatId
        {
            get
            {
                return this.creditorVatId;
            }

            set
            {
                this.creditorVatId = value;
                this.NotifyPropertyChanged("CreditorVatId");
            }
        }

        public string VouchNo { get; set; }

        public EditCreditorVATDlg(int compId, string vouchNo)
        {
            InitializeComponent();

            creditorVatACB.ItemsSource = domainContext.ArpVats;
            domainContext.Load(domainContext.GetArpVatQuery(compId));
            VouchNo = vouchNo;
        }

       
        private bool isFormValid;
        /// <summary>
        /// The flag starts out true, and Validate may set it to false and mark the picker with the
        /// required-value message when nothing is selected.
        /// </summary>
        private bool ValidateValue()
        {
            isFormValid = true;
            ValidationHelper.Validate(this.creditorVatACB, this.creditorVatACB.SelectedItem == null, Strings.IDS_VALUE_REQUIRED, ref isFormValid);

            return isFormValid;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.ValidateValue())
            {
                // Validation checks only the picker's SelectedItem, so CreditorVatId must already
                // hold a value here; the dialog stays open until the server call completes.
                domainContext.VendInvChangeVat(VouchNo, CreditorVatId.Value).Completed += (ss, ee) =>
                {
                   this.DialogResult = true;
                };
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
#pragma warning restore 1591
