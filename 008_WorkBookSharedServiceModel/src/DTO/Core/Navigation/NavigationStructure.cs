using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// A node of the application's navigation tree: the application element it shows, its parent
	/// node and its place among its siblings. Written from its callers (parts 008 and 061), which
	/// join access rows to it by Id and order by ParentId, SortIndex and ElementId.
	/// </summary>
	public class NavigationStructure
	{
		[PrimaryKey]
		public int Id { get; set; }

		public int? ParentId { get; set; }

		public int SortIndex { get; set; }

		public int ElementId { get; set; }
	}
}
