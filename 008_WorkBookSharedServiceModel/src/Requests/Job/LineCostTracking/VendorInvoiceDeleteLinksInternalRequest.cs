/*
 * In-process-only request that deletes the links held by one vendor invoice. Here Id names the
 * vendor invoice, not a link record, unlike the single-link delete.
 */
using System.ComponentModel;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class VendorInvoiceDeleteLinksInternalRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the vendor invoice for which to delete links")]
		public int Id { get; set; }
	}
}
