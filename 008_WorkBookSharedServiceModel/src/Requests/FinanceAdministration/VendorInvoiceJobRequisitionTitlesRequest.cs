/*
 * GET request returning a sequence of CreditorInvoiceDetailJobRequisitionTitleVisualization items.
 * It is the batch counterpart of VendorInvoiceJobRequisitionTitleRequest and can be narrowed by
 * company and by a set of ids.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Visualizations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Api("Get vendor invoice detail job requistions titles.")]
[Route("/finance/visualization/vouchers/requisitions/titles",
       Verbs = "GET",
       Summary = "Get all requisiton titles for the given voucher.")]
public class VendorInvoiceJobRequisitionTitlesRequest : IReturn<IEnumerable<CreditorInvoiceDetailJobRequisitionTitleVisualization>>
{
	/// <summary>
	/// Nullable, so leaving out the company sends null rather than 0.
	/// </summary>
	[ApiMember(
		Name = "CompanyId",
		IsRequired = false,
		Description = "Id of the company that owns the voucher.",
		DataType = "integer",
		ParameterType = "path",
		Format = "int32")]
	public int? CompanyId { get; set; }

	/// <summary>
	/// Per its description, the array narrows the results to the given purchase order ids. It is
	/// null when the caller sends none.
	/// </summary>
	[ApiMember(
		Name = "Ids",
		IsRequired = false,
		Description = "Limits the quries to the purchase order ids provided..",
		DataType = "integer",
		ParameterType = "Body",
		Format = "int32")]
	public int[] Ids { get; set; }
}
