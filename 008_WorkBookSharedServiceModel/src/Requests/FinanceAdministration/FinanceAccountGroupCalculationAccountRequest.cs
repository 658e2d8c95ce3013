/*
 * Declares three ServiceStack request types for FinanceAccountGroupCalculationAccount items, each
 * tied to a route and verb by its Route attribute, with IReturn fixing the response type a typed
 * client expects. The list request and the patch request share one path and differ only by verb
 * (GET or PATCH). Patch carries changes as a string-to-string dictionary, and delete takes the
 * item's Id from the path and returns a bool.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// Gets list of FinanceAccountGroupCalculationAccount
	/// </summary>
	[Route(
		path: "/finance/account/reporting/groups",
		Verbs = HttpMethods.Get,
		Summary = "Returns list of FinanceAccountGroupCalculationAccount")]
	public class FinanceAccountGroupCalculationAccountsRequest : IReturn<List<FinanceAccountGroupCalculationAccount>>
	{
		/// <summary>
		/// Nullable so a client can leave this query filter out; the handler decides what a missing
		/// value means.
		/// </summary>
		[ApiMember(
			Name = "FinanceGroupAccountId",
			Description = "Filter on FinanceGroupAccount.",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int? FinanceGroupAccountId { get; set; }

		/// <summary>
		/// Also optional and nullable, so a client can send it alone or together with the group
		/// filter above.
		/// </summary>
		[ApiMember(
			Name = "CompanyId",
			Description = "Filter on CompanyId.",
			IsRequired = false,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Query")]
		public int? CompanyId { get; set; }
	}

	/// <summary>
	/// Patch a FinanceAccountGroupCalculationAccount item
	/// </summary>
	[Route(
		path: "/finance/account/reporting/groups",
		Verbs = HttpMethods.Patch,
		Summary = "Update FinanceAccountGroupCalculationAccount item")]

	public class FinanceAccountGroupCalculationAccountPatchRequest : IReturn<FinanceAccountGroupCalculationAccount>
	{
		/// <summary>
		/// The request body
		/// </summary>
		[ApiMember(
			Name = "Patch",
			Description = "Patch object",
			ParameterType = "Query",
			DataType = "object",
			IsRequired = true
			)]
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// Delete FinanceAccountGroupCalculationAccount
	/// </summary>
	[Route(
		path: "/finance/account/reporting/group/{Id}",
		Verbs = "Delete",
		Summary = "Delete FinanceAccountGroupCalculationAccount")]
	public class FinanceAccountGroupCalculationAccountDeleteRequest : IReturn<bool>
	{
		/// <summary>
		/// The Id of the item to get.
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Id of FinanceAccountGroupCalculationAccount.",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Path")]
		public int Id { get; set; }
	}
}
