/*
 * POST request that finalises eliminations into financial transactions for a company and returns a
 * FinanceJournal. It names the post date and account type, may narrow to one account, and may
 * carry dimension changes to apply.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	
	/// <summary>
	/// Represents the reminders request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournal}" />
	[Route("/finance/account/remainders/finalise/transaction", "POST", Summary = "Finalise eliminations and convert them to financial transactions")]
	public class RemaindersFinaliseTransactionRequest : IReturn<FinanceJournal>
	{
		#region Public Properties

		/// <summary>
		/// Required company the transactions are posted for.
		/// </summary>
		[ApiMember(Description = "The selected CompanyId",
					 DataType = "integer",
					 ParameterType = "query",
					 IsRequired = true,
					 Format = "int32")]
		public int CompanyId { get; set; }

		/// <summary>
		/// A non-nullable DateTime, so an omitted value is DateTime.MinValue rather than null.
		/// </summary>
		[ApiMember(Description = "Transaction entry date",
					  DataType = "integer",
					  ParameterType = "query",
					  IsRequired = true,
					  Format = "int32")]
		public DateTime PostDate { get; set; }

		/// <summary>
		/// 0 debtor, 1 creditor or 2 both; as a plain int it is 0 when not sent.
		/// </summary>
		[ApiMember(
			 Description = "The account type(0 for debtor, 1 for creditor, 2 for both)",
			 DataType = "integer",
			 ParameterType = "query",
			 IsRequired = true,
			 Format = "int32")]
		public int Type { get; set; }

		/// <summary>
		/// Nullable, so the request may leave out a single account and send null.
		/// </summary>
		[ApiMember(
			 Description = "The id of the seleted account",
			 DataType = "integer",
			 ParameterType = "query",
			 IsRequired = false,
			 Format = "int32")]
		public int? AccountId { get; set; }

		/// <summary>
		/// Maps a dimension number to a dimension detail id; values are int?, so a dimension can be
		/// listed with null, which differs from leaving its key out. For example {3: 17, 5: null}
		/// lists dimension 3 with detail 17 and dimension 5 with no detail.
		/// </summary>
		[ApiMember(
			 Description = "the dimension changes organized like dimension number / dimension detail id",
			 DataType = "object",
			 ParameterType = "query",
			 IsRequired = false)]
		public Dictionary<int, int?> DimensionChanges { get; set; }
		#endregion Public Properties
	}
}
