/*
 * Holds one approval-role setting for a company. It pairs an approval type and a role, both drawn
 * from wbEnum, with an optional resource, a priority, amount and unit triggers, and a set of
 * nullable LimitTo columns that narrow where the role applies.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	[Alias("ApprovalRole")]
	public class ApprovalRole
	{
		[Alias("RecordId"), PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		/// <summary>
		/// ApprovalTypeId and RoleId both refer to wbEnum HeaderId, but their trailing arguments
		/// differ, so each draws on its own enum list.
		/// </summary>
		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 677)]
		public int ApprovalTypeId { get; set; }

		[Alias("CompId")]
		[ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
		public int CompanyId { get; set; }

		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 676)]
		public int RoleId { get; set; }

		public int? Priority { get; set; }

		[ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
		public int? ResourceId { get; set; }

		public decimal? TriggerAmount { get; set; }

		public decimal? TriggerUnits { get; set; }

		[Alias("IsActive")]
		public bool Active { get; set; }

		public int? LimitToCustomerId { get; set; }

		[Alias("LimitToJobid")]
		public int? LimitToJobId { get; set; }

		public int? LimitToInvoiceType { get; set; }

		public int? LimitToTaskPriority { get; set; }

		public int? DimensionRoleId { get; set; }

		public int? LimitToTicketTypeId { get; set; }

		public int? LimitToBillableJobs { get; set; }

		/// <summary>
		/// SecondaryApprover is a plain bool, so it is false unless a value is set.
		/// </summary>
		public bool SecondaryApprover { get; set; }

		public int? LimitToDimensionNumber { get; set; }

		public int? LimitToDimensionDetailId { get; set; }

		public int? LimitToResourceTypeId { get; set; }

		public int? LimitToEmployeeInCompanyId { get; set; }
	}
}
