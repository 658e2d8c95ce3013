using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
	#region Status

	/// <summary>
	/// <para>See if added/changed job result in proper job status</para>
	/// </summary>
	[Route("/settings/job/status", "GET", Summary = "Returns a list of allowed statusIds")]
	public class JobstatusAllowedRequest : IReturn<List<int>>
	{
		/// <summary>
		/// <para>Id of the selected company</para>
		/// </summary>
		[ApiMember(Name = "CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Selected companyId")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Check Create job settings
		/// </summary>
		[ApiMember(Name = "CreateJob", ParameterType = "Path", Description = "If true, will check against settings for creating a job. Defaults to true")]
		public bool? CreateJob { get; set; }
		/// <summary>
		/// <para>If true, we are duplicating a job</para>
		/// </summary>
		[ApiMember(Name = "DuplicateJob", ParameterType = "Path", IsRequired = false, Description = "If true, we are duplicating a job")]
		public bool? DuplicateJob { get; set; }

	}
	#endregion

	#region Folder setup

	/// <summary>
	/// Request for folder setup
	/// </summary>
	[Route("/settings/job/foldersetup", "GET", Summary = "Get a list of all folder setups")]
	public class JobFolderSetupsRequest : IReturn<List<JobFolderSetup>>
	{
		/// <summary>
		/// <para>Only show active folder setups</para>
		/// </summary>
		[ApiMember(Name = "Active", IsRequired = false, Description = "Only show active folder setups", ParameterType = "query", DataType = "boolean")]
		public bool? Active { get; set; }
		/// <summary>
		/// <para>Only show optional folder setups</para>
		/// </summary>
		[ApiMember(Name = "Optional", IsRequired = false, Description = "Only show optional folder setups", ParameterType = "query", DataType = "boolean")]
		public bool? Optional { get; set; }
		/// <summary>
		/// Folder type
		/// </summary>
		[ApiMember(Name = "FolderType", IsRequired = false, Description = "Folder type id for the folder setup", ParameterType = "query", DataType = "integer", Format = "int32")]
		public int? FolderType { get; set; }
		/// <summary>
		/// Company
		/// </summary>
		[ApiMember(Name = "CompanyId", IsRequired = false, Description = "Company id for the folder setup", ParameterType = "query", DataType = "integer", Format = "int32")]
		public int? CompanyId { get; set; }
		/// <summary>
		/// Department
		/// </summary>
		[ApiMember(Name = "DepartmentId", IsRequired = false, Description = "Department id for the folder setup", ParameterType = "query", DataType = "integer", Format = "int32")]
		public int? DepartmentId { get; set; }
	}
	#endregion

	#region Job Type

	/// <summary>
	/// Request for getting list of job types
	/// </summary>
	[Route("/settings/job/types", "GET")]
	public class JobTypesRequest : IReturn<List<JobType>>
	{
		/// <summary>
		/// Filter on active state
		/// </summary>
		[ApiMember(Name = "Active", DataType = "boolean", ParameterType = "query", IsRequired = false, Description = "Determines if only active job types should be returned")]
		public bool? Active { get; set; }
		/// <summary>
		/// Get the job types from the actual company inc what you link them to (Ids they are configured to use)
		/// </summary>
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Description = "Which company to get job types for (as configured by dimension setup)")]
		public int? CompanyId { get; set; }
	}
	/// <summary>
	/// Request for getting a single job type
	/// </summary>
	[Route("/settings/job/type/{Id}", "GET")]
	public class JobTypeRequest : IReturn<JobType>
	{
		/// <summary>
		/// Id of job type
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job type Id")]
		public int Id { get; set; }
	}
	/// <summary>
	/// Request to delete a job type
	/// </summary>
	[Route("/settings/job/type/{Id}", "DELETE")]
	public class JobTypeDeleteRequest : IReturn<GenericBoolResponse>
	{
		/// <summary>
		/// Id of job type to delete
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job type Id")]
		public int Id { get; set; }
	}
	/// <summary>
	/// Patch job type
	/// </summary>
	[Route("/settings/job/type", "PATCH")]
	public class JobTypePatchRequest : IReturn<JobType>
	{
		/// <summary>
		/// Patch fields to alter
		/// </summary>
		[ApiMember(Name = "Patch", ParameterType = "Body", Description = "Patch fields", DataType = "Dictionary<string, string>", IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// Insert job type
	/// </summary>
	[Route("/settings/job/type", "PUT")]
	public class JobTypeInsertRequest : IReturn<JobType>
	{
		/// <summary>
		/// Job type name
		/// </summary>
		[ApiMember(Name = "Name", IsRequired = true, DataType = "string", ParameterType = "Query", Description = "Job type name")]
		public string Name { get; set; }
	}
	/// <summary>
	/// Merge job type
	/// </summary>
	[Route("/job/type/{Id}/merge/{MergeId}", "PUT")]
	public class JobTypeMergeRequest : IReturn<JobType>
	{
		/// <summary>
		/// Original id
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job type Id")]
		public int Id { get; set; }
		/// <summary>
		/// Id of the job type to merge with
		/// </summary>
		[ApiMember(Name = "MergeId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job type Id of the one to merge with (This will be the new one)")]
		public int MergeId { get; set; }

		/// <summary>
		/// When merging, you copy over original Id
		/// </summary>
		[ApiMember(Name = "CopyOverOriginal", IsRequired = true, DataType = "boolean", ParameterType = "Query", Description = "Copy over original Id")]
		public bool CopyOverOriginal { get; set; }
	}

	#endregion

	#region Job type detail

	/// <summary>
	/// Get all job type details request
	/// </summary>
	[Route("/settings/job/type/details/{JobTypeId}", "GET", Summary = "Get all detail types")]
	[Obsolete("Route replaced with '/settings/job/type/details'")]
	[Route("/settings/job/type/details", "GET", Summary = "Get all detail types")]
	public class GetJobTypeDetailsRequest : IReturn<List<JobTypeDetail>>
	{
		/// <summary>
		/// Job type to filter on
		/// </summary>
		[ApiMember(Name = "JobTypeId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Description = "Job type id to filter on. Overwritten by DescriptionId.")]
		public int? JobTypeId { get; set; }
		/// <summary>
		/// Description to filter on. Overwrites id if used. Shortcut to JobTypeId
		/// </summary>
		[ApiMember(Name = "DescriptionId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Description = "Description id to filter on (looks at attached job type). Will overwrite JobTypeId.")]
		public int? DescriptionId { get; set; }
		/// <summary>
		/// Active or not?
		/// </summary>
		[ApiMember(Name = "Active", DataType = "boolean", ParameterType = "query", IsRequired = false, Description = "Filter on active status")]
		public bool? Active { get; set; }
	}
	/// <summary>
	/// Get a single job type detail
	/// </summary>
	[Route("/settings/job/type/detail/{Id}", "GET, DELETE", Summary = "Get all detail types")]
	public class GetJobTypeDetailRequest : IReturn<JobTypeDetail>
	{
		/// <summary>
		/// Detail type id
		/// </summary>
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the detail type")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Patch job type detail
	/// </summary>
	[Route("/settings/job/type/detail", "PATCH")]
	public class JobTypeDetailPatchRequest : IReturn<JobTypeDetail>
	{
		/// <summary>
		/// Patch object
		/// </summary>
		[ApiMember(Name = "Patch", ParameterType = "query", Description = "Patch fields", DataType = "object", IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }
	}


	/// <summary>
	/// Get all job detail type values
	/// </summary>
	[Route("/settings/job/type/detail/{DetailId}/values", "GET", Summary = "Get all detail type values")]
	[Route("/settings/job/type/detail/values", "GET", Summary = "Get all detail type values")]
	public class GetJobTypeDetailValuesRequest : IReturn<List<JobTypeDetailValues>>
	{
		/// <summary>
		/// By which detail type
		/// </summary>
		[ApiMember(Name = "DetailId", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = false, Description = "Parent id")]
		public int? DetailId { get; set; }

		/// <summary>
		/// Filter on active values
		/// </summary>
		[ApiMember(Name = "Active", DataType = "boolean", ParameterType = "query", IsRequired = false, Description = "Detail type active or not")]
		public bool? Active { get; set; }

	}
	/// <summary>
	/// Get a single detail type value
	/// </summary>
	[Route("/settings/job/type/detail/{Id}/value", "GET, DELETE", Summary = "Get a single detail type value")]
	public class GetJobTypeDetailValueRequest : IReturn<JobTypeDetailValues>
	{
		/// <summary>
		/// Value id
		/// </summary>
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "The id of the detail type")]
		public int Id { get; set; }
	}

	/// <summary>
	/// Patch job type detail value
	/// </summary>
	[Route("/settings/job/type/detail/value", "PATCH")]
	public class JobTypeDetailValuePatchRequest : IReturn<JobTypeDetailValues>
	{
		/// <summary>
		/// Patch object
		/// </summary>
		[ApiMember(Name = "Patch", ParameterType = "query", Description = "Patch fields", DataType = "object", IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }
	}
	#endregion
	#region BriefingTemplate

	/// <summary>
	/// Request for getting specific jobtype briefing template
	/// </summary>
	[Route("/settings/job/type/{Id}/briefingtemplate", "GET", Summary = "If you have a jobtype you can get the matching template briefing the jobtype is hooked up to")]
	public class JobTypeBriefingTemplate : IReturn<ServiceStack.HttpResult>
	{
		/// <summary>
		/// Id of jobtype
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job type Id")]
		public int Id { get; set; }
		/// <summary>
		/// CompanyId
		/// </summary>
		[ApiMember(DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Name = "CompanyId", Description = "Used to determine which company it should look for the jobtype and template in")]
		public int? CompanyId { get; set; }

		/// <summary>
		/// Format
		/// </summary>
		[ApiMember(DataType = "string", ParameterType = "query", IsRequired = false, Name = "Format", Description = "You can choose the format of the returned data, defaults to html")]
		public string Format { get; set; }
	}

	#endregion
}
