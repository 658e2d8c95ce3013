/*
 * GET contract for the debtors of one job, with JobId taken from the {JobId} route segment.
 * IncludeBlocked is a plain bool, so a request that leaves it out gets false and does not ask for
 * blocked debtors.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/job/{JobId}/debtors", "GET",
        Summary = "Get all debtors to a specific job")]
    public class DebtorsJobRequest : IReturn<List<DebtorListJob>>
    {
        [ApiMember(Description = "This will get the debtors to a specific job",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int JobId { get; set; }

        [ApiMember(Description = "Include blocked debtors",
            IsRequired = false, DataType = "boolean", ParameterType = "path")]
        public bool IncludeBlocked { get; set; }
    }
}
