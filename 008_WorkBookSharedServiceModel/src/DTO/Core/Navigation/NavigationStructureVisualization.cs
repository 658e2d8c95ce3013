using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// A navigation entry as the view ApplicationStructureView shows it, with the access the caller's role has to it.
	/// Written from its caller, 061's NavigationService, which reads the view, computes Access from the user-type
	/// defaults and the role's overrides, and hangs the element's options on it.
	/// </summary>
	[Alias("ApplicationStructureView")]
	public class NavigationStructureVisualization
	{
		public int Id { get; set; }

		public int StructureId { get; set; }

		public int ElementId { get; set; }

		public int? ParentId { get; set; }

		public int? SortIndex { get; set; }

		public string Group { get; set; }

		/// <summary>Elements every role may open.</summary>
		public bool SystemElement { get; set; }

		/// <summary>Default access levels (AccessLevel) of the user types.</summary>
		public int AdvancedUserAccess { get; set; }
		public int BasicUserAccess { get; set; }
		public int PortalUserAccess { get; set; }

		/// <summary>The access the caller's role has (computed, not read).</summary>
		[Ignore]
		public int Access { get; set; }

		[Ignore]
		public List<ApplicationElementOptions> ApplicationElementOptions { get; set; }
	}
}
