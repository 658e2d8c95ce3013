/*
 * GET contract listing customer visualization rows for one debtor; Id is filled from the {Id}
 * segment of the route, and the response deserializes as a List of DebtorCustomersVisualization.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/company/debtor/{Id}/visualization/customers", "GET",
        Summary = "Get customers with Debtor Id")]
    public class DebtorCustomersVisualizationRequest : IReturn<List<DebtorCustomersVisualization>>
    {
        [ApiMember(Description = "the selected Debtor Id",
            IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; } //DebtorId
    }
}
