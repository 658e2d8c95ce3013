using System;
using System.Runtime.Serialization;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// This is the model used in the Report of the parameterized web service AdvancedReportsServices.asmx when Report Nr == 504 (AdvancedReport - Project Tasks).
    /// </summary>
    [DatabaseTable(false)]
    public class Report504DTO
    {
        /// <summary>
        /// The customer for the line
        /// </summary>
        [ApiMember(Name = "CustName", Description = "The customer for the line")]
        public string CustName { get; set; }

        /// <summary>
        /// Project name for the line
        /// </summary>
        [ApiMember(Name = "ProjectName", Description = "Project name for the line")]
        public string ProjectName { get; set; }

        /// <summary>
        /// Job id for the job on the line
        /// </summary>
        [ApiMember(Name = "JobID", Description = "Job id for the job on the line")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? JobID { get; set; }

        /// <summary>
        /// Job name for the job on the line
        /// </summary>
        [ApiMember(Name = "JobName", Description = "Job name for the job on the line")]
        public string JobName { get; set; }

        /// <summary>
        /// Plan id for the plan on the line
        /// </summary>
        [ApiMember(Name = "PlanId", Description = "Plan id for the plan on the line")]
        [ForeignKeyInformation(typeof(Job.JobPlan), "Id")]
        public int? PlanId { get; set; }

        /// <summary>
        /// Plan title for the plan on the line
        /// </summary>
        [ApiMember(Name = "PlanTitle", Description = "Plan title for the plan on the line")]
        public string PlanTitle { get; set; }

        /// <summary>
        /// Color id for the Phase on the line
        /// </summary>
        [ApiMember(Name = "PhsColorId", Description = "Color id for the Phase on the line")]
        [ForeignKeyInformation(typeof(Settings.Task.TaskColor), "Id")]
        public int? PhsColorId { get; set; }

        /// <summary>
        /// Phase number for the line
        /// </summary>
        [ApiMember(Name = "PhsNo", Description = "Phase number for the line")]
        public int? PhsNo { get; set; }

        /// <summary>
        /// Phase name for the line
        /// </summary>
        [ApiMember(Name = "PhsName", Description = "Phase name for the line")]
        public string PhsName { get; set; }

        /// <summary>
        /// Phase description for the phase for the line
        /// </summary>
        [ApiMember(Name = "PhsDescription", Description = "Phase description for the phase for the line")]
        public string PhsDescription { get; set; }

        /// <summary>
        /// Phase start date
        /// </summary>
        [ApiMember(Name = "PStart", Description = "Phase start date")]
        public DateTime? PStart { get; set; }

        /// <summary>
        /// Phase end date
        /// </summary>
        [ApiMember(Name = "Pend", Description = "Phase end date")]
        public DateTime? Pend { get; set; }

        /// <summary>
        /// Phase color number for the line
        /// </summary>
        [ApiMember(Name = "PhsColorNo", Description = "Phase color number for the line")]
        public int? PhsColorNo { get; set; }

        /// <summary>
        /// Activity id for the task on the line
        /// 
        /// If the task on the line is unthreaded, the value is NULL 
        /// </summary>
        [ApiMember(Name = "AId", Description = "Activity id for the task on the line")]
        [ForeignKeyInformation(typeof(Core.Activities.Activity), "Id")]
        public int? AId { get; set; }

        /// <summary>
        /// Task id for the task on the line
        /// 
        /// Refers to the id of tables Assignment or, where the Assignment has been unthreaded, WorkBookd
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task id for the task on the line")]
        [ForeignKeyInformation(typeof(Task.Task), "Id")]
        public int TaskId { get; set; }

        /// <summary>
        /// Task number for the task on the line
        /// 
        /// Where a task is unthreaded, the value is NULL
        /// </summary>
        [ApiMember(Name = "TNo", Description = "Task number for the task on the line")]
        public int? TNo { get; set; }

        /// <summary>
        /// Task name for the task on the line
        /// 
        /// Where a task is unthreaded, the value is NULL
        /// </summary>
        [ApiMember(Name = "TName", Description = "Task name for the task on the line")]
        public string TName { get; set; }

        /// <summary>
        /// Task note for the task on the line
        /// 
        /// Where a task is unthreaded, the value is NULL
        /// </summary>
        [ApiMember(Name = "TNote", Description = "Task note for the task on the line")]
        public string TNote { get; set; }

        /// <summary>
        /// Start date for the task on the line
        /// 
        /// Where a task is unthreaded, the value is the unthreaded start date of the task
        /// </summary>
        [ApiMember(Name = "TStartDate", Description = "Start date for the task on the line")]
        public DateTime TStartDate { get; set; }

        /// <summary>
        /// Start time for the task on the line
        /// </summary>
        [ApiMember(Name = "TStartTime", Description = "Start time for the task on the line")]
        public DateTime? TStartTime { get; set; }

        /// <summary>
        /// End date for the task on the line
        /// 
        /// Where a task is unthreaded, the value is the unthreaded end date of the task
        /// </summary>
        [ApiMember(Name = "TEndDate", Description = "End date for the task on the line")]
        public DateTime TEndDate { get; set; }

        /// <summary>
        /// End time for the task on the line
        /// </summary>
        [ApiMember(Name = "TEndTime", Description = "End time for the task on the line")]
        public DateTime? TEndTime { get; set; }

        /// <summary>
        /// Workdays for the task on the line
        /// </summary>
        [ApiMember(Name = "TWorkDays", Description = "Workdays for the task on the line")]
        public int? TWorkDays { get; set; }

        /// <summary>
        /// Status for the task on the line
        /// </summary>
        [ApiMember(Name = "TStatus", Description = "Status for the task on the line")]
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), "HeaderId", "", 118)]
        public int? TStatus { get; set; }

        /// <summary>
        /// Color id for the task on the line
        /// </summary>
        [ApiMember(Name = "TColourID", Description = "Color id for the task on the line")]
        [ForeignKeyInformation(typeof(Settings.Task.TaskColor), "Id")]
        public int? TColourID { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is a milestone. If true, the task is a milestone. Otherwise, it is not.
        /// </summary>
        [ApiMember(Name = "TMilestone", Description = "The flag that indicates whether or not it is a milestone. If true, the task is a milestone. Otherwise, it is not.")]
        public bool? TMilestone { get; set; }

        /// <summary>
        /// The flag that indicates whether or not the it is shown as public. If true, the task is shown as public. Otherwise, it is not.
        /// </summary>
        [ApiMember(Name = "TVis", Description = "The flag that indicates whether or not the it is shown as public. If true, the task is shown as public. Otherwise, it is not.")]
        public bool? TVis { get; set; }

        /// <summary>
        /// The flag that indicates whether or not descriptions are required for time entries bound to the task. If true, descriptions are required. Otherwise, they are not.
        /// </summary>
        [ApiMember(Name = "SuppTxtRequested", Description = "The flag that indicates whether or not descriptions are required for time entries bound to the task. If true, descriptions are required. Otherwise, they are not.")]
        public bool? SuppTxtRequested { get; set; }

        /// <summary>
        /// The identifier of the associated priority.
        /// </summary>
        [ApiMember(Name = "PriorityID", Description = "The identifier of the associated priority.")]
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), "HeaderId", "", 117)]
        public int? PriorityID { get; set; }

        /// <summary>
        /// Task type identifier for the line; it has no ApiMember description of its own.
        /// </summary>
        public int? TaskTypeId { get; set; }

        /// <summary>
        /// Number of calendar days for the task, as stored for the line.
        /// </summary>
        public int? CalDays { get; set; }

        /// <summary>
        /// Color value for the line; kept as text.
        /// </summary>
        public string ColorVal { get; set; }

        /// <summary>
        /// Name of the color for the line.
        /// </summary>
        public string Colorname { get; set; }

        /// <summary>
        /// Task resources for the line, carried as a single string.
        /// </summary>
        public string TaskResources { get; set; }

        /// <summary>
        /// Hours for the task, carried as text rather than a number.
        /// </summary>
        public string TaskHrs { get; set; }

        /// <summary>
        /// Resource progress for the task, carried as text.
        /// </summary>
        public string TaskResDone { get; set; }

        /// <summary>
        /// Count of days for the line.
        /// </summary>
        public int? CntDays { get; set; }

        /// <summary>
        /// Start position of the task bar, in twips.
        /// </summary>
        public int? StartTwips { get; set; }

        /// <summary>
        /// Length of the task bar, in twips; read together with StartTwips.
        /// </summary>
        public int? LenTwips { get; set; }

        /// <summary>
        /// Earliest date on the line.
        /// </summary>
        public DateTime? MinDate { get; set; }

        /// <summary>
        /// Latest date on the line.
        /// </summary>
        public DateTime? MaxDate { get; set; }

        /// <summary>
        /// Initials of the task responsible; the resource id is in TaskResponsibleResourceId.
        /// </summary>
        public string TaskResponsibleInitial { get; set; }

        /// <summary>
        /// Name of the job responsible; the resource id is in JobResponsibleResourceId.
        /// </summary>
        public string JobResponsibleName { get; set; }

        /// <summary>
        /// When true, hours are shown for the line.
        /// </summary>
        public bool? ShowHours { get; set; }

        /// <summary>
        /// When true, resources are shown for the line.
        /// </summary>
        public bool? ShowResources { get; set; }

        /// <summary>
        /// Plan title as assembled for display, next to the stored PlanTitle.
        /// </summary>
        public string PlanTitleConstructed { get; set; }

        /// <summary>
        /// Plan status, carried as text.
        /// </summary>
        public string PlanStat { get; set; }

        /// <summary>
        /// Job start date; the lower-case name is used as it stands.
        /// </summary>
        public DateTime? jobstart { get; set; }

        /// <summary>
        /// Customer contact for the line; the contact id is in ContactId.
        /// </summary>
        public string CustomerContact { get; set; }

        /// <summary>
        /// The identifier of the employee resource record that is task responsible.
        /// </summary>
        [IgnoreDataMember]
        public int? TaskResponsibleResourceId { get; set; }

        /// <summary>
        /// The identifier of the employee resource record that is job responsible.
        /// </summary>
        [IgnoreDataMember]
        public int? JobResponsibleResourceId { get; set; }

        /// <summary>
        /// The identifier of the associated customer contact.
        /// </summary>
        [IgnoreDataMember]
        public int? ContactId { get; set; }
    }
}
