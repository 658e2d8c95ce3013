using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using SERVICE_DTO = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
	/// <summary>
	/// Returns a reference list of references for capacity profiles
	/// </summary>
	[Route("/resource/capacity/profile/references", "GET", Summary = "Returns a references list")]
	public class CapacityProfileReferenceRequest : IReturn<List<SERVICE_DTO.Resources.Capacities.CapacityProfileReferencesVisualization>>
	{
		/// <summary>
		/// Id of reference type to return. Can be 0 - All, 1 - Company, 2 - Employee
		/// </summary>
		[ApiMember(Name = "Reference type",
			Description = "Reference type id",
			ParameterType = "query",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int ReferenceType { get; set; }
	}

	/// <summary>
	/// Adds capacity profiles to multiple references
	/// </summary>
	[Route("/resource/capacity/profile/multiadd", "PUT", Summary = "Adds capacity profiles to multiple references")]
	public class CapacityProfileCompanyMultiAddRequest : IReturn<bool>
	{
		/// <summary>
		/// The id of the reference to add, can be 0 - All, 1 - Company, 2 - Employee
		/// </summary>
		[ApiMember(Name = "Company id",
			Description = "Referenec type, 0 - All, 1 - Company, 2 - Employee",
			ParameterType = "query",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int ReferenceType { get; set; }

		/// <summary>
		/// List of ids in reference to the selected ReferenceType
		/// </summary>
		[ApiMember(Name = "Reference ids",
			Description = "List of ids in reference to the selected ReferenceType",
			ParameterType = "query",
			DataType = "array",
			IsRequired = false)]
		public List<int> ReferenceIds { get; set; }

		/// <summary>
		/// The date the profile is getting valid from
		/// </summary>
		[ApiMember(Name = "Valid from",
			Description = "Date the profile is valid from",
			ParameterType = "query",
			DataType = "string",
			Format = "date-time",
			IsRequired = true)]
		public DateTime ValidFrom { get; set; }
	}
}
