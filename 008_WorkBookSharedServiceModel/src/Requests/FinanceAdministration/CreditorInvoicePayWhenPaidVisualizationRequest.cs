/*
 * A GET for the pay-when-paid visualization of one creditor invoice; the route has no Id
 * placeholder, so Id is sent in the query string.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/paywhenpaid/visualization", "GET", Summary = $"Gets paywhenpaid creditor invoices visualization")]
public class CreditorInvoicePayWhenPaidVisualizationRequest : IReturn<CreditorInvoicePayWhenPaidVisualization>
{
    [ApiMember(IsRequired = true, Description = "Id of creditor invoice")]
    public int Id { get; set; }
}
