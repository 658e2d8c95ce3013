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
	}
}
