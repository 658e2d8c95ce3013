using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to retrieve an AccountGroup
	/// </summary>
	[Route("/finance/account/group/{Id}")]
	public class AccountGroupRequest : IReturn<AccountGroup>
	{
		/// <summary>
		/// The Id we wish to load
		/// </summary>
		[ApiMember(Name = "Id",
		Description = "account group id.",
		IsRequired = false,
		DataType = "integer",
		Format = "int32",
		ParameterType = "Path")]
		public int? Id { get; set; }
	}

	/// <summary>
	/// API request to delete the specified AccountGroup
	/// </summary>
	[Route("/finance/account/group/{Id}", Verbs = "DELETE")]
	[RetryOnDeadlock]
	public class AccountGroupDeleteRequest : IReturn<GenericBoolResponse>
	{
		/// <summary>
		/// The Id we wish to load
		/// </summary>
		[ApiMember(Name = "Id",
		Description = "account group id.",
		IsRequired = true,
		DataType = "integer",
		Format = "int32",
		ParameterType = "Path")]
		public int Id { get; set; }
	}

	/// <summary>
	/// API request to Patch AccountGroup
	/// </summary>
	[Route(path: "/finance/account/group",
	Verbs = HttpMethods.Patch,
	Summary = "Patch a Account Group")]
	[RetryOnDeadlock]
	public class AccountGroupPatchRequest : IReturn<AccountGroup>
	{
		/// <summary>
		/// The request body
		/// </summary>
		[ApiMember(Name = "Patch",
		Description = "Patch object",
		ParameterType = "Query",
		DataType = "object",
		IsRequired = true)]
		public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
	}
}
