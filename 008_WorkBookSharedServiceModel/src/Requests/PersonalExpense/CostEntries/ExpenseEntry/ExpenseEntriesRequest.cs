using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Request for loading a list of cost entries. Cost entries can be loaded in a set of sorts.
	/// </summary>
	[Route("/personalexpense/expenseentries/", Verbs = "GET")]
	public class ExpenseEntriesRequest : IReturn<List<DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>>
	{
		/// <summary>
		/// Resource Ids to load. If none provided, records will be loaded for all employees.
		/// </summary>
		[ApiMember(Name = "ResourceIds", Description = "Resource Ids to load. If none provided, records will be loaded for all employees.", DataType = "array", ParameterType = "query")]
		public List<int> ResourceIds { get; set; }

		/// <summary>
		/// Specific cost entry state/status to load.
		/// </summary>
		[ApiMember(Name = "StatusId", Description = "The status you wish to load", DataType = "integer", Format = "int32", ParameterType = "query")]
		public int? StatusId { get; set; }

		/// <summary>
		/// Expense Entry Import Detail id
		/// </summary>
		[ApiMember(Name="ImportId", Description="Expense Entry Import Detail id", DataType="integer", Format="int32", ParameterType="query")]
		public int? ImportId { get; set; }

		/// <summary>
		/// Specific Expense Entry ids to load
		/// </summary>
		[ApiMember(Name="Ids", Description="Expense Entry ids", DataType="integer", Format="int32", ParameterType="query")]
		public List<int> Ids { get; set; }
	}
}
