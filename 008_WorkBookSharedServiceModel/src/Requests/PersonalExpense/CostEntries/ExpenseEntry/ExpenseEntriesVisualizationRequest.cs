using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Request for loading a list of cost entries. This request will return every property, an actual cost entry model has. Thus some extra. This is useful for visualization.
	/// 
	/// The request can require Cost entries in a set of sets.
	/// </summary>
	[Route("/personalexpense/visualization/expenseentries/", Verbs = "GET")]
	public class ExpenseEntriesVisualizationRequest : IReturn<List<ExpenseEntryVisualization>>
	{
		/// <summary>
		/// Resource Ids to load. If none provided, records will be loaded for all employees.
		/// </summary>
		[ApiMember(Name = "ResourceIds", Description = "Resource Ids to load. If none provided, records will be loaded for all employees.", ParameterType = "query", DataType = "array", IsRequired = false)]
		public List<int> ResourceIds { get; set; }

		/// <summary>
		/// Specific cost entry state/status to load.
		/// </summary>
		[ApiMember(Name = "StatusId", Description = "The status you wish to load", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? StatusId { get; set; }

		/// <summary>
		/// Expense Entry Import Detail id
		/// </summary>
		[ApiMember(Name="ImportId", Description="Expense Entry Import Detail id", ParameterType="query", DataType="integer", Format="int32", IsRequired = false)]
		public int? ImportId { get; set; }
	}
}
