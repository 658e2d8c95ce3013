/*
 * In-process-only request that links one purchase order line to one vendor invoice line under an
 * activity, and answers with the created PurchaseOrderDetailCreditorInvoiceDetail. Unlike the
 * price quote link insert it has no ReturnIfExists switch, and its three plain int Ids default to
 * 0 when unset.
 */
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class PurchaseOrderDetailVendorInvoiceDetailInsertInternalRequest : IReturn<PurchaseOrderDetailCreditorInvoiceDetail>
	{
		[ApiMember(Name = "PurchaseOrderDetailId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order line")]
		public int PurchaseOrderDetailId { get; set; }

		[ApiMember(Name = "VendorInvoiceDetailId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the vendor invoice line")]
		public int VendorInvoiceDetailId { get; set; }

		[ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the activity")]
		public int ActivityId { get; set; }
	}
}
