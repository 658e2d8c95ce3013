using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension.Visualization
{
	/// <summary>
	/// Returns a single dimension icon
	/// </summary>
	[Route("/Dimension/{DimensionId}/Visualization/Icon", "GET", Summary = "Returns a single dimension icon")]
	public class DimensionIconVisualizationRequest : IReturn<DimensionColor>
	{
		/// <summary>
		/// The dimension id that we want an icon for
		/// </summary>
		[ApiMember(Name="DimensionId",ParameterType="path",DataType="integer",Format="int32",IsRequired=true,Description="DimensionId")]
		public Int32 DimensionId { get; set; }
	}
}
