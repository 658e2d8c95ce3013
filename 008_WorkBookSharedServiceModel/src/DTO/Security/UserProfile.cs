namespace WorkBook.Shared.ServiceModel.DTO.Security
{
	/// <summary>
	/// The profile of a signed-in resource: its user (User) and the gross profit forecast it works with (045's report 542).
	/// No file shows its table, so it maps the table of its name.
	/// </summary>
	public class UserProfile
	{
		public int Id { get; set; }

		public int UserId { get; set; }

		public int GrossProfitForecastId { get; set; }
	}
}
