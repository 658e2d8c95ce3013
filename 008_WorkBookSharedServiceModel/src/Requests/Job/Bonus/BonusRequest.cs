/*
 * GET request returning the bonus list of the job named by the {JobId} path segment.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Bonus;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Bonus
{
	[Route("/Job/{JobId}/virtulization/bonus", Verbs = "GET")]
	public class BonusRequest : IReturn<List<JobBonus>>
	{
		public int JobId { get; set; }
	}
}
