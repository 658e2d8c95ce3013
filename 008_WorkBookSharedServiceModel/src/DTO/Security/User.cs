namespace WorkBook.Shared.ServiceModel.DTO.Security
{
	/// <summary>
	/// A user of the application, whose dimension group limits the jobs of 045's report 542. No file shows its table, so
	/// it maps the table of its name.
	/// </summary>
	public class User
	{
		public int Id { get; set; }

		/// <summary>The dimension group (Job.DimensionGroup) of the jobs the user reports on.</summary>
		public int? DimensionGroup { get; set; }
	}
}
