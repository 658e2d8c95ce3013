/*
 * GET request for a job's bonus distribution overview; JobId fills the {JobId} path segment and
 * has no ApiMember metadata.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Bonus;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Bonus
{
	[Route("/Job/{JobId}/virtulization/bonus/distribution", Verbs = "GET")]
	public class BonusDistributionRequest : IReturn<List<DistributionOverviewVisualization>>
	{
		public int JobId { get; set; }
	}
}
