/*
 * Row shape for the result of the stored procedure named in the class alias: a nullable entry id,
 * read from a differently named column, plus three free-text approver columns.
 */
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.Constants.DataAnnotations; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
	[Alias(StoreProcedures.Finance.Journal.GetEntryApproverInitials)]
	public class EntryApproverInitialsVisualization
	{
		[Alias(DataMember.Finance.JournalEntryBase.EntryId)]
		public int? Id { get; set; }
		
		public string HasApproved { get; set; }
		
		public string HasNotApproved { get; set; }
		
		public string AllApprovers { get; set; }
	}
}
