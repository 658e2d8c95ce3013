/*
 * Request DTOs for pipeline activity types: get one, list all, create, patch and delete. Create
 * takes a name and an optional category id, which links the type to a category served by the
 * category requests. Delete names a replacement alongside the id being removed.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline
{
	[Route("/pipeline/activity/type/{Id}", "GET", Summary = "Get a distinct pipeline activity type")]
	public class PipelineActivityTypeRequest : IReturn<PipelineActivityType>
	{
		[ApiMember(Name = "Id",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }

	}

	[Route("/pipeline/activity/types", "GET", Summary = "Get a list of pipeline activity types")]
	public class PipelineActivityTypesRequest : IReturn<List<PipelineActivityType>>
	{
		// no extra properties
	}


	[Route("/pipeline/activity/type", "PUT", Summary = "add new row to pipeline activity types")]
	public class PipelineActivityTypesPutRequest : IReturn<PipelineActivityType>
	{
		[ApiMember(Name = "Name",
			ParameterType = "query",
			DataType = "string",
			IsRequired = true,
			Description = "The name of the pipeline activity type")]
		public string Name { get; set; }

		/// <summary>
		/// Nullable so a type can be created with no category; null means none was sent.
		/// </summary>
		[ApiMember(Name = "PipelineActivityCategoryId",
			ParameterType = "query",
			DataType = "integer",
			Format = "int32",
			IsRequired = false,
			Description = "The pipeline activity category id")]
		public int? PipelineActivityCategoryId { get; set; }

	}

	[Route("/pipeline/activity/type", "PATCH", Summary = "Updates pipeline activity types")]
	public class PipelineActivityTypesPatchRequest : IReturn<PipelineActivityType>
	{
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// Get and delete share this path template and are separated only by verb.
	/// </summary>
	[Route("/pipeline/activity/type/{Id}", "DELETE", Summary = "Deletes a pipeline activity types")]
	public class PipelineActivityTypeDeleteRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id",
			Description = "The id of the pipeline activity type",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }

		/// <summary>
		/// ReplacementId has no placeholder in the route template, and as a plain int it reads 0
		/// when not supplied.
		/// </summary>
		[ApiMember(Name = "ReplacementId",
			Description = "The id of the replacement quality level",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int ReplacementId { get; set; }
	}

}
