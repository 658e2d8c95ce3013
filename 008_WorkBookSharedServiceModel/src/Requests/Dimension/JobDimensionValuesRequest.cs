using System;
using ServiceStack;

#region

using WorkBook.Shared.ServiceModel.DTO.Dimension;

#endregion

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     The jobs dimension values request on defaults
	/// </summary>
	[Route("/Job/{Id}/Dimension/Values", "GET", Summary = "Gets all dimension values for the Job")]
	public class JobDimensionValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		///     The job id to find for
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Job Id")]
		public Int32 Id { get; set; }
	}
}
