/*
 * Defines two Id/Text shapes: a plain one and one for financial partners. Neither has PrimaryKey,
 * AutoIncrement or Alias attributes.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	public class MailImportMoveVisualization
	{
		public int Id { get; set; }

		public string Text { get; set; }
	}

	/// <summary>
	/// Id, AccountNumber and Type each point through ForeignKeyInformation to a FinancialPartner
	/// column. Text has no such link.
	/// </summary>
	public class MailImportMoveDebtorCreditorVisualization
	{
		[Description("The id of the finacial partner")]
		[ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
		public int Id { get; set; }

		[Description("The account number of the finacial partner")]
		[ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.AccountNumber))]
		public string AccountNumber { get; set; }

		[Description("The name of the financial partner")]
		public string Text { get; set; }

		[Description("The type of the financial partner. 0 - Creditor 1 - Debtor")]
		[ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.AccountType))]
		public int Type { get; set; }
	}
}
