/*
 * GET request returning one JobBonusSumationVisualization for the job named by the {JobId} path
 * segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Bonus;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Bonus
{
	[Route("/Job/{JobId}/virtulization/bonus/sumation", Verbs = "GET")]
	public class BonusSumationRequest : IReturn<JobBonusSumationVisualization>
	{
		public int JobId { get; set; }
	}
}
