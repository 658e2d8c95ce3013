using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	/// Get adjustment line dimension values
	/// </summary>
	[Route("/job/{JobId}/adjustment/activity/{Id}/dimension/values", "GET", Summary = "Gets all dimension values for the sales invoice line")]
	public class AdjustmentLineDimensionsGetValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		///     The adjustment line id.
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Adjustment line id.")]
		public Int32 Id { get; set; }

		/// <summary>
		///     The job id.
		/// </summary>
		[ApiMember(Name = "JobId", IsRequired = true, ParameterType = "path", Description = "Job id.")]
		public Int32 JobId { get; set; }
	}
}
