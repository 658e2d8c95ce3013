using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// An option (a named function) on a page; roles are granted it through ApplicationElementOptionAccess.
	/// Written from its callers (092 AccessToPageAuthorizer).
	/// </summary>
	public class ApplicationElementOptions
	{
		[PrimaryKey]
		public int Id { get; set; }

		public int ApplicationElementsId { get; set; }

		public string Option { get; set; }

		/// <summary>The option's group (061 NavigationService sets 1 when the request names none).</summary>
		public int GroupId { get; set; }

		/// <summary>The name shown for the option (061 NavigationService).</summary>
		public string DisplayName { get; set; }

		/// <summary>Default access levels (AccessLevel) of the role user types (061 NavigationService sets 2).</summary>
		public int AdvancedUserAccess { get; set; }
		public int BasicUserAccess { get; set; }
		public int PortalUserAccess { get; set; }

		/// <summary>The roles' grants of this option (by ApplicationElementOptionsId; 061 NavigationService loads and merges them).</summary>
		[Reference]
		public List<ApplicationElementOptionAccess> ApplicationElementOptionAccess { get; set; }
	}
}
