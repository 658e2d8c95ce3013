/*
 * Holds a name and a description for one import return routine.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses
{
	[DatabaseTable(false)]
	public class CreditorInvoiceImportReturnRoutine
	{
		public string Name { get; set; }

		public string Description { get; set; }
	}
}
