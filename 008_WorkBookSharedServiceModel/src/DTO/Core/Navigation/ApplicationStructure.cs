using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// An entry of the application's navigation structure. Written from its callers in this part,
	/// which refer to it as a foreign key target by Id.
	/// </summary>
	public class ApplicationStructure
	{
		[PrimaryKey]
		public int Id { get; set; }

		/// <summary>The page (ApplicationElements) this entry shows.</summary>
		public int ElementId { get; set; }

		/// <summary>The parent entry (061 NavigationService filters and orders by it).</summary>
		public int? ParentId { get; set; }

		/// <summary>Default access levels (AccessLevel) of the role user types when a role has no entry of its own.</summary>
		public int AdvancedUserAccess { get; set; }
		public int BasicUserAccess { get; set; }
		public int PortalUserAccess { get; set; }

		/// <summary>Release state of the entry; 084 shows a widget only up to the session's ReleaseState.</summary>
		public int ReleaseState { get; set; }
	}
}
