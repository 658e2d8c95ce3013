using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
	/// <summary>
	/// Maps the ids in Ids, of the kind Id, to the ids of the kind MapId (074's JobPlanService: a plan's task ids).
	/// </summary>
	[Route("/task/maps/{Id}/{MapId}", "POST")]
	public class DtoMapsTaskIdsRequest : IReturn<List<int>>
	{
		public NEnhActiveTypes Id { get; set; }
		public List<int> Ids { get; set; }
		public NEnhActiveTypes MapId { get; set; }
	}
}
