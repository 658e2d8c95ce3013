/*
 * Maps a task row to a flat object. It carries the task's own fields, its plan, phase and
 * activity, the job and customer, the people tied to it, scheduling and booking settings, ticket
 * details and create and update stamps. Short column names bind to readable properties through
 * Alias, and ids of other DTOs carry ForeignKeyInformation with that type. The file also holds
 * small shapes for a task's price figures, its job id, and its baseline dates with who set them
 * and when.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    public class TaskVisualization
    {
        /// <summary>
        /// Id binds to the TaskId column and is marked auto-increment, so inserts leave its value
        /// to the database.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaskId")]
        public int Id { get; set; }

        [Alias("TNo")]
        public int TaskNumber { get; set; }

        [Alias("TName")]
        public string TaskName { get; set; }

        [Alias("PhsNo")]
        public int PhaseNumber { get; set; }

        [Alias("TNote")]
        public string TaskNote { get; set; }
        public int PlanId { get; set; }

        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity))]
        public int? ActivityId { get; set; }

        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(JobStatus))]
        public int JobStatusId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCountryName { get; set; }

        [ForeignKeyInformation(typeof(Job.Job))]
        public int JobId { get; set; }
        public string JobText { get; set; }

        public string TaskText { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        /// <summary>
        /// ProjectId binds to the column ProjektID, so the alias must keep that spelling for the
        /// mapping to hold.
        /// </summary>
        [Alias("ProjektID")]
        public int ProjectId { get; set; }

        [Alias("JobAnsvarID")]
        public int ProjectManagerId { get; set; }

        [Alias("ProductionManagerEmpId")]
        public int? ProductionManagerId { get; set; }

        /// <summary>
        /// Both the alias and the property use the spelling Resouce, so searches for Resource will
        /// miss this field.
        /// </summary>
        [Alias("TaskResponsibleResouceId")]
        public int? ResponsibleResouceId { get; set; }

        public int? AssignedResourceId { get; set; }
        /// <summary>
        /// Finished and unfinished resources arrive as single strings rather than lists.
        /// </summary>
        public string ResourcesNotFinished { get; set; }
        public string ResourcesFinished { get; set; }
        public string TaskImage { get; set; }
        public string TaskImageTooltip { get; set; }
        public string PriorityImage { get; set; }

        [Alias("PriorityID")]
        public int PriorityId { get; set; }

        public string PriorityText { get; set; }

        [ForeignKeyInformation(typeof(TicketType))]
        public int? TicketTypeId { get; set; }

        [Alias("IsBillable")]
        public bool Billable { get; set; }

        public string JobName { get; set; }

        [ForeignKeyInformation(typeof(Customer))]
        public int CustomerId { get; set; }
        public bool PlanIsActive { get; set; }
        public bool Depended { get; set; }
        public string PhaseText { get; set; }
        [Alias("ActTxt")]
        public string ActivityText { get; set; }

        /// <summary>
        /// StartTime and EndTime are nullable while StartDate and EndDate are not, so a task always
        /// has dates but may have no times.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public int WorkDays { get; set; }
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// TaskStatus, BookingStatus and PriorityId are raw ints, and this type does not define
        /// their meanings.
        /// </summary>
        [Alias("TStatus")]
        public int TaskStatus { get; set; }

        /// <summary>
        /// BookingMethod and BookingLevel carry only a Description, so this type never checks their
        /// values.
        /// </summary>
        [Description("Enum 347")]
        public int? BookingMethod { get; set; }

        public int BookingStatus { get; set; }
        public bool Milestone { get; set; }

        [Alias("SuppTxtRequested")]
        public bool SupplementaryTextRequested { get; set; }

        [Alias("TColourID")]
        public int TaskColourId { get; set; }

        [Alias("TVis")]
        public bool ShowPublic { get; set; }
        public int? TaskTypeId { get; set; }

        public DateTime? CreateDate { get; set; }

        [Alias("CreateEmpId")]
        public int? CreateEmployeeId { get; set; }

        [Alias("UpdateEmpId")]
        public int? UpdateEmployeeId { get; set; }
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// TemporaryId and GUID are optional identifiers kept beside the database Id.
        /// </summary>
        [Alias("TmpId")]
        public int? TemporaryId { get; set; }
        
        public string GUID { get; set; }
        
        public int? TaskResponsibleResouceId { get; set; }

        [Alias("AllowTimeReg")]
        public bool AllowTimeRegistration { get; set; }
      
        public bool AllowTimeReg { get; set; }
        
        public bool AllowUseOffDay { get; set; }
       
        public DateTime? DoneDate { get; set; }

        [Alias("IsFromExternal")]
        public bool FromExternal { get; set; }
        
        public int? AdditionalApproverResourceId { get; set; }
        
        [Description("Enum 375")]
        public int? BookingLevel { get; set; }

        public DateTime? TicketReceived { get; set; }
        
        public int? TicketAuthorResourceId { get; set; }

        [ForeignKeyInformation(typeof(TicketStatus))]
        public int? TicketStatusId { get; set; }

        [ForeignKeyInformation(typeof(TicketCategory))]
        public int? TicketCategoryId { get; set; }
       
        public string TaskFolderName { get; set; }
       
        public int? TicketTeamId { get; set; }

        [ForeignKeyInformation(typeof(MailImport))]
        public int? MailImportId { get; set; }

        /// <summary>
        /// Because of Obsolete, any read or write of PredecessorIndices draws a compiler warning.
        /// </summary>
        [Obsolete("Use TaskLinkRequest")]
        public string PredecessorIndices { get; set; }

        [ForeignKeyInformation(typeof(ServiceLine))]
        public int? ServiceLineId { get; set; }

        /// <summary>
        /// Unlike ActivityId or ServiceLineId, CompanyId is not nullable, so each row holds a
        /// company value, 0 when unset.
        /// </summary>
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }

        public int? TaskProgressId { get; set; }

        [ForeignKeyInformation(typeof(ScrumSprint))]
        public int? ScrumSprintId { get; set; }
        
    }

    /// <summary>
    /// Price figures for one task: sale and cost, each with its used amount, plus an IsoCode.
    /// </summary>
    public class TaskPriceVisualization
    {
        public int Id { get; set; }
        public decimal Sale { get; set; }
        public decimal SaleUsed { get; set; }
        public decimal Cost { get; set; }
        public decimal CostUsed { get; set; }
        public string IsoCode { get; set; }
    }

    /// <summary>
    /// Pairs an id with a job id. The ApiMember attributes describe both fields in ServiceStack's
    /// generated API metadata.
    /// </summary>
    public class TaskJobIdVisualization
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the visualization for the task job identifier.")]
        public int Id { get; set; }

        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated job.")]
        [ForeignKeyInformation(typeof(Job.Job))]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Baseline start and end dates, each with a SetBy id and a SetOn time. Every field is
    /// nullable, so an unset baseline reads as all nulls.
    /// </summary>
    public class TaskBaseLineVisualization
    {
        public int Id { get; set; }

        public DateTime ? StartDate { get; set; }
        public DateTime ? EndDate { get; set; }

        public int? StartDateSetBy { get; set; }
        public DateTime? StartDateSetOn { get; set; }
        public int? EndDateSetBy { get; set; }
        public DateTime? EndDateSetOn { get; set; }
    }
}
