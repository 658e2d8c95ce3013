using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
	/// <summary>
	/// API request to retrieve a list of AccountGroup items
	/// </summary>
	[Route("/finance/account/groups")]
	public class AccountGroupsRequest : IReturn<List<AccountGroup>>
	{
		/// <summary>
		/// Filter by the id of the company
		/// </summary>
		[ApiMember(Name = "CompanyId",
		Description = "CompanyId.",
		IsRequired = false,
		DataType = "integer",
		Format = "int32",
		ParameterType = "Query")]
		public int? CompanyId { get; set; }

		/// <summary>
		/// Filter by the Debtor flag
		/// </summary>
		[ApiMember(Name = "Debtor",
		Description = "Is this a Debtor.",
		IsRequired = false,
		DataType = "boolean",
		ParameterType = "Query")]
		public bool? Debtor { get; set; }

		/// <summary>
		/// Filter by the Creditor flag
		/// </summary>
		[ApiMember(Name = "Creditor",
		Description = "Is this a Creditor.",
		IsRequired = false,
		DataType = "boolean",
		ParameterType = "Query")]
		public bool? Creditor { get; set; }
	}

	/// <summary>
	/// API request to retrieve a list of AccountCreditorGroup items
	/// </summary>
	[OpenApiExport]
	[Route("/finance/creditor/groups", Verbs = "GET")]
	public class AccountCreditorGroupsRequest : IReturn<List<AccountGroup>>
	{
		/// <summary>
		/// Filter by the id of the company
		/// </summary>
		[ApiMember(Name = "CompanyId",
		Description = "CompanyId.",
		IsRequired = false,
		DataType = "integer",
		Format = "int32",
		ParameterType = "query")]
		public int? CompanyId { get; set; }
	}

	/// <summary>
	/// API request to retrieve a list of AccountDebtorGroup items
	/// </summary>
	[OpenApiExport]
	[Route("/finance/debtor/groups", Verbs = "GET")]
	public class AccountDebtorGroupsRequest : IReturn<List<AccountGroup>>
	{
		/// <summary>
		/// Filter by the id of the company
		/// </summary>
		[ApiMember(Name = "CompanyId",
		Description = "CompanyId.",
		IsRequired = false,
		DataType = "integer",
		Format = "int32",
		ParameterType = "query")]
		public int? CompanyId { get; set; }
	}
}
