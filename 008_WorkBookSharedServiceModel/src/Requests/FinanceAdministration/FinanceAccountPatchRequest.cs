using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to Patch a FinanceAccount
	/// </summary>
	[OpenApiExport]
	[Api("Patch a distinct account")]
	[Route(
		path: "/finance/account",
		Verbs = HttpMethods.Patch,
		Summary = "Patch a distinct account")]
	public class FinanceAccountPatchRequest : IReturn<FinanceAccount>
	{
		/// <summary>
		/// Patch is the request body, mapping property names to new values, all as strings. Each
		/// value has to be converted to the account's own property type before it is applied. The
		/// route has no {Id}, so whatever identifies the account being patched has to be sent
		/// inside this dictionary.
		/// </summary>
		[ApiMember(Name = "Patch",
		Description = "Patch object",
		ParameterType = "body",
		DataType = "object",
		IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// API request to change the account Number on an existing account
	/// </summary>
	[Route(
		path: "/finance/account/newaccountnumber",
		Verbs = HttpMethods.Post,
		Summary = "Changes the account number on an existing account")]
	public class AccountChangeExistingAccountNumber : IReturn<FinanceAccount>
	{
		/// <summary>
		/// The Id we wish to load
		/// </summary>
		[ApiMember(Name = "Id",
			Description = "Finance accounts id",
			IsRequired = true)]
		public int Id { get; set; }

		/// <summary>
		/// The new account number
		/// </summary>
		[ApiMember(Name = "NewAccountNumber",
			Description = "The new account number",
			IsRequired = true)]
		public string NewAccountNumber { get; set; }
	}
}
