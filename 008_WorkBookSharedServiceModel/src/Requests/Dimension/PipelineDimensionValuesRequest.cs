using System;
using ServiceStack;

#region

using WorkBook.Shared.ServiceModel.DTO.Dimension;

#endregion

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     The pipeline dimension values request on defaults
	/// </summary>
	[OpenApiExport]
	[Route("/pipeline/{Id}/Dimension/Values", "GET", Summary = "Gets all dimension values for the pipeline")]
	public class PipelineDimensionValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		///     The pipeline id to find for
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Pipeline Id")]
		public Int32 Id { get; set; }
	}
}
