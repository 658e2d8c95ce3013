/*
 * Declares ServiceStack request DTOs for reading interest codes and interest groups, and for
 * deleting a code. Each class binds a route and verb, and IReturn<T> fixes the typed response that
 * clients deserialize. GET and DELETE share the /core/interest/{Id} path and are told apart only
 * by HTTP verb.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;

namespace WorkBook.Shared.ServiceModel.Requests.Core.InterestCode {
	[Route("/core/interest/{Id}", "GET", Summary = "Get a specific interest code")]
	public class InterestRequest : IReturn<Interest> {
		[ApiMember(Name = "Id", Description = "Id of the interest code to get", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }
	}

	[Route("/core/interests", "GET", Summary = "Get a list of interest codes")]
	public class InterestsRequest : IReturn<List<Interest>> {
		/// <summary>
		/// GroupId is not in the route, so its values arrive through the query string or body, and
		/// a list lets one call cover several groups.
		/// </summary>
		[ApiMember(Name = "GroupId", Description = "Id of interest groups to get interest codes for", DataType = "array", IsRequired = false)]
		public List<int> GroupId { get; set; }
	}

	[Route("/core/interest/{Id}", "DELETE", Summary = "Deletes a specific interest code")]
	public class InterestDeleteRequest : IReturn<bool> {
		[ApiMember(Name = "Id", Description = "Id of the interest code to get", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }

		/// <summary>
		/// This is a non-nullable bool, so it binds as false when omitted.
		/// </summary>
		[ApiMember(Name = "DeleteIfUsed", Description = "Whether or not the interest code should be deleted, if it is in use. The request will fail if it used, and this parameter is not set to true.", DataType = "boolean", IsRequired = false)]
		public bool DeleteIfUsed { get; set; }
	}

	[Route("/core/interestgroup/{Id}", "GET", Summary = "Get a specific interest group")]
	public class InterestGroupRequest : IReturn<InterestGroup> {
		[ApiMember(Name = "Id", Description = "Id of the interest group to get", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }
	}

	/// <summary>
	/// It has an empty body, so the route alone selects all groups.
	/// </summary>
	[Route("/core/interestgroups", "GET", Summary = "Get a list of interest groups")]
	public class InterestGroupsRequest : IReturn<List<InterestGroup>> {
	}
}
