/*
 * GET contract for the residual cost code list of a company. CompanyId is a plain int, so omitting
 * it sends 0; Scope is an int array left null when absent, drawn from enum 102, which
 * CreateNewAccountRequest also ties to AccountType.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/account/reminderhandling/residualcostcodes", "GET",
        Summary = "Get subgrid data for reminder handling grid")]
    public class ResidualCostCodesRequest : IReturn<List<ResidualCostCode>>
    {
        [ApiMember(Description = "the selected CompanyId",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Description = "Scope of the residual cost codes. See enum 102.",
            IsRequired = false, DataType = "int[]", ParameterType = "Body")]
        public int[] Scope { get; set; }
    }
}
