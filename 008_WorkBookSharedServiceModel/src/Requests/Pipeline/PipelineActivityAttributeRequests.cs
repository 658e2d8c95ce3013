/*
 * Request DTOs for reading pipeline activity attributes over ServiceStack. One fetches a single
 * attribute, addressed by both the activity id and its own id in the path. The other lists every
 * attribute of one activity. Each class's IReturn type tells typed clients what the response
 * deserializes to.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline
{
	[Route("/pipeline/activity/{PipelineActivityId}/attribute/{Id}", "GET",
			Summary = "Get a distinct pipeline activity attribute based on pipeline activity id")]
	public class PipelineActivityAttributeRequest : IReturn<PipelineActivityAttribute>
	{
		[ApiMember(Name = "Id",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "Id of the pipeline activity attribute to get")]
		public int Id { get; set; }

		[ApiMember(Name = "PipelineActivityId",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "Id of the pipeline activity that the attribute is on")]
		public int PipelineActivityId { get; set; }
	}

	/// <summary>
	/// The plural route ends in /attributes, so it does not collide with the single-attribute
	/// route, which needs a further id segment.
	/// </summary>
	[Route("/pipeline/activity/{PipelineActivityId}/attributes", "GET",
		Summary = "Get all pipeline activity attributes on a specific pipeline activity")]
	public class PipelineActivityAttributesRequest : IReturn<List<PipelineActivityAttribute>>
	{
		[ApiMember(Name = "PipelineActivityId",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "Id of the pipeline activity")]
		public int PipelineActivityId { get; set; }
	}
}
