using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration
{
	/// <summary>
	/// A posting specification (the accounts a job posts to). Written from its callers in this part,
	/// which refer to it as a foreign key target by Id and show its Title.
	/// </summary>
	public class PostSpecification
	{
		[PrimaryKey]
		public int Id { get; set; }

		public string Title { get; set; }
	}
}
