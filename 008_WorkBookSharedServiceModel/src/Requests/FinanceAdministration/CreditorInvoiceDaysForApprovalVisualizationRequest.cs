/*
 * A GET whose reply is a visualization holding how many days the creditor invoice named by the
 * route Id has been waiting for approval.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/{Id}/visualization/DaysForApproval", "GET", Summary = "Get the number of days a creditor invoice has been for approval.")]
public class CreditorInvoiceDaysForApprovalVisualizationRequest : IReturn<CreditorInvoiceDaysForApprovalVisualization>
{
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Creditor invoice ID.", IsRequired = true, ParameterType = "body")]
    public int Id { get; set; }
}
