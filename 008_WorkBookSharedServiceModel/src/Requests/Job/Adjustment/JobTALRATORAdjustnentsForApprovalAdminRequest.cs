/*
 * Administrative GET request listing all adjustments awaiting approval within one company as
 * ExpendituresAdjustmentsMain items; CompanyId is required, and the nullable ResourceId and
 * StatusId narrow the list only when set.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
	[Route("/job/adjustments/forapproval/administrative", "GET", Summary = "Get all job adjustments for approval in a company and optionally at a specific resource.")]
	public class JobTALRATORAdjustnentsForApprovalAdminRequest : IReturn<List<ExpendituresAdjustmentsMain>>
	{
		/// <summary>
		/// CompanyId is a plain int, so an omitted value binds as 0 rather than null.
		/// </summary>
		[ApiMember(Name = "CompanyId", Description = "Company for TALRATOR adjustments", IsRequired = true, DataType = "integer", Format = "int32")]
		public int CompanyId { get; set; }

		[ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource Id of approver.")]
		public int? ResourceId { get; set; }

		[ApiMember(Name = "StatusId", DataType = "integer", Format = "int32", IsRequired = false, Description = "If defined, only returns items of specific status.")]
		public int? StatusId { get; set; }

	}
}
