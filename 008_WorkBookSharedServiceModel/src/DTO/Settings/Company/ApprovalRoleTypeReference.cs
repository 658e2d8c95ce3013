/*
 * For each approval type and role, flags whether a resource or amount is required or allowed and
 * whether a dimension role is enabled, and sets a default priority. It is stored in the
 * ApprovalRoleTypeReference table.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
	[Alias("ApprovalRoleTypeReference")]
	public class ApprovalRoleTypeReference
	{
		[Alias("RecordId"), PrimaryKey, AutoIncrement]
		public int Id { get; set; }

		public int ApproveType { get; set; }

		public int RoleId { get; set; }

		public bool ResourceIsRequired { get; set; }

		public bool EnableDimensionRole { get; set; }

		public bool AmountIsRequired { get; set; }

		public bool AmountIsAllowed { get; set; }

		public int? DefaultPriority { get; set; }

		[Alias("IsReady")]
		public bool? Ready { get; set; }

		public bool ShowCompanyCurrency { get; set; }
	}
}
