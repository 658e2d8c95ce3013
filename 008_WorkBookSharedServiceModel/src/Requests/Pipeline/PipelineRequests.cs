/*
 * Request DTOs for pipelines: single get, list, id filter and create. Single-item requests inherit
 * one Id from PipelineSingleGetParameters. List and filter requests inherit a large set of
 * optional criteria from PipelineIdsPostParameters, so the public list, the detailed list, the
 * in-process list and the POST id filter all accept the same filters. Public and detailed variants
 * return the same PipelineVisualization type and differ only in route. The in-process variants add
 * SkipAccessCheck and are restricted to in-process calls, while creation uses a separate DTO with
 * its own fields.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using System.Linq;
using System;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.CustomerType; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.ResourceGroup; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline
{
	/// <summary>
	/// Holds the path Id shared by the public, detailed and in-process single-pipeline requests.
	/// </summary>
	public abstract class PipelineSingleGetParameters
	{
		[ApiMember(Name = "Id",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }
	}

	/// <summary>
	/// This has the same DTO shape as the detailed request and only the route differs, so a handler
	/// must tell the two apart by DTO type.
	/// </summary>
	[Route("/pipeline/{Id}", "GET", Summary = "Get a distinct pipeline based on pipeline id. Amounts from linked jobs will override the pipeline ones.")]
	public class PipelineRequest : PipelineSingleGetParameters, IReturn<PipelineVisualization>
	{
	}

	[Route("/pipeline/{Id}/detailed", "GET", Summary = "Get a distinct pipeline based on pipeline id. Returns amounts from pipeline and linked jobs in separate fields.")]
	public class PipelineDetailedRequest : PipelineSingleGetParameters, IReturn<PipelineVisualization>
	{
	}

	/// <summary>
	/// VisibilityTo None hides this DTO from the metadata pages, and AccessTo InProcess limits it
	/// to calls made inside the host process. That is why it has no Route, and an HTTP client
	/// cannot set SkipAccessCheck.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class PipelineInternalRequest : PipelineSingleGetParameters, IReturn<PipelineVisualization>
	{
		public bool SkipAccessCheck { get; set; }
	}

	/// <summary>
	/// It is declared with GET while inheriting the same filters as the POST id filter, so list
	/// filters here arrive in the query string.
	/// </summary>
	[Route("/pipelines", "GET", Summary = "Get a list of pipelines. Amounts from linked jobs will override the pipeline ones.")]
	public class PipelinesRequest : PipelineIdsPostParameters,
		IReturn<List<PipelineVisualization>>
	{
	}

	[Route("/pipelines/detailed", "GET", Summary = "Get a list of pipelines. Returns amounts from pipeline and linked jobs in separate fields.")]
	public class PipelinesDetailedRequest : PipelineIdsPostParameters,
		IReturn<List<PipelineVisualization>>
	{
	}

	[Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
	public class PipelinesInternalRequest : PipelineIdsPostParameters,
		IReturn<List<PipelineVisualization>>
	{
		public bool SkipAccessCheck { get; set; }
	}

	/// <summary>
	/// Returns only the matching ids, while sharing every filter with the full list requests.
	/// </summary>
	[Route("/pipeline/filter", "POST", Summary = "Get a list of pipeline ids")]
	public class PipelineIdsRequest : PipelineIdsPostParameters,
		IReturn<List<int>>
	{
	}


	/// <summary>
	/// Every property is optional: lists and nullables stay null when absent, and plain bools read
	/// false, so an empty request applies only those defaults.
	/// </summary>
	public abstract class PipelineIdsPostParameters
	{
		[ApiMember(Name = "ResourceId", IsRequired = false, Description = "List of pipeline resource ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> ResourceId { get; set; }

		[ApiMember(Name = "ResponsibleId", IsRequired = false,
			Description = "List of responsible resource ids to filter by.", DataType = "array", ParameterType = "query")]
		public List<int> ResponsibleId { get; set; }

		[ApiMember(Name = "PipelineRatingId", IsRequired = false,
			Description = "List of pipeline rating ids to filter by.", DataType = "array", ParameterType = "query")]
		public List<int> PipelineRatingId { get; set; }

		[ApiMember(Name = "PipelineStatusId", IsRequired = false,
			Description = "List of pipeline status ids to filter by.", DataType = "array", ParameterType = "query")]
		public List<int> PipelineStatusId { get; set; }

		[ApiMember(Name = "PipelineStage", IsRequired = false,
			Description = "List of pipeline stages to filter by.", DataType = "array", ParameterType = "query")]
		public List<int> PipelineStage { get; set; }

		/// <summary>
		/// DimensionNumber and DimensionValue work as a pair; per their descriptions, one is
		/// expected only together with the other.
		/// </summary>
		[ApiMember(Name = "DimensionNumber", IsRequired = false, Description = "Filter by specific dimension. If this is supplied, a dimension value should also be supplied.",
			DataType = "integer", Format = "int32", ParameterType = "query")]
		public int? DimensionNumber { get; set; }

		[ApiMember(Name = "DimensionValue", IsRequired = false, Description = "Filter by specific dimension value. If this is supplied, a dimension number should also be supplied.",
			DataType = "integer", Format = "int32", ParameterType = "query")]
		public int? DimensionValue { get; set; }

		/// <summary>
		/// The start-date and create-date ranges are independent, and each side of each range can
		/// be left null to stay open.
		/// </summary>
		[ApiMember(Name = "FromDate", IsRequired = false, Description = "Filter by start dates on/after this date.",
			DataType = "string", Format = "date-time", ParameterType = "query")]
		public DateTime? FromDate { get; set; }

		[ApiMember(Name = "ToDate", IsRequired = false, Description = "Filter by start dates before/on this date.",
			DataType = "string", Format = "date-time", ParameterType = "query")]
		public DateTime? ToDate { get; set; }

		[ApiMember(Name = "FromCreateDate", IsRequired = false, Description = "Filter by create dates on/after this date.",
			DataType = "string", Format = "date-time", ParameterType = "query")]
		public DateTime? FromCreateDate { get; set; }

		[ApiMember(Name = "ToCreateDate", IsRequired = false, Description = "Filter by create dates before/on this date.",
			DataType = "string", Format = "date-time", ParameterType = "query")]
		public DateTime? ToCreateDate { get; set; }

		/// <summary>
		/// Active and Lost are nullable: null skips the filter, and a value keeps only pipelines
		/// that match it.
		/// </summary>
		[ApiMember(Name = "Active", IsRequired = false, Description = "Filter by pipeline active. If this value is supplied, only pipelines with same Active value is returned.",
			DataType = "boolean", ParameterType = "query")]
		public bool? Active { get; set; }

		[ApiMember(Name = "Lost", IsRequired = false, Description = "Filter by pipelines that are lost.",
			DataType = "boolean", ParameterType = "query")]
		public bool? Lost { get; set; }

		[ApiMember(Name = "CompanyId", IsRequired = false, Description = "List of company ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> CompanyId { get; set; }

		[ApiMember(Name = "ResourceCountryId", IsRequired = false, Description = "List of resource country ids to filter by.",
			DataType = "array", ParameterType = "query")]
		public List<int> ResourceCountryId { get; set; }

		[ApiMember(Name = "ContactResourceId", IsRequired = false, Description = "Contact id to filter by.",
			DataType = "integer", Format = "int32", ParameterType = "query")]
		public int? ContactResourceId { get; set; }

		[ApiMember(Name = "SearchString", IsRequired = false,
			Description = "String of text to search for in the title", DataType = "string", ParameterType = "query")]

		public string SearchString { get; set; }

		/// <summary>
		/// HideConvertedPipelines is a plain bool, so converted pipelines are kept unless the
		/// caller sends true.
		/// </summary>
		[ApiMember(Name = "HideConvertedPipelines", IsRequired = false,
			Description = "If true, pipelines converted to a job will be omitted", DataType = "boolean", ParameterType = "query")]

		public bool HideConvertedPipelines { get; set; }

		/// <summary>
		/// A HashSet drops repeated ids, so a query with customer types 3, 3 and 6 binds to the two
		/// values 3 and 6.
		/// </summary>
		[ApiMember(Name = "CustomerType", IsRequired = false, Description = "List of Customer types to filter by.",
			DataType = "array", ParameterType = "query")]

		public HashSet<int> CustomerType { get; set; }

		// Filters that 064 PipelineService.PipelineFilter reads (written from it).
		public int? Id { get; set; }

		/// <summary>
		/// An employee whose company access (EmployeeCompany) the pipelines must pass.
		/// </summary>
		public int? ResourceAccessId { get; set; }

		public ActiveJobs? ActiveJobs { get; set; }

		public int? PipelineStateId { get; set; }

		/// <summary>
		/// Leaves out archived and on-hold pipelines (ignored when PipelineStateId is set).
		/// </summary>
		public bool? ActiveOnly { get; set; }

		/// <summary>
		/// Top and OrderBy are nullable, so leaving them unset sends null rather than a zero limit
		/// or the first enum value.
		/// </summary>
		public int? Top { get; set; }

		public PipelineOrderByEnum? OrderBy { get; set; }
	}

	/// <summary>
	/// Creation DTO, separate from the filter base, sent with PUT to the bare /pipeline/ path. Only
	/// ResourceId is required, and as a plain int it binds as 0 if omitted.
	/// </summary>
	[OpenApiExport]
	[Route("/pipeline/", "PUT", Summary = "Create a new pipeline")]
	public class PipelineNewRequest : IReturn<PipelineVisualization>
	{
		/// <summary>
		/// Members using nameof keep the documented name equal to the property name. The others
		/// (CompId, ResponsibleEmpId, RatingID, ProgressStatusId, ProbabilityPercent,
		/// PipelineStartDate) document a different name, so renaming one of those properties does
		/// not change its documented name.
		/// </summary>
		[ApiMember(Name = nameof(ResourceId), IsRequired = true,
		   DataType = "integer", Format = "int32", Description = "Resource that the pipeline should be created on. Must be customer or prospect, resource type 3 or 6.")]
		public int ResourceId { get; set; }

		[ApiMember(Name = "CompId", IsRequired = false,
			DataType = "integer", Format = "int32", Description = "Company that the pipeline should be created in. Defaults to current user's company.")]
		public int? CompanyId { get; set; }

		[ApiMember(Name = nameof(CurrencyId), IsRequired = false,
		   DataType = "integer", Format = "int32", Description = "Currency of the pipeline. Defaults to customer currency if available, otherwise to company currency.")]
		public int? CurrencyId { get; set; }

		[ApiMember(Name = nameof(Amount), IsRequired = false,
		   DataType = "number", Format = "double", Description = "Amount of the pipeline. Defaults to zero if not provided.")]
		public decimal? Amount { get; set; }

		[ApiMember(Name = "ResponsibleEmpId", IsRequired = false,
		   DataType = "integer", Format = "int32", Description = "The employee that is responsible for the pipeline. Defaults to current user.")]
		public int? ResponsibleEmployeeId { get; set; }

		[ApiMember(Name = nameof(Title), IsRequired = false,
		   DataType = "string", Description = "Title of the new pipeline.")]
		public string Title { get; set; }

		[ApiMember(Name = "RatingID", IsRequired = false,
		   DataType = "integer", Format = "int32", Description = "Starting rating of the pipeline.")]
		public int? PipelineRatingId { get; set; }

		[ApiMember(Name = "ProgressStatusId", IsRequired = false,
		   DataType = "integer", Format = "int32", Description = "Starting status of the pipeline.")]
		public int? PipelineStatusId { get; set; }

		/// <summary>
		/// Per its description, a probability defined on the chosen status wins over this value. An
		/// out-of-range value is clamped, so 150 would become 100 and -5 would become 0.
		/// </summary>
		[ApiMember(Name = "ProbabilityPercent", IsRequired = false,
		   DataType = "number", Format = "double", Description = "Probability of the pipeline. This parameter always defaults to probability defined on pipeline status, if available. This parameter will be used only if no probability is defined on the pipeline status. Must be between 0 and 100, any value outside this interval will be adjusted to fit.")]
		public decimal? Probability { get; set; }

		/// <summary>
		/// Per its description, this is clamped the same way to the range 1 to 60, so 0 becomes 1
		/// and 72 becomes 60.
		/// </summary>
		[ApiMember(Name = nameof(MonthAllocation), IsRequired = false,
		   DataType = "integer", Format = "int32", Description = "Number of months allocated to the pipeline. Must be between 1 and 60, any value outside this interval will be adjusted to fit.")]
		public int? MonthAllocation { get; set; }

		[ApiMember(Name = "PipelineStartDate", IsRequired = false,
		   DataType = "string", Format = "date-time", Description = "Start date of the pipeline. Defaults to today.")]
		public DateTime? Start { get; set; }

		/// <summary>
		/// ContactResourceId here is a single nullable int, like the filter property of the same
		/// name, and per its description it must belong to ResourceId.
		/// </summary>
		[ApiMember(Name = nameof(ContactResourceId), IsRequired = false,
		   DataType = "integer", Format = "int32", Description = "Primary contact resource for the pipeline. Contact must belong to the pipeline resource.")]
		public int? ContactResourceId { get; set; }

		[ApiMember(Name = nameof(DimensionValues), IsRequired = false,
		   DataType = "array", Description = "Dimension values of the pipeline")]
		public List<DimensionValueData> DimensionValues { get; set; }
	}
}
