/*
 * GET request for a single elimination line of an account, with one route for creditor accounts
 * and one for debtors. Both templates bind AccountId and Id from the path, while CompanyId,
 * TypeId, JournalNumber and Cutdate are in neither template and come from the query string.
 * Although it names one line, the response type is a List of Elimination, the same as
 * EliminationsRequest.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	
	/// <summary>
	/// Represents the elimination request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.Elimination}}" />
	[Route("/finance/account/creditor/{AccountId}/visualization/elimination/{Id}", "GET", Summary = "get a singe elimination line")]
	[Route("/finance/debtor/{AccountId}/visualization/elimination/{Id}", "GET", Summary = "get a singe elimination line")]
	public class EliminationRequest : IReturn<List<Elimination>>
	{
		#region Public Properties

		/// <summary>
		/// The route prefix, creditor or debtor, does not set TypeId; the account type is sent
		/// separately.
		/// </summary>
		[ApiMember(
			 Description = "the Id of the seleted account",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int AccountId { get; set; }

		/// <summary>
		/// Not in either route template, so it is read from the query string and is 0 when omitted.
		/// </summary>
		[ApiMember(Description = "the selected CompanyId",
			  IsRequired = true,
			  DataType = "integer",
			  ParameterType = "path",
			  Format = "int32")]
		public int CompanyId { get; set; }

		/// <summary>
		/// 0 selects debtor and 1 creditor, per its description; as a plain int it is 0, debtor,
		/// when not sent.
		/// </summary>
		[ApiMember(
			 Description = "the account type(0 for debtor, 1 for creditor)",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int TypeId { get; set; }

		/// <summary>
		/// Nullable, so leaving it out sends null rather than journal number 0.
		/// </summary>
		[ApiMember(Description = "the account journal number",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int? JournalNumber { get; set; }

		/// <summary>
		///the selected date
		/// </summary>
		[ApiMember(Description = "the selected date)",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public DateTime? Cutdate { get; set; }

		/// <summary>
		/// The id of the selected row
		/// </summary>
		[ApiMember(Description = "the Id of a single record",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int Id { get; set; }

		#endregion Public Properties
	}
}
