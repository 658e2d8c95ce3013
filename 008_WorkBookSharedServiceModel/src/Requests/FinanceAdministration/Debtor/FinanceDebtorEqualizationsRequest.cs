/*
 * GET contract for the equalizations belonging to one debtor elimination, returned as a list of
 * FinanceDebtorEqualizationVisualization; the parent transaction id is a plain int, so a request
 * without it sends 0.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/company/debtor/elimination/visualization/equalizations", "GET",
        Summary = "Get the equalizations for a specific debtor elimination")]
    public class FinanceDebtorEqualizationsRequest : IReturn<List<FinanceDebtorEqualizationVisualization>>
    {
        [ApiMember(Name = "ParentAccountTransactionId", DataType = "integer", Format = "int32",
            Description = "Id of the debtor elimination to get equalizations for", IsRequired = true, ParameterType = "path")]
        public int ParentAccountTransactionId { get; set; }
    }
}
