using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Request to check if creditor invoices were imported from Pagero in production mode.
    /// </summary>
    [Route("/finance/creditorinvoice/check/imported/production", "POST", Summary = "Checks if any of the provided invoice IDs are imported from Pagero in production mode.")]
    public class CreditorInvoicesCheckPageroProductionModeRequest : IReturn<bool>
    {
        /// <summary>
        /// A collection of creditor invoice IDs to check for Pagero production mode import status.
        /// </summary>
        [ApiMember(Name = "InvoiceIds", IsRequired = true, Description = "Collection of creditor invoice IDs to check for Pagero production mode import status.", DataType = "array", ParameterType = "Body")]
        public List<int> InvoiceIds { get; set; }
    }
}
