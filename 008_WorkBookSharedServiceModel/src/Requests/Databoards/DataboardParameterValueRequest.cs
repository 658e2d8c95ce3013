using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/Parameter/{Id}/Value", "GET", Summary = "Get user value for a parameter")]
	public class DataboardParameterValueRequest : IReturn<DataboardParameterResource>
	{
		/// <summary>
		/// Id of the Databoard Parameter
		/// </summary>
		public int Id { get; set; }
	}
}
