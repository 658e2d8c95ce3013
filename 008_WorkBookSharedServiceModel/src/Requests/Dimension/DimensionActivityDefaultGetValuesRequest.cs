using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     Get activity dimension default values
	/// </summary>
	[Route("/core/activity/company/dimension/{Id}/dimension/values", "GET", Summary = "Gets all dimension values for the dimension activity default record")]
	public class DimensionActivityDefaultGetValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		/// Dimension activity default id
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Activity default record id")]
		public Int32 Id { get; set; }
	}
}
