/*
 * GET filter contract with four id lists and a company id, none of them documented by ApiMember.
 * On GET they bind from the query string, where a list can be written as comma-separated values
 * such as CustomerIds=4,7; an omitted list stays null.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/invoice/visualization/jobs", "GET",
        Summary = "Gets a list of jobs that are ready for invoicing, but with no final invoices")]
    public class JobReadyForInvoicingNoFinalInvoiceRequest : IReturn<List<JobsReadyForInvoicingWithNoFinalInvoice>>
    {
        public List<int> CustomerIds { get; set; }

        public List<int> FinanceManagerIds { get; set; }

        public List<int> AccountManagerIds { get; set; }

        public List<int> ProjectManagerIds { get; set; }

        public int? CompanyId { get; set; }
    }
}
