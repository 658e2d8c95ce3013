using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// A page of the application (ApplicationStructure.ElementId points at it). Written from its callers: the page
	/// authorizer (092) finds a page by its ElementName.
	/// </summary>
	public class ApplicationElements
	{
		[PrimaryKey]
		public int Id { get; set; }

		public string ElementName { get; set; }

		/// <summary>The navigation group of the page (061 NavigationService orders by it).</summary>
		public string Group { get; set; }
	}
}
