using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
	/// <summary>
	/// Inserts a new Material Expense Approver.
	/// </summary>
	[Route("/personalexpense/material/approver", Verbs = "PUT")]
	public class MaterialApproverInsertRequest : IReturn<MaterialExpenseApprover>
	{
		/// <summary>
		/// The Id of the Material Entry.
		/// </summary>
		[ApiMember(Name = "EntryId", Description = "The Id of the Material Entry.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int EntryId { get; set; }

		/// <summary>
		/// The Id of the Resource we wish to insert.
		/// </summary>
		[ApiMember(Name = "ResourceId", Description = "The resource you wish to insert.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int ResourceId { get; set; }

		/// <summary>
		/// Optional text describing why the approver is added.
		/// </summary>
		[ApiMember(Name = "Comment", Description = "Comment of the resource is added.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public string Comment { get; set; }
	}

	/// <summary>
	/// Update request for a Material Expense Approver. Used to allow a priority adjustment. This first version only allows update of priority because this is the one facade/manager has given access at the time of writing.
	/// </summary>
	[Api("Material entry approver update request. Only Priority can be changed.")]
	[Route("/personalexpense/material/approver", "POST")]
	public class MaterialApproverUpdateRequest : IReturn<MaterialExpenseApprover>
	{
		/// <summary>
		/// The ID for the approver record.
		/// </summary>
		[ApiMember(Name = "Id", Description = "The if of the record you wish to update.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Id { get; set; }

		/// <summary>
		/// The priority to update to.
		/// </summary>
		[ApiMember(Name = "Priority", Description = "The updated Priority.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Priority { get; set; }
	}

	/// <summary>
	/// Generic patch method for expense approver, used to patch DTO, see https://github.com/ServiceStack/ServiceStack/wiki/New-Api.
	/// This version only should change/allow priority because this what the facade has at the time of writing
	/// </summary>
	[Api("Material entry approver patch request. Only Priority can be changed.")]
	[Route("/personalexpense/material/approver", "PATCH")]
	public class MaterialApproverPatchRequest : IReturn<MaterialExpenseApprover>
	{
		/// <summary>
		/// Identifies the approver record to patch. It is a separate property, not a key in Patch,
		/// so the record is known before any field in the dictionary is applied.
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// Keys are property names and values are strings that the service converts to the
		/// property's type. Per the class summary only Priority is meant to change, so other keys
		/// are not expected to take effect. A null or empty dictionary carries no changes.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// Request for deleting a Material Expense Approver.
	/// </summary>
	[Route("/personalexpense/material/approver", Verbs = "DELETE")]
	public class MaterialApproverDeleteRequest : IReturn<bool>
	{
		/// <summary>
		/// The ID of the record to be deleted.
		/// </summary>
		[ApiMember(Name = "Id", Description = "The if of the record you wish to delete.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Id { get; set; }
	}
}
