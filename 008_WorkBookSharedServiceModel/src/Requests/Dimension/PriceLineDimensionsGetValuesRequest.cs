using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	/// Get price quote line dimension values
	/// </summary>
	[Route("/job/{JobId}/price/{PriceId}/activity/{Id}/dimension/values", "GET", Summary = "Gets all dimension values for the sales invoice line")]
	public class PriceLineDimensionsGetValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		///     The price quote line id.
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Price quote line id.")]
		public Int32 Id { get; set; }
		
		/// <summary>
		///     The price quote id.
		/// </summary>
		[ApiMember(Name = "PriceId", IsRequired = true, ParameterType = "path", Description = "Price quote id.")]
		public Int32 PriceId { get; set; }

		/// <summary>
		///     The job id.
		/// </summary>
		[ApiMember(Name = "JobId", IsRequired = true, ParameterType = "path", Description = "Job id.")]
		public Int32 JobId { get; set; }
	}
}
