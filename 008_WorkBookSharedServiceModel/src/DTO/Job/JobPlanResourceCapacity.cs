/*
 * Row from the GetPlanResourceCapacityData function. It gives one resource's booking level,
 * capacity, booked and free hours, and info text for a plan over an optional start and end window,
 * with Id read from the PlanId column.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job;

[DatabaseFunctionOutput("GetPlanResourceCapacityData")]
public class JobPlanResourceCapacity
{
	[AutoIncrement]
	[PrimaryKey]
	[Alias("PlanId")]
	public int Id { get; set; }
	
	[ForeignKeyInformation(typeof(DTO.Resources.Resource))]
	public int ResourceId { get; set; }
	public int BookingLevel { get; set; }
	public decimal CapacityHours { get; set; }
	public decimal BookedHours { get; set; }
	public decimal FreeCapacityHours { get; set; }
	public string? CapacityInfoText { get; set; }
	public DateTime? StartTime { get; set; }
	public DateTime? EndTime { get; set; }
}
