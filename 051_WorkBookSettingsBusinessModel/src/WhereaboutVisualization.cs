/*
 * Carries the display data for one whereabout: its type, status, absence details, comment, colour
 * and online flag. It also holds a leave span, given as dates with optional times of day.
 */
namespace WorkBook.Settings.BusinessModel;

public class WhereaboutVisualization
{
	public int Id { get; set; }

	public int Type { get; set; }

	public bool ManuallySet { get; set; }

	public int Status { get; set; }

	public int? AbsenceCode { get; set; }

	public string Absence { get; set; }

	public string Comment { get; set; }

	public string Color { get; set; }

	public bool Online { get; set; }

	public DateTime LeaveStartDate { get; set; }

	public DateTime LeaveEndDate { get; set; }

	public TimeSpan? LeaveStartTime { get; set; }

	public TimeSpan? LeaveEndTime { get; set; }
}
