using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension.Visualization
{
	/// <summary>
	///     job with missing dimensions request
	/// </summary>
	[Route("/dimension/visualization/job/missing", "GET", Summary = "Get jobs with missing dimensions.")]
	public class JobWithMissingDimensionsVisualizationRequest : IReturn<List<MissingJobDimensionsVisualization>>
	{
		/// <summary>
		///     Project manager id to filter on
		/// </summary>
		[ApiMember(Name = "ProjectManagerId", IsRequired = false, ParameterType = "Int", Description = "Filter on project manager id.")]
		public Int32? ProjectManagerId { get; set; }
	}
}
