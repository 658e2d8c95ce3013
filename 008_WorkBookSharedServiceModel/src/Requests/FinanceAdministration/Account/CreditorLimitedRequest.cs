/*
 * GET request DTO returning the limited visualization of one creditor, picked by the {Id} path
 * segment. The plural request returns the same FinancialPartnerLimitedVisualization shape as a
 * list.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    [Route("/finance/accounts/creditor/{Id}/visualization/limited", "GET", Summary = "Get limited information on a single creditors.")]
    public class CreditorLimitedRequest : IReturn<FinancialPartnerLimitedVisualization>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Id of the creditor to return", IsRequired = true, ParameterType = "Path")]
        public int Id { get; set; }
    }
}
