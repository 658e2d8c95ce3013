/*
 * In-process-only request that creates one link between a purchase order line and a price quote
 * line for an activity, and answers with the stored link record. The three Ids are plain ints, so
 * any that is left unset arrives as 0.
 */
using System.ComponentModel;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
// using WorkBook.Shared.ServiceModel.DTO.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking
{
	[RestrictAttribute(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class JobPriceActivityPurchaseOrderDetailInsertInternalRequest : IReturn<JobPriceActivityPurchaseOrderDetail>
	{
		[ApiMember(Name = "PurchaseOrderDetailId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the purchase order line")]
		public int PurchaseOrderDetailId { get; set; }

		[ApiMember(Name = "JobPriceActivityId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the price quote line")]
		public int JobPriceActivityId { get; set; }

		[ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the activity")]
		public int ActivityId { get; set; }

		/// <summary>
		/// Non-nullable, so it defaults to false. Per its description, a duplicate link then raises
		/// an error instead of returning the existing record.
		/// </summary>
		[ApiMember(Name = "ReturnIfExists", DataType = "boolean", IsRequired = false, Description = "Return the existing value if it exists instead of throwing an error")]
		public bool ReturnIfExists { get; set; }
	}
}
