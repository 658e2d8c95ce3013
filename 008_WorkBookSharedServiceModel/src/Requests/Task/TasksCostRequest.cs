using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
	/// <summary>
	/// The sale booked on the tasks' resources, as "resource;equipment;activity resource;activity equipment" (074's
	/// JobPlanService splits it on ';'); empty when no task is given.
	/// </summary>
	[Route("/tasks/cost", "POST")]
	public class TasksCostRequest : IReturn<string>
	{
		public List<int> TaskIds { get; set; }
	}
}
