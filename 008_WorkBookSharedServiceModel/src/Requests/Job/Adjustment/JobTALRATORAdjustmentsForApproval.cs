/*
 * GET request listing adjustments awaiting approval as ExpendituresAdjustmentsMain items, for the
 * given ResourceId or, when it is null, for the current user.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
    [Route("/job/adjustments/forapproval", "GET", Summary = "Get job adjustments for approval by a resource or current user.")]
    public class JobTALRATORAdjustmentsForApproval : IReturn<List<ExpendituresAdjustmentsMain>>
    {
		[ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource Id of approver, defaults to current user.")]
		public int? ResourceId { get; set; }

		/// <summary>
		/// IgnoreDataMember keeps SkipAccessCheck out of the serialized contract, so a serialized
		/// client request does not carry it.
		/// </summary>
		[IgnoreDataMember]
		public bool SkipAccessCheck { get; set; }
	}
}
