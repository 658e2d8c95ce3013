/*
 * GET request listing the approvers of one journal as FinanceJournalEntryVisualizationApproval
 * items; company and journal number both come from the route path.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/company/{CompanyId}/finance/journal/{JournalNumber}/visualization/approval/", "GET", Summary = "Get list of General ledger journal approvers")]
    public class FinanceJournalEntryApprovalsRequest : IReturn<List<FinanceJournalEntryVisualizationApproval>>
    {
        [ApiMember(Name = "JournalNumber", Description = "the selected Journal JournalNumber", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Filled from the {CompanyId} path segment, so each call through this route names a
        /// concrete company rather than leaving it empty.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Get list of specific Company CompanyId or use company by usersession", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
