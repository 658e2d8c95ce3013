// The entities of the client's TaskHelperDomainContext, written from the client's proxies of this
// namespace: the task with its plan, job and customer (the chain that the time entry dialog reads), the user's timer,
// the reminders, and the shapes of the timer procedures.
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TaskHelper
{
    /// <summary>
    /// The client's ActiveTimer of this namespace (Id, JobId, JobText, StartTime, TaskId, TaskText).
    /// </summary>
    public class ActiveTimer
    {
        public int Id { get; set; }

        public int? JobId { get; set; }

        public string JobText { get; set; }

        public DateTime StartTime { get; set; }

        public int? TaskId { get; set; }

        public string TaskText { get; set; }
    }

    /// <summary>
    /// A row of dbo.Cust (the members of the client's Cust entity of this namespace: key CustId, CustName).
    /// </summary>
    [Table(Name = "dbo.Cust")]
    public class Cust
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CustId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(250)]
        public string CustName { get; set; }
    }

    /// <summary>
    /// A row of dbo.Job (the members of the client's Job entity of this namespace: key JobID, JobNavn, ProjektID, SelID).
    /// </summary>
    [Table(Name = "dbo.Job")]
    public class Job
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string JobNavn { get; set; }

        [Column]
        public int ProjektID { get; set; }

        [Column]
        public int SelID { get; set; }

        [System.Data.Linq.Mapping.Association(Name = "RessProjekter_Job", ThisKey = "ProjektID", OtherKey = "ProjektID", IsForeignKey = true)]
        [Include]
        public RessProjekter RessProjekter { get; set; }
    }

    /// <summary>
    /// A row of dbo.JobPlan (the members of the client's JobPlan entity of this namespace: IsActive, JobId, key PlanId).
    /// </summary>
    [Table(Name = "dbo.JobPlan")]
    public class JobPlan
    {
        [Column]
        public bool IsActive { get; set; }

        [Column]
        public int JobId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int PlanId { get; set; }

        [System.Data.Linq.Mapping.Association(Name = "Job_JobPlan", ThisKey = "JobId", OtherKey = "JobID", IsForeignKey = true)]
        [Include]
        public Job Job { get; set; }
    }

    /// <summary>
    /// A row of dbo.Reminder (the members of the client's Reminder entity of this namespace: CreatedDate, CreateResourceId, IsPrivate, RefId, RefType, ReminderDate, key ReminderId, ReminderText, ResourceIdList).
    /// </summary>
    [Table(Name = "dbo.Reminder")]
    public class Reminder
    {
        [Column]
        public DateTime CreatedDate { get; set; }

        [Column]
        public int CreateResourceId { get; set; }

        [Column]
        public bool IsPrivate { get; set; }

        [Column]
        public int RefId { get; set; }

        [Column]
        public int RefType { get; set; }

        [Column]
        public DateTime ReminderDate { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int ReminderId { get; set; }

        [Column(CanBeNull = false)]
        public string ReminderText { get; set; }

        [Column]
        public string ResourceIdList { get; set; }
    }

    /// <summary>
    /// A row of dbo.RessProjekter (the members of the client's RessProjekter entity of this namespace: key ProjektID, RessID).
    /// </summary>
    [Table(Name = "dbo.RessProjekter")]
    public class RessProjekter
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ProjektID { get; set; }

        [Column]
        public int RessID { get; set; }

        [System.Data.Linq.Mapping.Association(Name = "Cust_RessProjekter", ThisKey = "RessID", OtherKey = "CustId", IsForeignKey = true)]
        [Include]
        public Cust Cust { get; set; }
    }

    /// <summary>
    /// A row of dbo.Task (the members of the client's Task entity of this namespace: PlanId, key TaskId, TaskRunning, TName, TNo, TStatus).
    /// </summary>
    [Table(Name = "dbo.Task")]
    public class Task
    {
        [Column]
        public int PlanId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaskId { get; set; }

        /// <summary>Whether the user's timer runs on the task (the client's flag; no column, these queries leave it false).</summary>
        public bool TaskRunning { get; set; }

        [Column]
        [StringLength(500)]
        public string TName { get; set; }

        [Column]
        public int? TNo { get; set; }

        [Column]
        public short TStatus { get; set; }

        [System.Data.Linq.Mapping.Association(Name = "JobPlan_Task", ThisKey = "PlanId", OtherKey = "PlanId", IsForeignKey = true)]
        [Include]
        public JobPlan JobPlan { get; set; }
    }

    /// <summary>
    /// A row of dbo.TaskTimer (the members of the client's TaskTimer entity of this namespace: JobId, key RecId, ResourceId, StartTime, TaskId).
    /// </summary>
    [Table(Name = "dbo.TaskTimer")]
    public class TaskTimer
    {
        [Column]
        public int? JobId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId { get; set; }

        [Column]
        public int ResourceId { get; set; }

        [Column]
        public DateTime StartTime { get; set; }

        [Column]
        public int? TaskId { get; set; }
    }

    /// <summary>
    /// The client's TaskTimerStopResult of this namespace (CreateNewRecord, JobId, JobText, ProgressStatusId, key RecId, RegDescr, RegDescrInternal, RegDescrReq, RegHrs, TaskId, TaskText, TimerRegHours, TotalTaskRegToday).
    /// </summary>
    public class TaskTimerStopResult
    {
        [Column]
        public bool CreateNewRecord { get; set; }

        [Column]
        public int? JobId { get; set; }

        [Column]
        public string JobText { get; set; }

        [Column]
        public int? ProgressStatusId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column]
        public string RegDescr { get; set; }

        [Column]
        public string RegDescrInternal { get; set; }

        [Column]
        public bool? RegDescrReq { get; set; }

        [Column]
        public decimal? RegHrs { get; set; }

        [Column]
        public int? TaskId { get; set; }

        [Column]
        public string TaskText { get; set; }

        [Column]
        public decimal? TimerRegHours { get; set; }

        [Column]
        public decimal? TotalTaskRegToday { get; set; }
    }
}
