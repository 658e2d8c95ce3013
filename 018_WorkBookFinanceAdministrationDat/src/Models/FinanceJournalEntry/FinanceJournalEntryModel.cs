/*
 * Maps FinJournalEntry rows. Each row ties a company journal number to an error message and error
 * number, and to an account and an offset account.
 */
using WorkBook.Shared.DataAccess.Repository;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models.FinanceJournalEntry
{
	[Alias("FinJournalEntry")]
	public class FinanceJournalEntryModel : IIdentifier
	{
		#region Public Properties

		[PrimaryKey, AutoIncrement, Alias("JournEntryId")]
		public int Id { get; set; }

		[Alias("CompId"), ForeignKeyInformation(typeof(Company))]
		public int CompanyId { get; set; }

		[Alias("JournNo")]
		public int JournalNumber { get; set; }

		[Alias("ErrorMsg")]
		public string ErrorMessage { get; set; }

		[Alias("ErrorNo")]
		public int? ErrorNumber { get; set; }

		/// <summary>
		/// Both account ids are nullable, so an entry can carry an error without naming either
		/// account.
		/// </summary>
		[Alias("AccId")]
		public int? AccountId { get; set; }

		[Alias("OffAccId")]
		public int? OffsetAccountId { get; set; }
		#endregion
		#region CTORS

		public FinanceJournalEntryModel()
		{
		}

		#endregion
	}
}
