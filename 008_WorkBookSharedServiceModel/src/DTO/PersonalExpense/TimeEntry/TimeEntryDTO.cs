/*
 * Declares the row and result shapes used around time entry: day summaries of capacity against
 * registered hours, employee and job pairs, quick entry lists, running task timers and the record
 * returned when one stops, headers per time entry sequence, and rows of allowed task and job
 * targets. The ServiceStack OrmLite attributes bind each property to storage: Alias gives the
 * column name, PrimaryKey and AutoIncrement mark keys, and Ignore keeps a property out of reads
 * and writes. ForeignKeyInformation records which property of another DTO a value refers to. Apart
 * from the timer's elapsed-time getters, the types hold data only.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry
{
    /// <summary>
    /// Puts a day's basic hours next to its registered hours for one resource, with the day type
    /// and its display colour and icon strings.
    /// </summary>
    [Alias("CapacityDaySummary")]
    public class CapacityDaySummaryDTO
    {
        [Alias("RecId")]
        [PrimaryKey]
        public long Id { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        public DateTime DayDate { get; set; }
        public int DayTypeId { get; set; }
        public string BackColorRGB { get; set; }
        public string RGB9 { get; set; }
        public string IconFile { get; set; }
        public decimal BasicHours { get; set; }
        /// <summary>
        /// Nullable, unlike BasicHours, so arithmetic on it is lifted: BasicHours 7.5 minus a null
        /// TimeEntryHours gives null, not 7.5, unless the null is replaced first.
        /// </summary>
        public Decimal? TimeEntryHours { get; set; }
        /// <summary>
        /// TimeEntryIsNeeded is an int while TimeEntryIsCompleted is a bool, so the first is read
        /// by value rather than tested as a flag.
        /// </summary>
        public int TimeEntryIsNeeded { get; set; }
        public Boolean TimeEntryIsCompleted { get; set; }

    }

    /// <summary>
    /// Declares no PrimaryKey; a row pairs a job, linked to Job.Id through JobID, with an EmpId and
    /// the ShowCust flag.
    /// </summary>
    [Alias("EmpAllowTimeReg")]
    public class EmployeeTimeRegAllowedDTO
    {
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int JobID { get; set; }
        public int EmpId { get; set; }
        public bool ShowCust { get; set; }
    }

    /// <summary>
    /// JobId, CustId and TaskId all carry PrimaryKey, so the three together form the key; since
    /// TaskId may be null, rows without a task differ only by JobId and CustId.
    /// </summary>
    [Alias("QuickTimeEntryInformation")]
    public class QuickTimeEntryInformationDTO
    {
        [PrimaryKey]
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int JobId { get; set; }
        public string JobName { get; set; }
        [PrimaryKey]
        public int CustId { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
        [PrimaryKey]
        // Can be NULL
        public int? TaskId { get; set; }
        public string TaskName { get; set; }
        /// <summary>
        /// HrsRem, Hrs and HrsTimeReg are nullable decimals, so a sum such as 8 plus a null
        /// HrsTimeReg yields null; test HasValue or use GetValueOrDefault before adding them.
        /// </summary>
        public decimal? HrsRem { get; set; }
        public decimal? Hrs { get; set; }
        public Decimal? HrsTimeReg { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }
        /// <summary>
        /// Ignore keeps ProgressStatusId out of the mapping, so it is never stored and stays null
        /// after a load until code assigns it.
        /// </summary>
        [Ignore]
        public int? ProgressStatusId { get; set; }
    }

    /// <summary>
    /// A timer row: RecId is generated on insert, StartTime marks when the timer began, and the
    /// three Ignore getters derive elapsed time from it on every read without being stored.
    /// </summary>
    [Alias("TaskTimer")]
    public class TaskTimerDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        public int RecId { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        public int? TaskId { get; set; }
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int? JobId { get; set; }
        /// <summary>
        /// Must hold a UTC time: the getters subtract it from DateTime.UtcNow, and DateTime
        /// subtraction ignores Kind, so a local StartTime shifts every result by the local offset
        /// from UTC.
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Hours is the TimeSpan hour component (0 to 23), not the total: 26 h 5 min elapsed gives
        /// Hours 2 and whole days are dropped, as no day value is exposed; a StartTime in the
        /// future gives negative values.
        /// </summary>
        [Ignore]
        [Description("Auto generated")]
        public int Hours => DateTime.UtcNow.Subtract(StartTime).Hours;
        /// <summary>
        /// Each getter reads the clock on its own, so Hours, Minutes and Seconds read one after
        /// another can come from different instants; at 0:59:59.9 elapsed, Minutes may read 59 and
        /// a later Seconds read 0.
        /// </summary>
        [Ignore]
        [Description("Auto generated")]
        public int Minutes => DateTime.UtcNow.Subtract(StartTime).Minutes;
        [Ignore]
        [Description("Auto generated")]
        public int Seconds => DateTime.UtcNow.Subtract(StartTime).Seconds;
    }

    /// <summary>
    /// Output row shape for the TaskTimerStop stored procedure named in
    /// DatabaseStoredProcedureOutput; each Alias gives the result column a property is read from.
    /// </summary>
    [DatabaseStoredProcedureOutput("TaskTimerStop")]
    public class TaskTimerStop
    {
        [Alias("RecId")]
        public int Id { get; set; }
        [Alias("SeqNo")]
        public int SequenceNumber { get; set; }
        public string TaskText { get; set; }
        public string JobText { get; set; }
        /// <summary>
        /// The task's total registered for the current day, held apart from Hours, which is read
        /// from TimerRegHours.
        /// </summary>
        [Alias("TotalTaskRegToday")]
        public decimal TotalTaskRegistrationToday { get; set; }
        [Alias("RegDescr")]
        public string Description { get; set; }
        /// <summary>
        /// Still mapped to RegDescrReq, so it keeps being filled on reads; code that uses it gets
        /// an obsolete warning at compile time, not an error.
        /// </summary>
        [Alias("RegDescrReq")]
        [Obsolete("Whether a description is required is determined by system variables 750, 728, 567 among others. This field will be removed in a future version")]
        public bool DescriptionRequired { get; set; }
        [Alias("RegDescrInternal")]
        public string InternalDescription { get; set; }
        [Alias("TimerRegHours")]
        public decimal Hours { get; set; }
        public int? TaskId { get; set; }
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Day-level list row keyed by RecordId, with short column names renamed through Alias, for
    /// example EmpId to ResourceId, RegDate to Date and RegHrs to Hours.
    /// </summary>
    [Alias("TimeRegDaySummaryList")]
    public class TimeRegDaySummaryListDTO
    {
        [Alias("RecordId")]
        [PrimaryKey]
        public long Id { get; set; }
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        [Alias("RegDate")]
        public DateTime Date { get; set; }
        public int DayTypeId { get; set; }
        [Alias("HrsNorm")]
        public Decimal BasicHours { get; set; }
        [Alias("RegHrs")]
        public Decimal Hours { get; set; }
        public string RGB9 { get; set; }
        public string DayNotification { get; set; }
        [Alias("IsCompleted")]
        public bool Completed { get; set; }
        public string SvgColorIcon { get; set; }
        /// <summary>
        /// HoursHoliday has no Alias, so it maps to a column of the same name.
        /// </summary>
        public decimal HoursHoliday { get; set; }
    }

    /// <summary>
    /// Carries a subset of TimeRegDaySummaryListDTO's properties with no Alias;
    /// ForeignKeyInformation points Id, Date, DayTypeId, BasicHours and HoursHoliday at Capacity
    /// properties, ResourceId at Resource.Id and Completed at
    /// TimeRegistrationDailyApproval.Completed.
    /// </summary>
    public class TimeEntryCompletionListVisualization
    {
        [ForeignKeyInformation(typeof(Resources.Capacities.Capacity), nameof(Resources.Capacities.Capacity.Id))]
        public long Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resources.Capacities.Capacity), nameof(Resources.Capacities.Capacity.DayDate))]
        public DateTime Date { get; set; }

        [ForeignKeyInformation(typeof(Resources.Capacities.Capacity), nameof(Resources.Capacities.Capacity.DayTypeId))]
        public int DayTypeId { get; set; }

        [ForeignKeyInformation(typeof(Resources.Capacities.Capacity), nameof(Resources.Capacities.Capacity.HoursNormal))]
        public decimal BasicHours { get; set; }
        /// <summary>
        /// Hours is the only property here with no ForeignKeyInformation link.
        /// </summary>
        public decimal Hours { get; set; }

        [ForeignKeyInformation(typeof(TimeRegistrationDailyApproval), nameof(TimeRegistrationDailyApproval.Completed))]
        public bool Completed { get; set; }

        [ForeignKeyInformation(typeof(Resources.Capacities.Capacity), nameof(Resources.Capacities.Capacity.HoursHoliday))]
        public decimal HoursHoliday { get; set; }
    }

    /// <summary>
    /// Has the same property names and types as TimeRegDaySummaryListDTO but no Alias attributes,
    /// so a copy that matches properties by name covers every one of them.
    /// </summary>
    public class TimeRegDaySummaryListVisualization
    {
        public long Id { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        public DateTime Date { get; set; }
        public int DayTypeId { get; set; }
        public decimal BasicHours { get; set; }
        public decimal Hours { get; set; }
        public string RGB9 { get; set; }
        public string DayNotification { get; set; }
        public bool Completed { get; set; }
        public string SvgColorIcon { get; set; }
        public decimal HoursHoliday { get; set; }
    }

    /// <summary>
    /// Keyed only by SequenceNumber, read from SeqNo; ApiMember supplies the name, description,
    /// type and required flag each property shows in the ServiceStack API metadata.
    /// </summary>
    [Alias("TimeRegHeader")]
    public class TimeRegHeaderDTO
    {

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        [ApiMember(Name = "ResourceId", Description = "The id of the resource", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ResourceId { get; set; }
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
        [ApiMember(Name = "CustomerId", Description = "The id of the customer", IsRequired = true, DataType = "integer", Format = "int32")]
        public int CustomerId { get; set; }
        [Alias("CustName")]
        [ApiMember(Name = "CustomerName", Description = "The name of the customer", IsRequired = true, DataType = "string", Format = "string")]
        public string CustomerName { get; set; }
        [PrimaryKey]
        [Alias("SeqNo")]
        [ApiMember(Name = "SequenceNumber", Description = "The sequence number", IsRequired = true, DataType = "integer", Format = "int32")]
        public int SequenceNumber { get; set; }
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        [ApiMember(Name = "JobId", Description = "The job id", IsRequired = true, DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
        [ApiMember(Name = "JobName", Description = "The name of the job", IsRequired = false, DataType = "string", Format = "string")]
        public string JobName { get; set; }
        /// <summary>
        /// ActivityId and TaskId are nullable and marked optional, with ActivityText and
        /// TaskDescription holding their display texts.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Activities.Activity), nameof(DTO.Core.Activities.Activity.Id))]
        [Alias("AId")]
        [ApiMember(Name = "ActivityId", Description = "The activity id", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? ActivityId { get; set; }
        [Alias("ActTxt")]
        [ApiMember(Name = "ActivityText", Description = "The text for the activity", IsRequired = false, DataType = "string", Format = "string")]
        public string ActivityText { get; set; }
        [ApiMember(Name = "TaskId", Description = "The task id", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? TaskId { get; set; }
        [Alias("TaskDescr")]
        [ApiMember(Name = "TaskDescription", Description = "The task description, format is '{Task number} - {Task name}'", IsRequired = false, DataType = "string", Format = "string")]
        public string TaskDescription { get; set; }
        [Alias("FirstRegDate")]
        [ApiMember(Name = "FirstRegistrationDate", Description = "The date of first time entry registration in the sequence", IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? FirstRegistrationDate { get; set; }
        [Alias("LastRegDate")]
        [ApiMember(Name = "LastRegistrationDate", Description = "The date of last time entry registration in the sequence", IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? LastRegistrationDate { get; set; }
        /// <summary>
        /// The three hour totals are int?, matching the integer DataType in their ApiMember, so
        /// they hold whole hours only; a value such as 7.5 has to be rounded or truncated to fit.
        /// </summary>
        [ApiMember(Name = "TaskAllocationHoursTotal", Description = "The total amount of allocated hours on the task", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? TaskAllocationHoursTotal { get; set; }
        [ApiMember(Name = "TaskTimeEntryHoursTotal", Description = "The total amount of hours registered on the task", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? TaskTimeEntryHoursTotal { get; set; }
        [ApiMember(Name = "JobTimeEntryHoursTotal", Description = "The total amount of hours registered on the job", IsRequired = false, DataType = "integer", Format = "int32")]
        public int? JobTimeEntryHoursTotal { get; set; }
        [ApiMember(Name = "TimeEntryInstruction", Description = "The time entry instruction from the job", IsRequired = false, DataType = "string", Format = "string")]
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.TimeEntryInstruction))]
        public string TimeEntryInstruction { get; set; }
        /// <summary>
        /// ProjectId is read from ProjektID and is a non-nullable int although its ApiMember marks
        /// it optional.
        /// </summary>
        [Alias("ProjektID")]
        [ForeignKeyInformation(typeof(DTO.Job.CustomerProject), nameof(DTO.Job.CustomerProject.Id))]
        [ApiMember(Name = "ProjectId", Description = "The id of the project", IsRequired = false, DataType = "integer", Format = "int32")]
        public int ProjectId { get; set; }
        [ForeignKeyInformation(typeof(DTO.Job.CustomerProject), nameof(DTO.Job.CustomerProject.ProjectName))]
        [ApiMember(Name = "ProjectName", Description = "The name of the project", IsRequired = false, DataType = "string", Format = "string")]
        public string ProjectName { get; set; }
    }

    /// <summary>
    /// Row for a task and job that an entry can target: task number and name, its job and customer,
    /// display colour and icon strings, and the task's plan, phase and status numbers.
    /// </summary>
    [DatabaseTable(false)]
    public class TimeEntryAllowedEntryDTO
    {

        [PrimaryKey]
        [AutoIncrement]
        public int? TaskId { get; set; }
        [Alias("TaskNo")]
        public int? TaskNumber { get; set; }
        public string TaskName { get; set; }
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int JobId { get; set; }
        public string JobName { get; set; }
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
        public int CustomerId { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
        [Alias("JobStatusBackColor")]
        public string JobColor { get; set; }
        [Alias("TaskSvgIcon")]
        public string TaskIcon { get; set; }
        [Alias("TaskBackColor")]
        public string TaskColor { get; set; }
        /// <summary>
        /// PlanId, PhsNo and TStatus are renamed TaskPlanId, TaskPhaseNumber and TaskStatus; all
        /// three are non-nullable ints.
        /// </summary>
        [Alias("PlanId")]
        public int TaskPlanId { get; set; }
        [Alias("PhsNo")]
        public int TaskPhaseNumber { get; set; }
        [Alias("TStatus")]
        public int TaskStatus { get; set; }
    }

}
