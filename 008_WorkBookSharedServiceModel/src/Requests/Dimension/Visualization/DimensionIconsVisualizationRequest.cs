using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension.Visualization
{
	/// <summary>
	/// Returns a list of all dimension icons
	/// </summary>
	[Route("/Dimension/Visualization/Icons", "GET", Summary = "Returns a list of all dimension icons")]
	public class DimensionIconsVisualizationRequest : IReturn<List<DimensionColor>>
	{
	}
}
