/*
 * Defines the data shapes for time entry: rows mapped to tables and views through ServiceStack's
 * Alias, PrimaryKey and AutoIncrement attributes, plus lists of customers, projects, jobs, phases
 * and tasks that can be chosen for time entry, and the input and result shapes of the check that
 * decides whether an entry may be booked. Alias attributes bind each C# property to a differently
 * named table or column, so a property can be renamed without changing the column it reads as long
 * as its Alias stays. ForeignKeyInformationAttribute only records which entity an id refers to and
 * adds no behaviour in these classes. The allowed check is built around
 * TimeEntryAllowedVisualization, which TimeEntryAllowedDetailsVisualization and
 * TimeEntryAllowedFinanceVisualization both wrap as Element, adding either an error type and
 * message or company and employee ids. Properties marked IgnoreDataMember stay readable on the
 * server object but are left out of the serialized data contract.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry
{
    [DatabaseTable(false)]
    [Alias("TimeReg")]
    public class TimeRegCustomVisualization
    {
        /// <summary>
        /// Id reads the RecId column; with PrimaryKey and AutoIncrement, OrmLite leaves the column
        /// out on insert so the database assigns it, and a new object keeps Id at 0 until it is
        /// read back.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Nullable, so a row with no stored hours reads as null rather than 0; sums over these
        /// rows must skip or default the nulls.
        /// </summary>
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// A registration need not point at a ResourceVacation record; the link is only present
        /// when this column holds a value.
        /// </summary>
        [Alias("EmpHoliRecId")]
        [ForeignKeyInformationAttribute(typeof(ResourceVacation), nameof(ResourceVacation.Id))]
        public int? EmployeeHolidayRecordId { get; set; }

        /// <summary>
        /// The property is called ResourceId but the column is EmpId and the key information points
        /// at Employee, so queries written in SQL must use EmpId while LINQ-style queries use the
        /// property name.
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformationAttribute(typeof(Employee), nameof(Employee.Id))]
        public int ResourceId { get; set; }

        [ForeignKeyInformationAttribute(typeof(DTO.Task.Task), "Id")]
        public int? TaskId { get; set; }

        /// <summary>
        /// DayTypeId, TaskPriority, JobStatusId, AbsenceCodeId and JobBillable are all
        /// IgnoreDataMember: they can be filled when a row is read and used on the server, but
        /// clients never receive them.
        /// </summary>
        [IgnoreDataMember]
        public int DayTypeId { get; set; }

        [IgnoreDataMember]
        public int? TaskPriority { get; set; }

        [IgnoreDataMember]
        public int? JobStatusId { get; set; }

        [IgnoreDataMember]
        public int? AbsenceCodeId { get; set; }

        [ForeignKeyInformationAttribute(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int JobId { get; set; }

        [IgnoreDataMember]
        public bool? JobBillable { get; set; }
    }

    /// <summary>
    /// Each row is one named absence of a resource; StartDate and EndDate are both nullable, so any
    /// code that compares dates against a range must handle a missing start or end.
    /// </summary>
    [Alias("RessFerie")]
    public class ResourceHoliday
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("Ferienavn")]
        public string Name { get; set; }

        /// <summary>
        /// The associated resource ID.
        /// </summary>
        [Alias("RessID")]
        [ForeignKeyInformationAttribute(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        [Alias("FerieBeginDate")]
        public DateTime? StartDate { get; set; }

        [Alias("FerieEndDate")]
        public DateTime? EndDate { get; set; }

        [ForeignKeyInformationAttribute(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int? JobId { get; set; }

        /// <summary>
        /// The associated absence code ID.
        /// </summary>
        [Alias("AbsenceID")]
        [ForeignKeyInformationAttribute(typeof(DTO.Settings.Absence.AbsenceCode), "Id")]
        public int AbsenceId { get; set; }

        /// <summary>
        /// Deleted has no Alias, so it maps to a column of the same name and rows carry the flag
        /// instead of being filtered out by this class.
        /// </summary>
        public Boolean Deleted { get; set; }

        [Alias("Hrs")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// The associated type for the absence (full day/more hours, specific hours).
        /// </summary>
        [Alias("FerieType")]
        public short FerieType { get; set; }

        /// <summary>
        /// Nullable link to an AbsenceRequest; an absence row can exist without a request behind
        /// it.
        /// </summary>
        [ForeignKeyInformationAttribute(typeof(AbsenceRequest), nameof(AbsenceRequest.Id))]
        public int? AbsenceRequestId { get; set; }

        public String EventId { get; set; }
        /// <summary>
        /// These ids have no Alias or key information, so they map to same-named columns and are
        /// not tied to another entity here.
        /// </summary>
        public Int32? DayTypeId { get; set; }
        public Int32? VacationTypeId { get; set; }
        public Int32? EmployeeHolidayPeriodId { get; set; }
    }

    [Alias("TimeRegLockText")]
    public class TimeRegistrationLockText
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecID")]
        public Int32 Id { get; set; }

        [Alias("SeqNo")]
        public Int32 SequenceNumber { get; set; }

        /// <summary>
        /// The number that indicates the lock period.
        /// The locked periods are: Date (0), Week (1), Month (2), Quarter (3), Halfyear (4) and Year (5)
        /// </summary>
        [Alias("LockNum")]
        public Int32 Number { get; set; }

        /// <summary>
        /// Locked and CanEdit are nullable, so a lock text row may leave either unset and readers
        /// must decide how to treat null.
        /// </summary>
        [Alias("IsLocked")]
        public Boolean? Locked { get; set; }

        public Boolean? CanEdit { get; set; }

        [Alias("LockDescr")]
        public String Description { get; set; }
    }

    [DatabaseTable(false)]
    public class CustomerJobListForTimeEntry
    {
        /// <summary>
        /// Id reads the JobId column, so this short list is keyed by job and Text carries that
        /// job's text.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobId")]
        public Int32 Id { get; set; }

        [Alias("JobText")]
        public String Text { get; set; }
    }

    public class TimeEntryAllowedJobVisualization
    {
        public int Id { get; set; }
        public string JobName { get; set; }

        [ForeignKeyInformationAttribute(typeof(Customer), "Id")]
        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        [ForeignKeyInformationAttribute(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        public string CompanyInitials { get; set; }
        public string CompanyName { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }

        /// <summary>
        /// TimeregAllowEditAfterXDays and JobEndDate are kept off the data contract, so only server
        /// code holding the object can use them.
        /// </summary>
        [IgnoreDataMember]
        public int TimeregAllowEditAfterXDays { get; set; }

        [IgnoreDataMember]
        public DateTime JobEndDate { get; set; }

        public bool SupplementaryTextRequested { get; set; }
    }

    /// <summary>
    /// Pairs a project Id with its CustomerId, letting projects be grouped or narrowed by customer.
    /// </summary>
    public class ProjectForTimeEntryVisualization
    {
        [ForeignKeyInformationAttribute(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public int Id { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// The customer, project and employee ids and Date are nullable while the job, company and flag
    /// fields are not, so a row can exist without any of those four set.
    /// </summary>
    public class CustomerJobListForTimeEntryCacheVisualization
    {
        [ForeignKeyInformationAttribute(typeof(Customer), "Id")]
        public Int32? CustomerId { get; set; }
        public Int32? ProjectId { get; set; }
        [ForeignKeyInformationAttribute(typeof(Employee), "Id")]
        public Int32? EmployeeId { get; set; }
        public DateTime? Date { get; set; }
        public Int32 Id { get; set; }
        public String JobName { get; set; }
        public String ProjectName { get; set; }
        public String CustomerName { get; set; }
        [ForeignKeyInformationAttribute(typeof(Company), "Id")]
        public Int32 CompanyId { get; set; }
        public string CompanyInitials { get; set; }
        public Boolean SupplementaryTextRequested { get; set; }
        public Boolean MyClients { get; set; }
        public Boolean OnlyActiveProjects { get; set; }
        public Boolean JobTimeEntryAllowed { get; set; }
    }

    /// <summary>
    /// A phase has no single id of its own here; it is told apart by PlanId together with
    /// PhaseNumber, and JobId may be null.
    /// </summary>
    public class PhaseForTimeEntryVisualization
    {
        public int PhaseNumber { get; set; }
        public int PlanId { get; set; }
        public string Name { get; set; }
        public string PlanName { get; set; }

        [ForeignKeyInformationAttribute(typeof(DTO.Job.Job), "Id")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// The four Show flags are nullable, so each can be true, false or left unset, unlike Active
    /// and SupplementaryTextRequested which always have a value.
    /// </summary>
    public class TasksForTimeEntryVisualization
    {
        public int Id { get; set; }
        public int? TaskNumber { get; set; }
        public string TaskName { get; set; }

        [ForeignKeyInformationAttribute(typeof(DTO.Job.Job), "Id")]
        public int JobId { get; set; }

        public int PlanId { get; set; }
        public int PhaseNumber { get; set; }

        [ForeignKeyInformationAttribute(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        public int TaskStatus { get; set; }
        public bool Active { get; set; }
        public bool? ShowExpiredTasks { get; set; }
        public bool? ShowFutureTasks { get; set; }
        public bool? ShowOnHoldTasks { get; set; }
        public bool? ShowClosedTasks { get; set; }
        public bool SupplementaryTextRequested { get; set; }
    }

    [Alias("TimeEntryCustomerListWithActiveJobs")]
    public class TimeEntryCustomerListWithActiveJobs
    {
        /// <summary>
        /// ResourceId reads EmpId and Id reads CustId, so each row pairs one employee with one
        /// customer, with Display as that pair's flag.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [ForeignKeyInformationAttribute(typeof(Resource), nameof(Resource.Id))]
        [Alias("EmpId")]
        public int ResourceId { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("CustId")]
        public int Id { get; set; }

        [Alias("CustName")]
        public String CustomerName { get; set; }

        public Boolean Display { get; set; }
    }

    [Alias("TimeRegDayApprove")]
    public class TimeRegistrationDailyApproval
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public Int32 Id { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformationAttribute(typeof(Employee), "Id")]
        public Int32 EmployeeId { get; set; }

        [Alias("DayDate")]
        public DateTime Date { get; set; }

        /// <summary>
        /// StandardTime and EnteredTime are nullable decimals, so any comparison of the two for a
        /// day must handle either being missing.
        /// </summary>
        public Decimal? StandardTime { get; set; }
        public Decimal? EnteredTime { get; set; }

        [Alias("IsCompleted")]
        public Boolean Completed { get; set; }
        /// <summary>
        /// CompletedDate and CompletedResourceId are nullable beside the non-null Completed flag,
        /// so a day that is not completed can leave both empty.
        /// </summary>
        public DateTime? CompletedDate { get; set; }

        [ForeignKeyInformationAttribute(typeof(Resource), nameof(Resource.Id))]
        public int? CompletedResourceId { get; set; }

        public String Comment { get; set; }
    }

    [Alias("TimeRegFavourite")]
    public class TimeRegistrationFavourite
    {
        /// <summary>
        /// Unlike most keys in this file, Id is not marked AutoIncrement, so OrmLite includes the
        /// given Id value on insert instead of leaving it to the database.
        /// </summary>
        [PrimaryKey]
        [Alias("RecordId")]
        public Int32 Id { get; set; }
        
        [ForeignKeyInformationAttribute(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        
        [ForeignKeyInformationAttribute(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int JobId { get; set; }
        
        [ForeignKeyInformationAttribute(typeof(DTO.Task.Task), nameof(DTO.Task.Task.Id))]
        public int? TaskId { get; set; }
        [Alias("IsPinned")]
        public Boolean Pinned { get; set; }

        [Description("The activity of the selected task for the time entry")]
        [ForeignKeyInformationAttribute(typeof(DTO.Core.Activities.Activity), nameof(DTO.Core.Activities.Activity.Id))]
        public int? ActivityId { get; set; }
    }

    [Alias("TimeTariff")]
    [UpdateResourceAndDate(nameof(UpdateResourceId), nameof(UpdateDate))]
    public class Tariff
    {
        [PrimaryKey]
        [AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the tariff.")]
        [Alias("TariffId")]
        public Int32 Id { get; set; }

        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the tariff.")]
        [Alias("TariffName")]
        public String Name { get; set; }

        /// <summary>
        /// The three additional percentages are nullable, so a tariff may leave any of cost, sale
        /// or intercompany sale unset rather than storing 0.
        /// </summary>
        [ApiMember(Name = "AdditionalPercentCost", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated additional percentage cost.")]
        [Alias("TariffAdditionalPercentCost")]
        public Decimal? AdditionalPercentCost { get; set; }

        [ApiMember(Name = "AdditionalPercentSale", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated additional percentage sale.")]
        [Alias("TariffAdditionalPercentSale")]
        public Decimal? AdditionalPercentSale { get; set; }

        [ApiMember(Name = "AdditionalPercentIcSale", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated additional percentage intercompany sale.")]
        [Alias("TariffAdditionalPercentIcSale")]
        public Decimal? AdditionalPercentIcSale { get; set; }

        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the tariff is active. Otherwise, it is not.")]
        [Alias("IsActive")]
        public Boolean Active { get; set; }

        [ForeignKeyInformationAttribute(typeof(Resource), nameof(Resource.Id))]
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        public Int32? UpdateResourceId { get; set; }

        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "datetime", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }
    }

    public class NonTaskRelatedTimeEntryVisualization
    {
        public decimal Hours { get; set; }
    }

    public class TimeEntryAllowedDetailsVisualization
    {
        /// <summary>
        /// Element points back to the entry that was checked, so a caller can match each Type,
        /// Details and MessageId result to its own input.
        /// </summary>
        public TimeEntryAllowedVisualization Element { get; set; }

        [Description("0: Unknown error type, 1: Job, 2: Task, 3: Date, 4: Resource, 5: Activity")]
        public int Type { get; set; }

        public string Details { get; set; }

        /// <summary>
        /// Nullable, so a result may carry no message id at all.
        /// </summary>
        [GeneratedTypeOverride(typeName: "wb.MessageType")]
        public Shared.Constants.MessageEnum? MessageId { get; set; }

    }

    public class TimeEntryAllowedVisualization
    {
        /// <summary>
        /// The caller's own number for the element; the allowed check matches its financial period results back to the
        /// elements by it.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// JobId, TaskId and ActivityId are nullable, so an element can be checked with only some
        /// of them set, while ResourceId and Date always have a value.
        /// </summary>
        [ForeignKeyInformationAttribute(typeof(DTO.Job.Job), "Id")]
        public int? JobId { get; set; }
        public int? TaskId { get; set; }

        /// <summary>
        /// The associated resource ID.
        /// </summary>
        [ForeignKeyInformationAttribute(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        [ForeignKeyInformationAttribute(typeof(DTO.Core.Activities.Activity), nameof(DTO.Core.Activities.Activity.Id))]
        public int? ActivityId { get; set; }
        public DateTime Date { get; set; }
        public bool CheckWeek { get; set; }

        /// <summary>
        /// For taskgroupplan only - we don't allow booking time towards closed taskgroupplans, unless we are in between the year terminations
        /// </summary>
        public bool SkipAccountingPeriodCheck { get; set; }
    }

    public class TimeEntryAllowedFinanceVisualization
    {
        public TimeEntryAllowedVisualization Element { get; set; }
        
        /// <summary>
        /// Date and CheckWeek are repeated here beside Element, so the two copies can differ;
        /// CompanyId may be null while EmployeeId is always present.
        /// </summary>
        [ForeignKeyInformationAttribute(typeof(Company), "Id")]
        public int? CompanyId { get; set; }
        
        [ForeignKeyInformationAttribute(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }
        
        public DateTime Date { get; set; }
        public Boolean CheckWeek { get; set; }
    }

    public class FirstDayOfWeekVisualization
    {
        [ForeignKeyInformationAttribute(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        /// <summary>
        /// OriginalDate and Date are separate fields, so one entry can hold both the date it was
        /// asked for and the calendar day it describes.
        /// </summary>
        public DateTime OriginalDate { get; set; }
        public DateTime Date { get; set; }

        // Set by the time sheet's first-day-of-week handler (TimeEntryService), one entry a calendar day: the
        // employee's name, the English weekday name and the normal hours of that day.
        public string UserResource { get; set; }
        public string DayOfWeek { get; set; }
        /// <summary>
        /// WorkingHours is a double while the hour fields elsewhere in this file are decimal, so
        /// mixing them needs an explicit conversion.
        /// </summary>
        public double WorkingHours { get; set; }
    }
}
