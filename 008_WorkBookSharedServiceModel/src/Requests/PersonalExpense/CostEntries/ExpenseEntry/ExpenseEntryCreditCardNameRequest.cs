using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Request to load credit card information about expense entries.
	/// </summary>
	[Route("/personalexpense/visualization/creditcard/", Verbs = "GET")]
	public class ExpenseEntryCreditCardNameRequest : IReturn<List<ExpenseEntryCreditCardVisualization>>
	{
	    /// <summary>
		/// Expense entries to load credit card information from
		/// </summary>
		[ApiMember(Name = "ExpenseEntryIds", Description = "Expense entries to load credit card information from", ParameterType = "query", DataType = "array", IsRequired = true)]
		public List<int> ExpenseEntryIds { get; set; }

		/// <summary>
		/// Only this card name (compared with the stored name in lower case); all names when empty
		/// </summary>
		[ApiMember(Name = "CreditCardName", Description = "Only this credit card name", ParameterType = "query", DataType = "string", IsRequired = false)]
		public string CreditCardName { get; set; }
	}
}
