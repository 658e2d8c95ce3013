/*
 * GET contract for one residual cost code row, addressed by the {Id} route segment; it shares its
 * route path with the DELETE request, and the HTTP verb decides which class binds.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/account/reminderhandling/residualcostcode/{Id}", "GET",
        Summary = "Get single row of subgrid data for reminder handling grid")]
    public class ResidualCostCodeRequest : IReturn<ResidualCostCode>
    {
        [ApiMember(Description = "the id of the record",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
}
