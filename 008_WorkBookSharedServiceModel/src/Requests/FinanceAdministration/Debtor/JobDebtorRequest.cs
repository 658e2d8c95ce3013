/*
 * GET contract for one debtor on one job, the single-row form of DebtorsJobRequest; Id and JobId
 * are each filled from their segment in the route template, so the path must carry both.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/job/{JobId}/debtor/{Id}", "GET",
        Summary = "Get a single debtor on a specific job")]
    public class JobDebtorRequest : IReturn<DebtorListJob>
    {
        [ApiMember(Description = "Id of the debtor",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }

        [ApiMember(Description = "The Job Id to get the debtor from",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int JobId { get; set; }
    }
}
