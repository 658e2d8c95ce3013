using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Used to load a list of material entries which has products which haven't been approved but has been provided feedback. Thus has not been checked.
	/// </summary>
	[Route("/personalexpense/material/approvals", Verbs="GET", Summary = "Material follow-up list")]
	public class MaterialApprovalFollowupRequest : IReturn<List<MaterialExpenseDTO>>
	{
		/// <summary>
		/// Will default to usersession.UserId if ResourceId is missing. Will make it possible to see if specific people has stuff for approval
		/// </summary>
		[ApiMember(Name = "ResourceId", Description = "Will default to usersession.UserId if ResourceId is missing. Will make it possible to see if specific people has stuff for approval", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? ResourceId { get; set; }
	}
}
