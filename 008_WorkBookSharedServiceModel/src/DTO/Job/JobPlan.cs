/*
 * Describes a job plan both as a row of the JobPlan table and as an API contract, with ApiMember
 * text feeding the service metadata. Each plan belongs to one job and carries an approval status
 * and an optional date span. It also holds scheduling and booking options, five free text fields
 * and update stamps. UpdateResourceAndDate points at UpdateId and UpdateDate, the pair documented
 * as the last updater and the time of the last update.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job;

[Alias("JobPlan")]
[UpdateResourceAndDate(nameof(UpdateId),nameof(UpdateDate))]
public class JobPlan
{
	/// <summary>
	/// Assigned by the database on insert and stored in the PlanId column.
	/// </summary>
	[ApiMember(Name="Id", Format ="int32", DataType="integer", IsRequired=true, Description="The ID of the job plan.")]
	[AutoIncrement]
	[PrimaryKey]
	[Alias("PlanId")]
	public int Id { get; set; }
	
	[ApiMember(Name="JobId", Format ="int32", DataType="integer", IsRequired=true, Description="Id of the job the job plan belongs to.")]
	[ForeignKeyInformation(typeof(Job))]
	public int JobId { get; set; }
	
	[ApiMember(Name="Title", Format ="string", DataType="string", IsRequired=false, Description="Title of the job plan.")]
    public string? Title { get; set; }
	
	[ApiMember(Name="Description", Format ="string", DataType="string", IsRequired=false, Description="Description of the job plan.")]
    public string? Description { get; set; }
	
	/// <summary>
	/// Stored in PlanStat. Only the codes of enum 168 listed in the description are valid; for
	/// example, 40 marks an approved plan and 90 a cancelled one.
	/// </summary>
	[ApiMember(Name="Status", Format ="int32", DataType="integer", IsRequired=true, Description="The ID of the approval status of the job plan. Must match a value from enum 168 - Approval status (10 - Under preparation, 20 - For approval, 40 - Approved, 90 - Cancelled).")]
	[ForeignKeyInformation(typeof(Core.Helpers.wbEnum),Value=168)]
	[Alias("PlanStat")]
    public int Status { get; set; }
	
	/// <summary>
	/// Both dates are nullable, so a plan can exist without a start or finish.
	/// </summary>
	[ApiMember(Name="StartDate", Format ="date-time", DataType="string", IsRequired=false, Description="The starting date and time of the jobplan.")]
	public DateTime? StartDate { get; set; }
	
	[ApiMember(Name="FinishDate", Format ="date-time", DataType="string", IsRequired=false, Description="The end date and time of the jobplan.")]
	public DateTime? FinishDate { get; set; }
	
	/// <summary>
	/// AllowUseOffDay and AutoExpandTask are non-nullable booleans, so a request that omits them
	/// deserializes them as false.
	/// </summary>
	[ApiMember(Name="AllowUseOffDay", Format ="bool", DataType="boolean", IsRequired=true, Description="The flag that indicates whether or not the use of offday is allowed on the jobplan.")]
	public bool AllowUseOffDay { get; set; }
	
	[ApiMember(Name="AutoExpandTask", Format ="bool", DataType="boolean", IsRequired=true, Description="The flag that indicates whether or not you can expand a task on the jobplan.")]
	public bool AutoExpandTask { get; set; }
	
	/// <summary>
	/// Nullable, unlike BookingMethod. This type does not set the default of 2 named in the
	/// description, so a plan built here without a value carries null.
	/// </summary>
	[ApiMember(Name="BookingLevel",ParameterType="int32", DataType="integer", IsRequired=true, Description="The ID of the booking level of the job plan and defaults to 2. Must match a value from enum 375 - Booking level (1 - Ideal, 2 - Basic time, 3 - Basic time + 25%, 4 - Basic time + 50%, 5 - Basic time + 75%, 6 - Basic time + 100%, 7 - Max 24 hours per day, 8 - Unlimited hours)")]
	[ForeignKeyInformation(typeof(Core.Helpers.wbEnum),Value=375)]
	public int? BookingLevel { get; set; }
	
	/// <summary>
	/// Required code from enum 347: 1 books into the first free capacity, 2 spreads the hours
	/// evenly.
	/// </summary>
	[ApiMember(Name="BookingMethod",ParameterType="query", Format ="int32", DataType="integer", IsRequired=true, Description="The ID of the booking method of the job plan. Must match a value from enum 347 - Booking method (1 - Use first free capacity, 2 - Even distribution of hours)")]
	[ForeignKeyInformation(typeof(Core.Helpers.wbEnum),Value=347)]
	public int BookingMethod { get; set; }

	[ApiMember(Name="SchedLock", Format ="bool", DataType="boolean", IsRequired=true, Description="The flag that indicates whether or not the schedule of the job plan is locked.")]
	public bool SchedLock { get; set; }
	
	/// <summary>
	/// Stored in the SchedMtd column. Its description ties it to starting the plan counted back
	/// from the scheduled end date, not from a start date.
	/// </summary>
	[ApiMember(Name="Backwards",ParameterType="query", Format ="int32", DataType="integer", IsRequired=true, Description="Represents that job plan should start at the number of last week before scheduled end date.")]
	[Alias("SchedMtd")]
	public int Backwards { get; set; }
	
	[ApiMember(Name="SchedLock", Format ="bool", DataType="boolean", IsRequired=true, Description="The flag that indicates whether or not the job plan is active.")]
	[Alias("IsActive")]
	public bool Active { get; set; }

	[ApiMember(Name="IsSimulation", Format ="bool", DataType="boolean", IsRequired=true, Description="The flag that indicates whether or not the job plan is a simulation.")]
	public bool IsSimulation { get; set; }
	
	/// <summary>
	/// UpdateId and UpdateDate are non-nullable, so every stored plan carries a last updater and a
	/// timestamp. These are the two fields named in the class-level attribute.
	/// </summary>
	[ApiMember(Name="UpdateId", Format ="int32", DataType="integer", IsRequired=true, Description="Id of the resource that last updated the job plan.")]
	[ForeignKeyInformation(typeof(DTO.Resources.Resource))]
	public int UpdateId { get; set; }

	[ApiMember(Name="UpdateDate", Format ="date-time", DataType="string", IsRequired=false, Description="The date and time of when the jobplan was last updated.")]
	public DateTime UpdateDate { get; set; }
	
	/// <summary>
	/// UDC1 to UDC5 are five free string fields with no length limit set in this type.
	/// </summary>
	[ApiMember(Name="UDC1", Format ="string", DataType="string", IsRequired=false, Description="Payment paramater 1.")]
	public string? UDC1 { get; set; }
	
	[ApiMember(Name="UDC2", Format ="string", DataType="string", IsRequired=false, Description="Payment paramater 2.")]
	public string? UDC2 { get; set; }
	
	[ApiMember(Name="UDC3", Format ="string", DataType="string", IsRequired=false, Description="Payment paramater 3.")]
	public string? UDC3 { get; set; }
	
	[ApiMember(Name="UDC4", Format ="string", DataType="string", IsRequired=false, Description="Payment paramater 4.")]
	public string? UDC4 { get; set; }
	
	[ApiMember(Name="UDC5", Format ="string", DataType="string", IsRequired=false, Description="Payment paramater 5.")]
	public string? UDC5 { get; set; }

	/// <summary>
	/// Optional; null means no general task approver is assigned to the plan.
	/// </summary>
	[ApiMember(Name="GeneralTaskApproverResourceId", Format ="int32", DataType="integer", IsRequired=false, Description="Id of the resource that is assigned as a general task approver.")]
	[ForeignKeyInformation(typeof(DTO.Resources.Resource))]
	public int? GeneralTaskApproverResourceId { get; set; }

	[ApiMember(Name="EtcEnabled", Format ="bool", DataType="boolean", IsRequired=true, Description="The flag that indicates whether or not the ETC (estimated time to completion) is enabled.")]
	public bool EtcEnabled { get; set; }

	/// <summary>
	/// A fraction rather than a whole percentage, so 0.75 stands for 75%. Per the description, null
	/// leaves booking estimates on the plan's own percentage.
	/// </summary>
	[ApiMember(Name="ActivationProbability", DataType="float", IsRequired=false, Description="If set, will use this percentage for estimating bookings instead of the percentage set on the plan. Must be between 0 and 1.")]
	public float? ActivationProbability { get; set; }

	[ApiMember(Name="AIGenerated", Format ="bool", DataType="boolean", IsRequired=true, Description="The flag that indicates whether or not the plan was generated with AI.")]
	public bool AIGenerated { get; set; }
}
