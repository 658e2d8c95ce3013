/*
 * GET request for one reminder line of an account, with creditor and debtor routes binding
 * AccountId and Id from the path. It carries the same filters as FinanceAccountRemindersRequest
 * plus the line Id, and it also answers with a List of Elimination.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the remainder request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{List{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.Elimination}}" />
	[Route("/finance/account/creditor/{AccountId}/visualization/reminder/{Id}", "GET" , Summary = "get a single reminder line")]
	[Route("/finance/debtor/{AccountId}/visualization/reminder/{Id}", "GET", Summary = "get a single reminder line")]
	public class RemainderRequest : IReturn<List<Elimination>>
	{
		#region Public Properties

		/// <summary>
		/// Account the reminder line belongs to, taken from the {AccountId} segment.
		/// </summary>
		[ApiMember(
			 Description = "the Id of the seleted account",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int AccountId { get; set; }

		/// <summary>
		/// Not in either route template, so it is read from the query string.
		/// </summary>
		[ApiMember(Description = "the selected CompanyId",
			  IsRequired = true,
			  DataType = "integer",
			  ParameterType = "path",
			  Format = "int32")]
		public int CompanyId { get; set; }

		/// <summary>
		/// 0 selects debtor and 1 creditor; an omitted value is 0 whichever route was called.
		/// </summary>
		[ApiMember(
			 Description = "the account type(0 for debtor, 1 for creditor)",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public int TypeId { get; set; }

		/// <summary>
		/// Value of the Max rem. field on the page; nullable, so it is null when not sent.
		/// </summary>
		[ApiMember(
			 Description = "the data from the Max rem. input field",
			 DataType = "integer",
			 ParameterType = "path",
			 IsRequired = true,
			 Format = "int32")]
		public double? MaxRemaining { get; set; }

		/// <summary>
		/// the value of the checkox on the page
		/// </summary>
		[ApiMember(Description = "the value of the checkox on the page)",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public bool? Currency { get; set; }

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
