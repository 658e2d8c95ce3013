using ServiceStack;
using System.Collections.Generic;
using SERVICE_DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// Returns the default profile
	/// </summary>
	[Route("/resource/capacity/profile/default", "GET", Summary = "Returns the default profile")]
	public class CapacityProfileDefaultRequest : IReturn<SERVICE_DTO.Resources.Capacities.CapacityProfileDefault>
	{
	}

	/// <summary>
	/// Patches the default profile
	/// </summary>
	[Route("/resource/capacity/profile/default", "PATCH", Summary = "Updates a default profile")]
	public class CapacityProfileDefaultPatchRequest : IReturn<SERVICE_DTO.Resources.Capacities.CapacityProfileDefault>
	{
		/// <summary>
		/// Property names map to new values, all carried as strings. Converting and validating each
		/// value is left to the handler.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// Returns all standard default profiles
	/// </summary>
	[Route("/resource/capacity/profile/defaults/standard", "GET", Summary = "Returns all standard default profiles")]
	public class CapacityProfileStandardDefaultsRequest : IReturn<List<SERVICE_DTO.Resources.Capacities.CapacityProfileDefault>>
	{
	}

	/// <summary>
	/// Returns all company specific default profiles
	/// </summary>
	[Route("/resource/capacity/profile/defaults/company", "GET", Summary = "Returns all company specific default profiles")]
	public class CapacityProfileCompanyDefaultsRequest : IReturn<List<SERVICE_DTO.Resources.Capacities.CapacityProfileDefault>>
	{
	}

	/// <summary>
	/// Adds a new default profile to a company
	/// </summary>
	[Route("/resource/capacity/profile/defaults/{Id}/company", "PUT", Summary = "Adds a new default profile to a company")]
	public class CapacityProfileCompanyDefaultRequest : IReturn<bool>
	{
		/// <summary>
		/// The route segment is {Id} and the ApiMember name is "Company id". The route binds on the
		/// property name Id, not on the display name.
		/// </summary>
		[ApiMember(Name = "Company id",
			Description = "Id of the company",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }
	}

	/// <summary>
	/// Deletes a default profile to a company
	/// </summary>
	[Route("/resource/capacity/profile/defaults/{Id}/company", "DELETE", Summary = "Deletes a default profile to a company")]
	public class CapacityProfileCompanyDefaultDeleteRequest : IReturn<int>
	{
		/// <summary>
		/// Same Id binding as the PUT route at this path. The response type is int rather than the
		/// bool the PUT returns.
		/// </summary>
		[ApiMember(Name = "Company id",
			Description = "Id of the company",
			ParameterType = "path",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int Id { get; set; }
	}
}
