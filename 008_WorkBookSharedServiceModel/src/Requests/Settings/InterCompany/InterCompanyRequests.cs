using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.InterCompany
{
	#region IntercompanyMain
	/// <summary>
	/// For getting the <see cref="InterCompanyMain"/> settings for a company.
	/// </summary>
	[OpenApiExport]
	[Route("/settings/company/{CompanyId}/intercompany/mains", "GET", Summary = "Get a list intercompany settings based on Company Id")]
	public class InterCompanyMainRequest : IReturn<List<InterCompanyMain>>
	{
		/// <summary>
		/// Owner Company Id to get intercompany settings for.
		/// </summary>
		[ApiMember(Name = "CompanyId", ParameterType = "path", Description = "Id of the company", IsRequired = true)]
		public int CompanyId { get; set; }
	}

	/// <summary>
	/// For getting a specific InterCompanyMain record
	/// </summary>
	[Route("/settings/company/intercompany/main/{Id}", "GET", Summary = "Get a specific Intercompany main record")]
	public class InterCompanyMainSingleRequest : IReturn<InterCompanyMain>
	{
		/// <summary>
		/// The id of the InterCompanyMain record
		/// </summary>
		[ApiMember(Name = "Id", ParameterType = "path", Description = "Id of the record", IsRequired = true)]
		public int Id { get; set; }
	}

	/// <summary>
	/// Updates an Intercompany main record. The route carries no record id and Patch is the only
	/// property, so whatever identifies the record to change has to travel inside the Patch body.
	/// The attribute marks this request for inclusion in the exported OpenAPI description.
	/// </summary>
	[OpenApiExport]
	[Route("/settings/company/intercompany/main/", "Patch", Summary = "Updates an Intercompany main record")]
	public class InterCompanyMainPatchRequest : IReturn<InterCompanyMain>
	{
		/// <summary>
		/// Maps field names to their new values. Every value is sent as a string, whatever the type
		/// of the field it targets. Fields left out of the dictionary are not part of the request.
		/// </summary>
		[ApiMember(Name = "Patch", ParameterType = "body", DataType = "object", Description = "Patch intercompany main record", IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }
	}

	#endregion IntercompanyMain
	#region IntercompanyCustomer

	/// <summary>
	/// Gets a single Intercompany customer setting by it's Id.
	/// </summary>
	[Route("/settings/customer/intercompany/{Id}", "GET", Summary = "Get a single intercompany customer setting by id.")]
	public class InterCompanyCustomerRequest : IReturn<InterCompanyCustomer>
	{
		/// <summary>
		/// The Id of the Intercompany customer setting to get.
		/// </summary>
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the intercompany customer setting to get.")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Gets a list of Intercompany Customer settings.
	/// </summary>
	[Route("/settings/customer/{CustomerId}/intercompany/owner/{OwnerCompanyId}", "GET", Summary = "Get a list of intercompany customer settings. If no data is returned, the settings can be added by calling InterCompanyCustomerPutRequest")]
	public class InterCompanyCustomersRequest : IReturn<List<InterCompanyCustomer>>
	{
		/// <summary>
		/// The Id of the Customer
		/// </summary>
		[ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the customer to filter for.")]
		public int CustomerId { get; set; }

		/// <summary>
		/// The id of the Owner Company.
		/// </summary>
		[ApiMember(Name = "OwnerCompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the owner company to filter for.")]
		public int OwnerCompanyId { get; set; }

		/// <summary>
		/// Optional vendor company filter.
		/// </summary>
		[ApiMember(Name = "VendorCompanyId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Id of the vendor company to filter for.")]
		public int? VendorCompanyId { get; set; }
	}

	/// <summary>
	/// Enables interCompanyCustomer settings for a customer/owner company combination.
	/// This will do two things:
	/// 1) Enable the settings for the customer/owner company couple
	/// 2) Add the setting with default values
	/// </summary>
	[Route("/settings/customer/{CustomerId}/intercompany/owner/{OwnerCompanyId}", "PUT", Summary = "Enables intercompany settings for a customer/owner company combination, by adding the settings to the system.")]
	public class InterCompanyCustomerPutRequest : IReturn<List<InterCompanyCustomer>>
	{
		/// <summary>
		/// The Id of the Customer
		/// </summary>
		[ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the customer to add intercompany settings for.")]
		public int CustomerId { get; set; }

		/// <summary>
		/// The id of the Owner Company.
		/// </summary>
		[ApiMember(Name = "OwnerCompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the owner company to add intercompany settings for.")]
		public int OwnerCompanyId { get; set; }
	}

	/// <summary>
	/// Updates an existing intercompany customer setting.
	/// </summary>
	[Route("/settings/customer/intercompany", "PATCH", Summary = "Updates an existing intercompany customer setting.")]
	public class InterCompanyCustomerPatchRequest : IReturn<InterCompanyCustomer>
	{
		/// <summary>
		/// Maps field names to new string values for an intercompany customer setting. The route
		/// has no id segment, so the setting being updated must be identified from the contents of
		/// this dictionary. It is the only input this request carries.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}
	#endregion
}
