namespace WorkBook.Settings.BusinessModel;

/// <summary>
/// Company-level absence category with display and time-tracking flags.
/// </summary>
public class WhereAboutType
{
	/// <summary>
	/// The where-about type (WhereAbout row id) of being in the office; own value, no file shows it
	/// (EmployeeWhereAboutService leaves it out when only those out of office are asked for).
	/// </summary>
	public const int InOffice = 1;

	public int Id { get; set; }
	public int CompanyId { get; set; }
	public string Title { get; set; }
	public string Color { get; set; }
	public bool Active { get; set; }
	public bool RecordHoursRequired { get; set; }
	public bool TimeTrackingCalculations { get; set; }
	public bool IncludeInTimeTrackingCalculations { get; set; }
	public int TimeInterval { get; set; }
	public int Order { get; set; }
}
