/*
 * GET request returning the title of one job requisition, named by Id in the path, as a
 * CreditorInvoiceDetailJobRequisitionTitleVisualization. VendorInvoiceJobRequisitionTitlesRequest
 * is the batch form that returns several titles.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Api("Get vendor invoice detail job requistion title.")]
[Route("/finance/visualization/vouchers/requisition/{Id}/title",
	   Verbs = "GET",
	   Summary = "Get the requisiton title for the given requisition.")]
public class VendorInvoiceJobRequisitionTitleRequest : IReturn<CreditorInvoiceDetailJobRequisitionTitleVisualization>
{
	[ApiMember(
		Name = "Id",
		IsRequired = true,
		Description = "Id of the requisition to get the title of.",
		DataType = "integer",
		ParameterType = "path",
		Format = "int32")]
	public int Id { get; set; }
}
