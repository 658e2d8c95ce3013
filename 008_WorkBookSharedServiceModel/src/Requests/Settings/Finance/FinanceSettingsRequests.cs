using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Finance
{
	#region FinanceSystemAccounts

	/// <summary>
	/// To edit the single selected system account
	/// </summary>
	[Route("/core/finance/systemaccount/{Id}", "GET", Summary = "Get a selected finance system account")]
	public class FinanceSystemAccountRequest : IReturn<FinanceSystemAccount>
	{
		/// <summary>
		/// The id of the account
		/// </summary>
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The id of the system account", IsRequired = true, ParameterType = "Path")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Request for getting a list of account systems
	/// </summary>
	[OpenApiExport]
	[Route("/core/finance/systemaccounts", "GET", Summary = "Get a selected finance system account")]
	public class FinanceSystemAccountsRequest : IReturn<List<FinanceSystemAccount>>
	{
		/// <summary>
		/// The company id of the accounts
		/// </summary>
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "The company id of the system account", IsRequired = true, ParameterType = "query")]
		public int CompanyId { get; set; }
	}

	/// <summary>
	/// To edit the single selected system account
	/// </summary>
	[OpenApiExport]
	[Route("/core/finance/systemaccount", "PATCH", Summary = "Update a finance system account")]
	public class FinanceSystemAccountPatchRequest : IReturn<FinanceSystemAccount>
	{
		/// <summary>
		/// Patch object
		/// </summary>
		[ApiMember(Name = "Patch", DataType = "object", Description = "The patch object", IsRequired = true, ParameterType = "body")]
		public Dictionary<string, string> Patch { get; set; }
	}

	#endregion
	#region FinanceAccountSequence

	/// <summary>
	/// To edit the single selected account sequence
	/// </summary>
	[Route("/finance/account/sequence/{Id}", "GET", Summary = "Get a selected finance account sequence")]
	public class AccountSequenceRequest : IReturn<AccountSequence>
	{
		/// <summary>
		/// The id of the account sequence
		/// </summary>
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The id of the system account", IsRequired = true, ParameterType = "Path")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Request for getting a list of account sequences
	/// </summary>
	[OpenApiExport]
	[Route("/finance/account/sequences", "GET", Summary = "Get all finance account sequence")]
	public class AccountSequencesRequest : IReturn<List<AccountSequence>>
	{
		/// <summary>
		/// The company id to filter on
		/// </summary>
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "The company id of the system account", IsRequired = false, ParameterType = "query")]
		public int? CompanyId { get; set; }
	}

	/// <summary>
	/// To edit the single selected account sequence
	/// </summary>
	[OpenApiExport]
	[Route("/finance/account/sequence", "PATCH", Summary = "Update a finance account sequence")]
	public class AccountSequencePatchRequest : IReturn<AccountSequence>
	{
		/// <summary>
		/// Patch object
		/// </summary>
		[ApiMember(Name = "Patch", DataType = "object", Description = "The patch object", IsRequired = true, ParameterType = "body")]
		public Dictionary<string, string> Patch { get; set; }
	}

	#endregion

	#region CreditorInvoiceRoles

	/// <summary>
	/// Get all the Creditor approval roles.
	/// </summary>
	[Route("/finance/creditor/roleapprovals", "GET", Summary = "Get all the Creditor invoice approval roles")]
	public class CreditorApprovalRolesRequest : IReturn<List<CreditorInvoiceRoles>>
	{
		/// <summary>
		/// The selected passed in CompanyId
		/// </summary>
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "The selected CompanyId", IsRequired = false, ParameterType = "Query")]
		public int? CompanyId { get; set; }
	}

	/// <summary>
	/// Get a single Creditor approval role back.
	/// </summary>
	[Route("/finance/creditor/roleapproval/{Id}", "GET", Summary = "Get a single Creditor invoice approval roles")]
	public class CreditorApprovalRoleRequest : IReturn<CreditorInvoiceRoles>
	{
		/// <summary>
		/// The selected id of the role you want
		/// </summary>
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "the Id of the role you want", IsRequired = false, ParameterType = "Query")]
		public int Id { get; set; }
	}

	/// <summary>
	/// For inserting a new role into the Creditor invoice.
	/// </summary>
	[Route("/finance/creditor/roleapproval", "PUT", Summary = "Insert a new creditor approval role")]
	public class CreditorApprovalRolePutRequest : IReturn<CreditorInvoiceRoles>
	{
		/// <summary>
		/// The selected CompanyId
		/// </summary>
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "The selected CompanyId", IsRequired = false, ParameterType = "Query")]
		public int CompanyId { get; set; }
		/// <summary>
		/// The selected role Id
		/// </summary>
		[ApiMember(Name = "RoleId", DataType = "integer", Format = "int32", Description = "The selected Role Id", IsRequired = false, ParameterType = "Query")]
		public int RoleId { get; set; }
	}
	/// <summary>
	/// Delete a Creditor invoice Role.
	/// </summary>
	[Route("/finance/creditor/roleapproval/{Id}", "DELETE", Summary = "Delete a Creditor invoice approval role based on Id")]
	public class CreditorApprovalRoleDeleteRequest : IReturn<bool>
	{
		/// <summary>
		/// The id of the role to delete
		/// </summary>
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "the Id of the role you want", IsRequired = false, ParameterType = "Query")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Update a Creditor invoice Role.
	/// </summary>
	[Route("/finance/creditor/roleapproval", "PATCH", Summary = "Update a finance account sequence")]
	public class CreditorApprovalRolePatchRequest : IReturn<CreditorInvoiceRoles>
	{
		/// <summary>
		/// Patch object
		/// </summary>
		[ApiMember(Name = "Patch", DataType = "object", Description = "The patch object", IsRequired = true, ParameterType = "Query")]
		public Dictionary<string, string> Patch { get; set; }
	}

	#endregion
	#region Number Sequences

	/// <summary>
	/// Gets the number for a specific sequence in a company.
	/// </summary>
	[Restrict(InternalOnly = true)]
	public class AccountSequenceNumberRequest : IReturn<GenericIntResponse>
	{
		/// <summary>
		/// The companyId of the company to get the number sequence for.
		/// </summary>
		public int CompanyId { get; set; }

		/// <summary>
		/// The Id of the number sequence to generate a number for.
		/// </summary>
		public int SequenceId { get; set; }
	}
	#endregion
	#region
	/// <summary>
	/// Gets all the errors a company's finance settings returns when passed through the validation process.
	/// </summary>
	[Route("/settings/finance/validate","GET", Summary = "Validates the finance settings for a given company")]
	public class ValidateFinanceSettingsRequest : IReturn<List<ValidatedFinanceErrors>>
	{
		/// <summary>
		/// The id of the company to validate the data for
		/// </summary>
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", Description = "The id of the company that the validation should run for", IsRequired = true, ParameterType = "Query")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Determines what should happen if errors are present.
		/// </summary>
		[ApiMember(Description = "If true, an error message will be raised if any errors are present. If false or not set, a list of errors will be returned instead", IsRequired = false, ParameterType = "query")]
		public bool RaiseError { get; set; }
	}
	#endregion
}
