/*
 * Defines the GET request for a resource's capacity profile overview, keyed by the resource id in
 * the URL.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// {ResourceId} in the route template is bound to the property below.
	/// </summary>
	[Route("/resource/{ResourceId}/capacity/overview", "GET", Summary = "Gets the capacity profile overview for a given resource.")]
	public class CapacityOverviewByResourceRequest : IReturn<List<Shared.ServiceModel.DTO.Resources.Capacities.CapacityOverview>>
	{
		[ApiMember(Name = "ResourceId",
				   Description = "Id of the resource to find the capacity profile overview for",
				   ParameterType = "path",
				   DataType = "integer",
				   Format = "int32",
				   IsRequired = true)]
		public int ResourceId { get; set; }
	}
}
