using ServiceStack;
using System;
using SERVICE_DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// Returns the last or first workday for the current user in the month of the given date.
	/// </summary>
	[Route("/resource/capacity/firstworkdate", "GET", Summary = "Gets the last (or first) workday for the current user in the month of the given date.")]
	public class CapacityLastWorkDateRequest : IReturn<DateTime>
	{
		/// <summary>
		/// Only the month of this date matters to the lookup, according to the summary.
		/// </summary>
		public DateTime Date { get; set; }

		/// <summary>
		/// The route says firstworkdate, but per the summary the last workday is returned unless
		/// First is true. Null falls back to the default behaviour.
		/// </summary>
		public bool? First { get; set; } = null;
	}
}
