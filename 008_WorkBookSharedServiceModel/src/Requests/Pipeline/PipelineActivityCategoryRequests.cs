/*
 * Request DTOs for getting, listing, deleting, creating and updating pipeline activity categories.
 * Get and delete share one path template and differ only by HTTP verb, so ServiceStack picks the
 * DTO from the verb. Create and patch return the category, and delete returns a bool.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;

namespace WorkBook.Shared.ServiceModel.Requests.Pipeline
{
	[Route("/pipeline/activity/category/{Id}", "GET", Summary = "Get a distinct pipeline activity category")]
	public class PipelineActivityCategoryRequest : IReturn<PipelineActivityCategory>
	{
		[ApiMember(Name = "Id",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }
	}

	[Route("/pipeline/activity/categories", "GET", Summary = "Get a list of pipeline activity categories")]
	public class PipelineActivityCategoriesRequest : IReturn<List<PipelineActivityCategory>>
	{
		// no extra properties
	}

	[Route("/pipeline/activity/category/{Id}", "DELETE", Summary = "Deletes a pipeline activity code group, and all interest codes under it")]
	public class PipelineActivityCategoryDeleteRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id",
			Description = "Id of the pipeline activity to get",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }

		/// <summary>
		/// DeleteIfUsed is a plain bool, so an omitted value reads as false and the in-use check
		/// stays in force unless the caller explicitly sends true.
		/// </summary>
		[ApiMember(Name = "DeleteIfUsed",
			Description = "Whether or not the pipeline activity should be deleted, if it is in use. The request will fail if it used, and this parameter is not set to true.",
			DataType = "boolean",
			IsRequired = false)]
		public bool DeleteIfUsed { get; set; }
	}

	[Route("/pipeline/activity/category", "PUT", Summary = "add new row to pipeline activity")]
	public class PipelineActivityCategoryPutRequest : IReturn<PipelineActivityCategory>
	{

		[ApiMember(Name = "Name",
			ParameterType = "path",
			DataType = "string",
			IsRequired = true)]
		public string Name { get; set; }
	}

	[Route("/pipeline/activity/category", "PATCH", Summary = "Updates pipeline activity")]
	public class PipelineActivityCategoryPatchRequest : IReturn<PipelineActivityCategory>
	{
		/// <summary>
		/// The route has no id placeholder, so this dictionary of field names to values is the
		/// whole input, and every value is carried as a string.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}
}
