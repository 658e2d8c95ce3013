/*
 * Declares a GET request that previews the invoices chosen for sending to the external
 * electronic-invoicing service, for the given invoice ids.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// This preview is read-only; the actual send is the separate PUT request to the pagero/send
    /// route.
    /// </summary>
    [Route("/finance/debtor/electronic/pageropreview", "GET", Summary = "Returns a list of invoices selected to be sent to Pagero Online")]
    public class DebtorInvoiceManagementPageroPreviewRequest : IReturn<List<DebtorInvoicesPageroPreviewVisualization>>
    {
        [ApiMember(DataType = "array", IsRequired = true, Description = "the selected invoice id's", ParameterType = "path")]
        public List<int> Ids { get; set; }
    }
}
