using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Visualization
{
	/// <summary>
	/// Get a list of resource id's based on interest code filters. If intersection is true, it will only return resources which has interest codes all of the the provided codes.
	/// </summary>
	[ApiAttribute(Description = "Get Resources based on interest codes")]
	[Route("/interests/resources", Verbs = "GET", Summary = "Get a list of resources based on interest codes")]
	public class ResourceIdsFromInterestsRequest : IReturn<List<int>>
	{
		/// <summary>
		/// Matches resources by single interest codes. Combined with InterestGroupIds according to
		/// Intersection.
		/// </summary>
		[ApiMember(Name = "InterestIds", DataType = "Int[]", IsRequired = false, ParameterType = "Body", Description = "Filter resources based on their interest codes")]
		public int[] InterestIds { get; set; }

		/// <summary>
		/// Matches resources that hold any interest in the given groups.
		/// </summary>
		[ApiMember(Name = "InterestGroupIds", DataType = "Int[]", IsRequired = false, ParameterType = "Body", Description = "Filter resources based on if they have a interest in a certain interest group.")]
		public int[] InterestGroupIds { get; set; }

		/// <summary>
		/// Null is treated as false, as the description states, so a resource matching any single
		/// filter is returned. True requires every filter to match.
		/// </summary>
		[ApiMember(Name = "Intersection", DataType = "boolean", IsRequired = false, ParameterType = "Body", Description = "If true, all filters must match. Defaults to false.")]
		public bool? Intersection { get; set; }

		/// <summary>
		/// Null is treated as false, so inactive resources are left out unless this is set to true.
		/// </summary>
		[ApiMember(Name = "Inactive", DataType = "boolean", IsRequired = false, ParameterType = "Body", Description = "If true, include inactive resources. Defaults to false.")]
		public bool? Inactive { get; set; }
	}
}
