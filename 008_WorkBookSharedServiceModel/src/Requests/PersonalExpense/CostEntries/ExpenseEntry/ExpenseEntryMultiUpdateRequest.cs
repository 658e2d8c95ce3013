using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Request used to try and update multiple expense entries at once.
	/// </summary>
	[Api("Tries to multi update expense entry records. Only updates the fields that are possible.")]
	[Route("/personalexpense/expenseentries/tryupdate", "POST")]
	[Exclude(Feature.Metadata)]
	public class ExpenseEntryMultiUpdateRequest : IReturnVoid
	{
		/// <summary>
		/// A list of EL Ids to try and update.
		/// </summary>
		[ApiMember(Name = "Ids", Description = "Ids to update.", DataType = "array", IsRequired = true)]
		public List<int> Ids { get; set; }

		/// <summary>
		/// Will be used to update all ELs in Ids
		/// </summary>
		[ApiMember(Name = "ExpenseEntryTypeId", Description = "The ExpenseEntryTypeId you wish to try and update to.", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? ExpenseEntryTypeId { get; set; }

		/// <summary>
		/// Will be used to update all ELs in Ids
		/// </summary>
		[ApiMember(Name = "JobId", Description = "The JobId you wish to try and update to.", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? JobId { get; set; }

		/// <summary>
		/// Will be used to update all ELs in Ids
		/// </summary>
		[ApiMember(Name = "ActivityId", Description = "The ActivityId you wish to try and update to.", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? ActivityId { get; set; }

		/// <summary>
		/// Will be used to update all ELs in Ids
		/// </summary>
		[ApiMember(Name = "Description", Description = "The Description you wish to try and update to.", DataType = "string", IsRequired = false)]
		public string Description { get; set; }

		/// <summary>
		/// Mode for the description update. 1 = Append description, 2 = Overwrite description
		/// </summary>
		[ApiMember(Name = "DescriptionMode", Description = "How description should be updated. 1 = Append to current description. 2 = Overwrite current description.", DataType = "integer", Format = "int32", IsRequired = false)]
		public int DescriptionMode { get; set; }

		/// <summary>
		/// The location to update to. NULL can be used to reset/delete the location.
		/// </summary>
		[ApiMember(Name = "LocationId", Description = "The LocationId you wish to try and update to.", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? LocationId { get; set; }

		/// <summary>
		/// Company for user. Used to check ExpenseEntryTypeId.
		/// </summary>
		[ApiMember(Name = "CompanyId", Description = "The company you are updating for. Used to check if ExpenseEntryTypeId is allowed.", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? CompanyId { get; set; }
	}
}
