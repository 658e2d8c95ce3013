/*
 * Holds two row shapes for assigning time registrations to tasks. TimeRegistrationUpdateTask maps
 * rows of the TmpTimeRegUpdateTask table, each tagged with a UserId. Every row covers one job,
 * sequence number and From–To range, with employee, plan, phase and task text, an IsChanged flag
 * and the OriginalTaskId beside the current TaskId. TaskListWithPlanPhaseText lists a job's tasks
 * with their text and plan, phase and task numbers.
 */
using System;
using System.ComponentModel;

using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [Description("NoTest")]
    [Alias("TmpTimeRegUpdateTask")]
    public class TimeRegistrationUpdateTask
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RowId")]
        public int Id { get; set; }

        public int UserId { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        /// <summary>
        /// SequenceNumber reads SeqNo, and From and To read FromDate and ToDate; these aliases must
        /// match the table's columns.
        /// </summary>
        [Alias("SeqNo")]
        public int SequenceNumber { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        public string PlanTitle { get; set; }

        [Alias("PhsName")]
        public string PhaseName { get; set; }

        public int? TaskId { get; set; }

        [Alias("TaskDescr")]
        public string TaskDescription { get; set; }

        [Alias("FromDate")]
        public DateTime From { get; set; }

        [Alias("ToDate")]
        public DateTime To { get; set; }

        public decimal? WeekHours { get; set; }

        /// <summary>
        /// TaskId and OriginalTaskId are both nullable, so a row can record a change from no task
        /// or to no task alongside IsChanged.
        /// </summary>
        public bool IsChanged { get; set; }

        public int? OriginalTaskId { get; set; }
    }

    public class TaskListWithPlanPhaseText
    {
        /// <summary>
        /// Both TaskId and Planid carry PrimaryKey here. TaskNumber is the only nullable number in
        /// this class.
        /// </summary>
        [Alias("TaskId")]
        [PrimaryKey]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        public string TaskText { get; set; }

        [Alias("Planid")]
        [PrimaryKey]
        public int PlanId { get; set; }

        [Alias("PhsNo")]
        public int PhaseNumber { get; set; }

        [Alias("TNo")]
        public int? TaskNumber { get; set; }
    }
}
