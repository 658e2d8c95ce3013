/*
 * A GET that lists creditor invoice visualizations for the creditor whose Id fills the route,
 * optionally filtered by status.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/creditor/{Id}/visualization", "GET", Summary = "Gets creditor list creditor invoice visualizations for a creditor")]
public class CreditorInvoiceVoucherVisualizationRequest : IReturn<List<CreditorInvoiceVisualization>>
{
    [ApiMember(Name = "Id", IsRequired = true, Description = "Id of creditor for which to get creditors", DataType = "integer", Format = "int32")]
    public int Id { get; set; }

    /// <summary>
    /// Starts as null, so a client that sends no statuses leaves it null rather than an empty list.
    /// </summary>
    [ApiMember(Name = "Statuses", IsRequired = false, Description = "Statuses to get records for. Leave empty for all", DataType = "Int[]")]
    public List<int> Statuses { get; set; } = null;
}
