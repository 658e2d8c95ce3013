using ServiceStack.DataAnnotations;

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
	}
}
