namespace WorkBook.Shared.ServiceModel.DTO.Core
{
	/// <summary>
	/// The few employee values that the time entry statistics send with their rows (029's TimeEntryVisualizationService fills
	/// it with Employee.ConvertTo, so the names are Employee's).
	/// </summary>
	public class MinimalEmployee
	{
		public int Id { get; set; }

		public string EmployeeName { get; set; }

		/// <summary>
		/// The employee's full name (the statistics sort their resources by it).
		/// </summary>
		public string NonStaticFullName => EmployeeName;
	}
}
