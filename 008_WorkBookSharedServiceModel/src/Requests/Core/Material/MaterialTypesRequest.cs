/*
 * Request DTOs for material types, custom material groups and the data rows inside a group, all
 * under /core/material. Types and groups each use one path for several verbs, so the HTTP method
 * picks the DTO; the single-type GET and the merge get their own paths. Creates carry explicit
 * fields, while updates send a string-dictionary patch. IReturn<T> gives each call its typed
 * reply, and deletes and merges answer with bool or GenericBoolResponse.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Material {
	[Route("/core/material/types", "GET")]
	public class MaterialTypesRequest : IReturn<List<MaterialTypedDTO>> {
		/// <summary>
		/// Both filters are nullable, so leaving one out means no filter on it rather than a filter
		/// on zero or false.
		/// </summary>
		[ApiMember(Name = "MaterialTypeId", IsRequired = false, Description = "Filter by material type id", DataType = "integer", Format = "int32", ParameterType = "Query")]
		public int? MaterialTypeId { get; set; }

		[ApiMember(Name = "Active", IsRequired = false, Description = "All or only active", DataType = "boolean", ParameterType = "Query")]
		public bool? Active { get; set; }
	}

	/// <summary>
	/// This route uses a singular path with the Id in the URL, unlike the list route above.
	/// </summary>
	[Route("/core/material/type/{Id}", "GET")]
	public class MaterialTypeRequest : IReturn<MaterialTypedDTO> {
        [ApiMember(Name = "Id", Description = "Id of a given Material Type", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

	[Route("/core/material/types", "PUT", Summary = "Creates a new material")]
	public class MaterialTypesPutRequest : IReturn<MaterialTypedDTO> {
		/// <summary>
		/// Type is a plain int, so an omitted value binds as 0.
		/// </summary>
		[ApiMember(Name = "Type", Description = "the material type", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = false)]
		public int Type { get; set; }

		[ApiMember(Name = "Name", Description = "The name of the new material", ParameterType = "Path", DataType = "string", IsRequired = true)]
		public string Name { get; set; }

		[ApiMember(Name = "CurrencyId", Description = "the material type", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int CurrencyId { get; set; }

		// What 061's Put(MaterialTypesPutRequest) hands the procedure MatSetupTypeAddEdit beside the type and name.
		public string TypeDescribtion { get; set; }

		/// <summary>
		/// Both dates are nullable, so omitted dates stay null instead of defaulting to
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? TypeStart { get; set; }

		public DateTime? LockTypeDate { get; set; }
	}

	[Route("/core/material/types", "PATCH", Summary = "Updates a material type")]
	public class MaterialTypesPatchRequest : IReturn<MaterialTypedDTO> {
		/// <summary>
		/// Changes arrive as string keys and string values, so numbers and dates come in as text
		/// that must be parsed by whatever applies the patch.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}

	[Route("/core/material/types", "DELETE", Summary = "Deletes a material type")]
	public class MaterialTypesDeleteRequest : IReturn<bool> {
		/// <summary>
		/// The route has no {Id} placeholder, so Id is bound from the query string or request body.
		/// </summary>
		[ApiMember(Name = "Id", Description = "Id of a given Material Type", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }
	}

	[Route("/core/material/types/merge", "POST", Summary = "Merge 2 material types together")]
	public class MaterialTypesMergeRequest : IReturn<bool> {
		/// <summary>
		/// ReplaceId is described as the replacement type, and neither id appears in the route, so
		/// both come from the query string or body.
		/// </summary>
		[ApiMember(Name = "DeleteId", Description = "Id of a given Material Type", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int DeleteId { get; set; }

		[ApiMember(Name = "ReplaceId", Description = "Id of a replacement Material Type", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int ReplaceId { get; set; }
	}

	[Route("/core/material/groups", "GET", Summary = "Get all custom material groups")]
	public class MaterialGroupsRequest : IReturn<List<MaterialGroup>> { }

	/// <summary>
	/// The project's RetryOnDeadlock attribute marks this request, and it is the only request in
	/// this file that carries it.
	/// </summary>
	[Route("/core/material/group", "PUT", Summary = "Insert a material group")]
	[RetryOnDeadlock]
	public class MaterialGroupPutRequest : IReturn<MaterialGroup> {
		// The group that 061's Put(MaterialGroupPutRequest) saves (procedure MaterialGroupOverviewSaveMateriel) and reloads.
		public int Id { get; set; }

		/// <summary>
		/// This is nullable, so null means no duplication; Name and CurrencyId are likewise
		/// optional.
		/// </summary>
		[ApiMember(Name = "DuplicateGroupId", Description = "If defined, will duplicate the specified group", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? DuplicateGroupId { get; set; }

		[ApiMember(Name = "Name", Description = "Name of new material group", ParameterType = "path", DataType = "string", IsRequired = false)]
		public string Name { get; set; }

		[ApiMember(Name = "CurrencyId", Description = "Id of currency for group", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
		public int? CurrencyId { get; set; }
	}

	[Route("/core/material/group", "DELETE", Summary = "Delete a material group")]
	public class MaterialGroupDeleteRequest : IReturn<GenericBoolResponse> {
		[ApiMember(Name = "Id", Description = "Material group to delete", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }
	}

	[Route("/core/material/group", "PATCH", Summary = "Patch a material group")]
	public class MaterialGroupPatchRequest : IReturn<MaterialGroup> {
		[ApiMember(Name = "Patch", Description = "Patch object specifying changes", ParameterType = "path", DataType = "Dictionary<int, int>", IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }
	}

	[Route("/core/material/group/data", "GET", Summary = "Get all material types in a group")]
	public class MaterialGroupMaterialsRequest : IReturn<List<MaterialGroupDataVisualization>> {
		/// <summary>
		/// None of these three fields is in the route, so all come from the query string or body.
		/// CurrencyRateDate is a non-nullable DateTime and binds to DateTime.MinValue if left out.
		/// </summary>
		[ApiMember(Name = "Id", Description = "Id of a material type group", DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }

		[ApiMember(Name = "CompanyId", Description = "Company Id, used to calculate currency", DataType = "integer", Format = "int32", IsRequired = true)]
		public int CompanyId { get; set; }

		[ApiMember(Name = "CurrencyRateDate", Description = "The date for which to look up currencies", DataType = "string", Format = "date-time", IsRequired = true)]
		public DateTime CurrencyRateDate { get; set; }
	}

	/// <summary>
	/// This request shares the /core/material/group/data path with the GET and PATCH requests;
	/// DELETE removes one entry by Id, while GET lists a group's entries.
	/// </summary>
	[Route("/core/material/group/data", "DELETE", Summary = "Delete a material group data entry")]
	public class MaterialGroupDataDeleteRequest : IReturn<GenericBoolResponse> {
		[ApiMember(Name = "Id", Description = "Id of the data entry to delete", DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }
	}


	[Route("/core/material/group/data", "PATCH", Summary = "Patch a material group data entry")]
	public class MaterialGroupDataPatchRequest : IReturn<MaterialGroupData> {
		[ApiMember(Name = "Patch", Description = "Patch object", DataType = "Dictionary<string, string>", IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }
	}
}
