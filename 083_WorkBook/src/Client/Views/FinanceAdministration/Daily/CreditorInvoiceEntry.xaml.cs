using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// The creditor invoice entry page (written from its callers: the reporting engine reads CurrentVendinvList, the ids
    /// of the vouchers listed, and the mail sidebar the selected voucher of creditorInvoiceEntryGrid; no file of the first
    /// commit holds it): the vouchers of all companies that the filter (CreditorInvoiceFilter) selects, reloaded when it
    /// changes.
    /// </summary>
    public partial class CreditorInvoiceEntry
    {
        private readonly CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();

        public CreditorInvoiceEntry()
        {
            InitializeComponent();
            Filter = new CreditorInvoiceFilter();
            Filter.FilterPropertyChanged += () => LoadData();
            creditorInvoiceEntryGrid.ItemsSource = domainContext.VendInvs;
        }

        public CreditorInvoiceFilter Filter { get; private set; }

        /// <summary>
        /// The record ids of the vouchers listed.
        /// </summary>
        public List<int> CurrentVendinvList
        {
            get { return domainContext.VendInvs.Select(v => v.RecId).ToList(); }
        }

        protected override void OnLoadData(bool isReload)
        {
            IsBusy = true;
            domainContext.Refresh(domainContext.GetVendInvAllCompsQuery(Filter.VoucherTypeFilterEnum ?? new int[0], Filter.StatusFilterEnum ?? new int[0],
                Filter.FromTime, Filter.ToTime, Filter.CreditorId, Filter.ApproverId, Filter.VoucherNumber, Filter.InvoiceNumber, Filter.Comment, null,
                Filter.ApprovalOnHold, Filter.PaymentOnHold)).Completed += (s, e) =>
                {
                    IsBusy = false;
                    RIAHelper.CheckError(s as OperationBase);
                };
        }
    }
}
