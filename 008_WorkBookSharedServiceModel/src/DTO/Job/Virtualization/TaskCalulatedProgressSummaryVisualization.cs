/*
 * Holds a per-job summary of task progress and the per-task rows that carry the matching figures.
 * The summary counts tasks and sums their booked and used hours in each group: overdue, started,
 * not started, future, on hold, done, total and active. Each row pairs one task with its job and
 * carries both statuses, the task's dates and its hours.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Utility.Attributes; (namespace held by no part)


namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization
{
    public class TaskCalulatedProgressSummaryVisualization 
    {
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "")]
        public int JobId { get; set; }

        /// <summary>
        /// Each group repeats one pattern: an int count of tasks, then decimal booked hours and
        /// used hours for those tasks.
        /// </summary>
        public int Overdue { get; set; }
        public decimal OverdueBookedHours { get; set; }
        public decimal OverdueUsedHours { get; set; }

        public int Started { get; set; }
        public decimal StartedBookedHours { get; set; }
        public decimal StartedUsedHours { get; set; }
        public int NotStarted { get; set; }
        public decimal NotStartedBookedHours { get; set; }
        public decimal NotStartedUsedHours { get; set; }
        
        public int Future { get; set; }
        public decimal FutureBookedHours { get; set; }
        public decimal FutureUsedHours { get; set; }

        public int OnHold { get; set; }
        public decimal OnHoldBookedHours { get; set; }
        public decimal OnHoldUsedHours { get; set; }

        public int Done { get; set; }
        public decimal DoneBookedHours { get; set; }
        public decimal DoneUsedHours { get; set; }

        public int Total { get; set; }
        public decimal TotalBookedHours { get; set; }
        public decimal TotalUsedHours { get; set; }

        public int Active { get; set; }
        public decimal ActiveBookedHours { get; set; }
        public decimal ActiveUsedHours { get; set; }
    }


    /// <summary>
    /// One row per job and task pair, with the job's status and the task's status side by side.
    /// </summary>
    [DatabaseTable(disableDictionaryTableCreation: false)]
    public class TaskProgressInternalSummaryItem
    {
        public int JobId { get; set; }
        public int  TaskId { get; set; }
        public int JobStatus { get; set; }
        public int TaskStatus { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime values, so every row has a start date and an end
        /// date.
        /// </summary>
        public DateTime TaskStartDate { get; set; }
        public DateTime TaskEndDate { get; set; }
        public decimal BookedHours { get; set; }
        public decimal UsedHours { get; set; }
    }
}
