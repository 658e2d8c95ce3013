/*
 * Holds two shapes for tasks whose end date has expired. ExpiredTaskVisualization reads the
 * TaskWithExpiredEndDate view, binding short column names through Alias, and carries the names of
 * the people tied to the task beside their ids. OverdueTaskVisualization holds similar fields with
 * no aliases. Instead, each property is tagged through ForeignKeyInformation with the type it
 * relates to, and job status and priority point into enum lists.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [Alias("TaskWithExpiredEndDate")]
    public class ExpiredTaskVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaskId")]
        public int Id { get; set; }
        public int TaskNumber { get; set; }
        public string TaskName { get; set; }

        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(JobStatus))]
        public int JobStatusId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobId")]
        [ForeignKeyInformation(typeof(Job.Job))]
        public int JobId { get; set; }

        /// <summary>
        /// JobName is filled from the view's JobText column.
        /// </summary>
        [Alias("JobText")]
        public string JobName { get; set; }
        public string TaskText { get; set; }
        public DateTime EndDate { get; set; }
        public string TaskResponsibleName { get; set; }
        public string ProjectManagerName { get; set; }
        public string ProductionManagerName { get; set; }
        public string AssignedResourceName { get; set; }

        /// <summary>
        /// ProjectManagerId is filled from the JobProjectManagerId column.
        /// </summary>
        [Alias("JobProjectManagerId")]
        public int ProjectManagerId { get; set; }
        public int? ProductionManagerId { get; set; }

        [Alias("TaskResponsibleResouceId")]
        public int ResponsibleResouceId { get; set; }

        public int? AssignedResourceId { get; set; }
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
    }

    [DatabaseTable(false)]
    public class OverdueTaskVisualization
    {
        /// <summary>
        /// Id, TaskName, TaskNumber, StartDate and EndDate are all tagged with Task, and the last
        /// four add a name equal to their own property name.
        /// </summary>
        [ForeignKeyInformation(typeof(Task))]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Task), "TaskName")]
        public string TaskName { get; set; }

        [ForeignKeyInformation(typeof(Task), "TaskNumber")]
        public int TaskNumber { get; set; }

        /// <summary>
        /// JobStatusId and PriorityId are both tagged with wbEnum, HeaderId and an empty string.
        /// They differ only in the ParentEnumDictionary entry, JobStatus or TaskPriority.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", ParentEnumDictionary.JobStatus)]
        public int JobStatusId { get; set; }

        [ForeignKeyInformation(typeof(Customer), "Name")]
        public string CustomerName { get; set; }

        [ForeignKeyInformation(typeof(Job.Job))]
        public int JobId { get; set; }

        [ForeignKeyInformation(typeof(JobPlan))]
        public int PlanId { get; set; }

        [ForeignKeyInformation(typeof(TaskPhaseDTO))]
        public int PhaseNumber { get; set; }

        [ForeignKeyInformation(typeof(Task), "StartDate")]
        public DateTime StartDate { get; set; }

        [ForeignKeyInformation(typeof(Task), "EndDate")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The four people ids here are plain ints tagged with Resource, unlike the nullable
        /// production manager and assigned resource ids in ExpiredTaskVisualization.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource))]
        public int TaskResponsibleResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int ProjectManagerId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int ProductionManagerId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int AssignedResourceId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", ParentEnumDictionary.TaskPriority)]
        public int PriorityId { get; set; }

        [ForeignKeyInformation(typeof(TicketType))]
        public int? TicketTypeId { get; set; }
    }
}
