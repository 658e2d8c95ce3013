using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Inserts jobs into queue if voucher amounts were changed.
    /// </summary>
    [Route("/finance/voucher/detail/reportingcurrency/insertdirtyjbos", "POST", Summary = "Inserts jobs into queue if voucher amounts were changed, also trigger recalucate of the VendInvDtlCurrency table")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CreditorInvoiceReportingCurrencyInsertDirtyJobsRequest : IReturn<GenericVoidResponse>
    {
        /// <summary>
        /// A dictionary of the creditor invoice details in the form: "VendInvDtlId": JobNo.
        /// </summary>
        public Dictionary<int, int> InvoiceDetailsWithJob { get; set; }

        /// <summary>
        /// The action that is being performed on the creditor invoice.
        /// </summary>
        public CreditorInvoiceDetailActionType Action { get; set; }

        /// <summary>
        /// The refType of the invoice (9 invoice 10 payment).
        /// </summary>
        public int RefType { get; set; }
    }
}
