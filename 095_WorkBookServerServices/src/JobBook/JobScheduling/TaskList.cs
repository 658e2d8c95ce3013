using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A row of the Gantt task list (dbo.TaskList, filled per session GUID by dbo.TaskListFillData) with the members the
    /// client's TaskList of this namespace shows; StartDate and EndDate are nullable, as the service's Gantt updates set
    /// them from nullable dates (the part's other TaskList, Development.GanttChart's, maps them so too).
    /// </summary>
    [Table(Name = "dbo.TaskList")]
    public class TaskList
    {
        [Column]
        public decimal? AllocatedHrs { get; set; }

        [Column]
        public string AssignedResources { get; set; }

        [Column]
        public int? BarColourAlpha { get; set; }

        [Column]
        public int? BarColourBlue { get; set; }

        [Column]
        public int? BarColourGreen { get; set; }

        [Column]
        public int? BarColourRed { get; set; }

        [Column]
        public DateTime? BaseLineEndDate { get; set; }

        [Column]
        public DateTime? BaseLineStartDate { get; set; }

        [Column]
        public string Description { get; set; }

        [Column]
        public DateTime? EndDate { get; set; }

        [Column]
        public string GUIDcode { get; set; }

        [Column]
        public int ID { get; set; }

        [Column]
        public int? IndentLevel { get; set; }

        [Column]
        public int? PlanId { get; set; }

        [Column]
        public string PredecessorIndices { get; set; }

        [Column]
        public DateTime PreferredStartTime { get; set; }

        [Column]
        public decimal? ProgressPercent { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RecordId { get; set; }

        [Column]
        public DateTime? RowCreated { get; set; }

        [Column]
        public decimal? SalesPrice { get; set; }

        [Column]
        public int? SessionId { get; set; }

        [Column]
        public int? SortOrder { get; set; }

        [Column]
        public DateTime? StartDate { get; set; }

        [Column]
        public string TaskBindings { get; set; }

        [Column]
        public int TaskId { get; set; }

        [Column]
        public string TaskName { get; set; }

        [Column]
        public int? TaskPhaseId { get; set; }

        [Column]
        public int? TaskResId { get; set; }

        [Column]
        public bool TaskStatus { get; set; }

        [Column]
        public decimal? UsedHours { get; set; }

        [Column]
        public int UserId { get; set; }

        /// <summary>
        /// The object a task list template belongs to, as JobTemplateListUpdate passes it to dbo.JobTemplateListUpdate
        /// (TemplateType): the job plan. The part's other callers pass 1 for the job details and 2 for the job price; no
        /// file shows the plan's id: 3, the next.
        /// </summary>
        public enum TaskListObjectType
        {
            Job = 3,
        }
    }
}
