/*
 * Supports per-job booking progress. BookingStatusCalculation derives completed hours for one
 * task. The visualization sends only Id and Progress, because IgnoreDataMember keeps its hour
 * totals out of serialized output.
 */
using System.Runtime.Serialization;

namespace WorkBook.Shared.ServiceModel.DTO.Job;

public class JobPlanBookingStatusByJobVisualization
{
	public int Id { get; set; }

	[IgnoreDataMember]
	public decimal Hours { get; set; }
	
	[IgnoreDataMember]
	public decimal HoursCompleted { get; set; }
	
	public decimal Progress { get; set; }
}

[DatabaseTable(false)]
public class BookingStatusCalculation
{
	private const short CompletedTaskStatus = 3;

	public int JobId { get; set; }
	public int TaskId { get; set; }
	public int? ResourceId { get; set; }
	public short TaskStatus { get; set; }
	public bool Done { get; set; }
	public decimal Hours { get; set; }
	public decimal Time { get; set; }

	public decimal HoursCompleted
	{
		get
		{
			// An open task counts only its logged Time. A done or completed task counts the larger
			// of Time and Hours: with Hours 8 and Time 5 it gives 8 when done and 5 when open.
			if (TaskStatus != CompletedTaskStatus && !Done) return Time;
			if (Time > Hours) return Time;
			return Hours;
		}
	}
}
