/*
 * Request DTOs for pipeline activities: fetch one, list, filter to ids, patch and delete. The list
 * request and the id-filter request both inherit the same abstract filter set. One set of criteria
 * can therefore return either full activities via GET or only their ids via POST. Single-item get
 * and delete share one path template and are told apart by verb. Optional filters are lists or
 * nullables, so an omitted value can be told apart from a real zero or false.
 */
using System.Collections.Generic;
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline
{
	[Route("/pipeline/activity/{Id}", "GET", Summary = "Get a distinct pipeline activity based on pipeline id")]
	public class PipelineActivityRequest : IReturn<PipelineActivity>
	{
		[ApiMember(Name = "Id",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }
	}

	[Route("/pipeline/activities", "GET", Summary = "Get a list of pipeline activities")]
	public class PipelineActivitiesRequest : PipelineActivitiesBaseRequest, IReturn<List<PipelineActivity>>
	{
	}

	/// <summary>
	/// Shared filter criteria; adding a property here adds it to both the GET list and the POST id
	/// filter at once. List filters hold several ids each, and nullable scalars stay null when
	/// absent.
	/// </summary>
	public abstract class PipelineActivitiesBaseRequest
	{
		[ApiMember(Name = "Ids", IsRequired = false, Description = "List of pipeline activity ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> Ids { get; set; }

		[ApiMember(Name = "ResourceId", IsRequired = false, Description = "List of pipeline resource ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> ResourceId { get; set; }

		[ApiMember(Name = "ResponsibleResourceId", IsRequired = false,
			Description = "List of responsible resource ids to filter by.", DataType = "array", ParameterType = "query")]
		public List<int> ResponsibleResourceId { get; set; }

		[ApiMember(Name = "PipelineActivityTypeId", IsRequired = false,
			Description = "List of pipeline activity type ids to filter by.", DataType = "array", ParameterType = "query")]
		public List<int> PipelineActivityTypeId { get; set; }

		[ApiMember(Name = "PipelineActivityCategoryId", IsRequired = false,
			Description = "List of pipeline activity category ids to filter by.", DataType = "array", ParameterType = "query")]
		public List<int> PipelineActivityCategoryId { get; set; }

		[ApiMember(Name = "Text", IsRequired = false, Description = "Activity text wildcard to filter by.", DataType = "string", ParameterType = "query")]
		public string Text { get; set; }

		/// <summary>
		/// Either bound may be left null to leave that side of the start-date range open.
		/// </summary>
		[ApiMember(Name = "FromDate", IsRequired = false, Description = "Filter by start dates on/after this date.",
			DataType = "string", Format = "date-time", ParameterType = "query")]
		public DateTime? FromDate { get; set; }

		[ApiMember(Name = "ToDate", IsRequired = false, Description = "Filter by start dates before/on this date.",
			DataType = "string", Format = "date-time", ParameterType = "query")]
		public DateTime? ToDate { get; set; }

		/// <summary>
		/// Done has three states: null applies no filter, while true or false keeps only activities
		/// with that value.
		/// </summary>
		[ApiMember(Name = "Done", IsRequired = false, Description = "Filter by activity done. If this value is supplied, only pipelines with same Done value is returned.",
			DataType = "boolean", ParameterType = "query")]
		public bool? Done { get; set; }

		[ApiMember(Name = "AttributeId", IsRequired = false, Description = "List of attribute ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> AttributeId { get; set; }

		[ApiMember(Name = "PipelineId", IsRequired = false, Description = "List of pipeline ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> PipelineId { get; set; }

		[ApiMember(Name = "CompanyIds", IsRequired = false, Description = "List of company ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> CompanyIds { get; set; }

		[ApiMember(Name = "ResourceGroupIds", IsRequired = false, Description = "List of resource group ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> ResourceGroupIds { get; set; }

		[ApiMember(Name = "ReferenceType", IsRequired = false, Description = "Reference types.",
			DataType = "integer", Format = "int32", ParameterType = "query")]
		public int? ReferenceType { get; set; }

		/// <summary>
		/// ShowInactive is a plain bool, so although it is documented as required, a request that
		/// omits it binds as false.
		/// </summary>
		[ApiMember(Name = "ShowInactive", IsRequired = true,
			Description = "Show inactive as well as active", DataType = "boolean", ParameterType = "query")]
		public bool ShowInactive { get; set; }
	}

	[Route("/pipeline/activity", "PATCH", Summary = "Updates pipeline activity")]
	public class PipelineActivityPatchRequest : IReturn<PipelineActivity>
	{
		/// <summary>
		/// The patch dictionary maps field names to string values and is the only property; the
		/// route carries no id.
		/// </summary>
		[ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Object",
			DataType = "object", ParameterType = "query")]
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// It uses POST although it only reads, which lets a long filter, such as many ids in each
	/// list, travel in the body instead of the query string.
	/// </summary>
	[Route("/pipeline/activity/filter", "POST", Summary = "Get a list of pipeline activity ids")]
	public class PipelineActivityIdsRequest : PipelineActivitiesBaseRequest, IReturn<List<int>>
	{

	}

	[Route("/pipeline/activity/{Id}", "DELETE", Summary = "Delete a pipeline activity")]
	public class PipelineActivityDeleteRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }
	}
}
