/*
 * Sends a PATCH for a capacity exception as name-value pairs and expects the updated
 * CapacityException back.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities {
    /// <summary>
    /// Update an exception
    /// </summary>
    [Route("/resource/capacity/exception",
		Verbs = "Patch",
		Summary = "Updates an exception based on a given ID")]
	public class CapacityExceptionUpdate : IReturn<CapacityException> {

		/// <summary>
		/// Keys name fields and values are strings. The class has no separate id property.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }

	}

}
