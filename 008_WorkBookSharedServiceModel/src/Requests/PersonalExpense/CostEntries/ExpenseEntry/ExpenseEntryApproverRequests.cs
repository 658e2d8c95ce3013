using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Loads an expense entry approver based on a given ID.
	/// </summary>
	[Route("/personalexpense/expenseentry/approver", Verbs = "GET", Summary="Loads an expense entry approver based on a given ID")]
	public class ExpenseEntryApproverRequest : IReturn<ExpenseEntryApprover>
	{
		/// <summary>
		/// The approver record's own Id, not the expense entry Id. To list all approvers of one
		/// entry, use ExpenseEntryApproversRequest with ExpenseEntryId instead. Both requests share
		/// the same base path, and only the verb and the singular or plural path segment separate
		/// them from the insert, update and delete requests below. Renaming one of these paths can
		/// therefore shift which handler a call reaches, so keep the route strings in step with the
		/// clients that call them.
		/// </summary>
		[ApiMember(Name = "Id", Description = "The approver record ID", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Request for loading Expense Entry approvers for a specific expense entry.
	/// </summary>
	[Route("/personalexpense/expenseentry/approvers", Verbs = "GET", Summary = "Returns a list of all current approvers for a given expense entry")]
	public class ExpenseEntryApproversRequest : IReturn<List<ExpenseEntryApprover>>
	{
		/// <summary>
		/// The Id of the expense entry whose approvers are listed. The result holds every current
		/// approver of that entry, including any added manually through
		/// ExpenseEntryApproverInsertRequest. A value of 0 is sent when the parameter is omitted,
		/// because the property is non-nullable. An entry with no approvers is expected to return
		/// an empty list rather than null. Callers that sort or show approvers by Priority should
		/// read it from each returned record, since ExpenseEntryApproverUpdateRequest can change it
		/// after insertion.
		/// </summary>
		[ApiMember(Name = "ExpenseEntryId", Description = "The Id of the Expense Entry you want to load approvers for.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int ExpenseEntryId { get; set; }		
	}

	/// <summary>
	/// Request for inserting a new Expense Entry Approver.
	/// </summary>
	[Route("/personalexpense/expenseentry/approver", Verbs = "PUT", Summary = "Adds a manual approver to the expense record. The current user must have access to the expense entry.")]
	public class ExpenseEntryApproverInsertRequest : IReturn<ExpenseEntryApprover>
	{
		/// <summary>
		/// The ID of the expense entry the new approver is to be added to.
		/// </summary>
		[ApiMember(Name = "EntryId", Description = "The Id of the Expense Entry.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int EntryId { get; set; }

		/// <summary>
		/// A Resource ID of the employee who will be added as an approver to the system.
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
	/// Request for inserting a new Expense Entry Approver. Will skip permission check.
	/// Should not take user input as it will allow regulat API users to insert approvers otherwise blocked.
	/// Should be internal only.
	/// </summary>
	[Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
	public class ExpenseEntryApproverInsertInternalRequest : IReturn<ExpenseEntryApprover>
	{
		/// <summary>
		/// The ID of the expense entry the new approver is to be added to.
		/// </summary>
		[ApiMember(Name = "EntryId", Description = "The Id of the Expense Entry.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int EntryId { get; set; }

		/// <summary>
		/// A Resource ID of the employee who will be added as an approver to the system.
		/// </summary>
		[ApiMember(Name = "ResourceId", Description = "The resource you wish to insert.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int ResourceId { get; set; }

		/// <summary>
		/// Optional text describing why the approver is added.
		/// </summary>
		[ApiMember(Name = "Comment", Description = "Comment of the resource is added.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public string Comment { get; set; }

		/// <summary>
		/// Optional reject comment.
		/// </summary>
		[ApiMember(Name = "Comment", Description = "Reject comment of the resource that is added.", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
		public string RejectComment { get; set; }
	}

	/// <summary>
	/// Request for deleting an Expense Entry Approver.
	/// </summary>
	[Route("/personalexpense/expenseentry/approver", Verbs = "DELETE", Summary = "Remove a manually added approver. Only possible if the the current user added the approver and has access to the expense entry.")]
	public class ExpenseEntryApproverDeleteRequest : IReturn<bool>
	{
		/// <summary>
		/// The ID of the expense entry approver record to be deleted.
		/// </summary>
		[ApiMember(Name = "Id", Description = "The ID of the manual approver to delete.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Update request for an Expense Entry Approver. Used to allow a priority adjustment. This first version only allows update of priority because this is the one facade/manager has given access at the time of writing.
	/// </summary>
	[Api("Expense entry approver update request. Only Priority can be changed.")]
	[Route("/personalexpense/expenseentry/approver", "POST")]
	public class ExpenseEntryApproverUpdateRequest : IReturn<ExpenseEntryApprover>
	{
		/// <summary>
		/// The ID of teh approver object to update.
		/// </summary>
		[ApiMember(Name = "Id", Description = "The ID of the record you wish to update.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Id { get; set; }

		/// <summary>
		/// Updated priority.
		/// </summary>
		[ApiMember(Name = "Priority", Description = "The updated Priority.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
		public int Priority { get; set; }
	}
}
