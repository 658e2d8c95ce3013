using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard", "GET", Summary = "Gets all databoards")]
	public class DataboardRequest : IReturn<List<Databoard>>
	{
		/// <summary>
		/// Return only active databoards
		/// </summary>
		[ApiMember(Name = "Active", Description = "Filters by active status")]
		public bool? Active { get; set; }

		/// <summary>
		/// Return only databoards with export ability
		/// </summary>
		[ApiMember(Name = "HasExport", Description = "Filters by if the databoard has an export configured")]
		public bool? HasExport { get; set; }

		/// <summary>
		/// Return only databoards with grid ability
		/// </summary>
		[ApiMember(Name = "HasGrid", Description = "Filters by if the databoard has a grid configured")]
		public bool? HasGrid { get; set; }

		/// <summary>
		/// Return only databoards with grid and/or chart ability
		/// </summary>
		[ApiMember(Name = "HasChart", Description = "Filters by if the databoard has a chart configured")]
		public bool? HasChart { get; set; }
	}
}
