/*
 * Asks for every capacity exception profile of one resource and expects a list of
 * CapacityException back.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities  {
    /// <summary>
    /// Returns list of exceptions for a given resource
    /// </summary>
    [Route("/resource/capacity/exceptions",
		Verbs = "GET",
		Summary = "Gets a list of capacity exception profiles for a given resource")]
	public class CapacityExceptionRequest : IReturn<List<CapacityException>> {

		/// <summary>
		/// Read from the query string, as in ?ResourceId=12. A missing value binds as the int
		/// default 0.
		/// </summary>
		[ApiMember(Name = "ResourceId",
		Description = "Id of the capacity profile owner",
		ParameterType = "query",
		DataType = "integer", Format = "int32", IsRequired = true)]
		public int ResourceId { get; set; }

	}

}
