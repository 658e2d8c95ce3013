/*
 * GET contract for due-invoice visualization rows. Both filters are nullable query values that
 * arrive as null when left out, and that is what separates a single-account call from the list
 * call.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/company/debtors/visualization/dueinvoice", "GET",
        Summary = "Get debtors due Invoice with Account Id or as list")]
    public class DebtorDueInvoicesRequest : IReturn<List<DebtorDueInvVisualizationList>>
    {
        [ApiMember(Description = "the selected CompanyId",
            IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? CompanyId { get; set; }

        [ApiMember(Description = "the selected Account Id",
            IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? AccountId { get; set; }
    }
}
