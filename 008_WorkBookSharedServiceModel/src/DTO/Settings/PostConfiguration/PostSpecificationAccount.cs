using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration
{
	/// <summary>
	/// The account a post specification posts one job account number to. Written from its callers
	/// (031's PostSpecificationService, 087's project posting, 018's finance account repository).
	/// </summary>
	public class PostSpecificationAccount
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public int PostSpecificationId { get; set; }

		public int JobAccountNumber { get; set; }

		public int? AccountId { get; set; }
	}
}
