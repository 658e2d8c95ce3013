/*
 * GET request for elimination data across a company, exposed on three routes for creditor, debtor
 * and combined journal views. No route has a variable segment, so every property is read from the
 * query string. AccountId and JournalNumber are nullable and are null when left out, and TypeId
 * adds the value 2 for both account types, which the single-line EliminationRequest does not list.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	
	/// <summary>
	/// Represents the eliminations request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.Elimination}}" />
	[Route("/finance/account/creditor/visualization/eliminations", "GET", Summary = "Get creditor elimination data")]
	[Route("/finance/account/debtor/visualization/eliminations", "GET", Summary = "Gets the elimination data for the debtor")]
	[Route("/finance/account/journal/visualization/eliminations", "GET", Summary = "Get elimination data for creditor and debtor")]
	public class EliminationsRequest : IReturn<List<Elimination>>
	{
		#region Public Properties

		/// <summary>
		/// Nullable, unlike in EliminationRequest, so a request need not name a single account.
		/// </summary>
		[ApiMember(
			 Description = "the Id of the seleted account",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = false,
			 Format = "int32")]
		public int? AccountId { get; set; }

		/// <summary>
		/// Required company filter; as a plain int it is 0 when not sent.
		/// </summary>
		[ApiMember(Description = "the selected CompanyId",
			  IsRequired = true,
			  DataType = "integer",
			  ParameterType = "path",
			  Format = "int32")]
		public int CompanyId { get; set; }

		/// <summary>
		/// 0 debtor, 1 creditor or 2 both; the called route does not set it, so an omitted value is
		/// 0, debtor, whichever route was used.
		/// </summary>
		[ApiMember(
			 Description = "the account type(0 for debtor, 1 for creditor, 2 for both)",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int TypeId { get; set; }

		/// <summary>
		/// Nullable, so leaving it out sends null rather than journal number 0.
		/// </summary>
		[ApiMember(
			 Description = "the account journal number",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = false,
			 Format = "int32")]
		public int? JournalNumber { get; set; }

		/// <summary>
		///the selected date
		/// </summary>
		[ApiMember(Description = "the selected date",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = false,
						 Format = "int32")]
		public DateTime? Cutdate { get; set; }

		#endregion Public Properties
	}
}
