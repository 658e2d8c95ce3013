/*
 * Receives task rows from GetJobExpenseTimeEntry13TaskList, the name given by the
 * DatabaseStoredProcedureOutput attribute. It has no primary key and computes nothing.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Vo for dbo.GetJobExpenseTimeEntry13TaskList
    /// Job > Job Expense > Time Entry > Task List (Level 1 Expand)
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry13TaskList")]
    public class ExpenditureTaskListDTO
    {
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        public int TaskId { get; set; }

        public string PlanTitle { get; set; }

        [Alias("PhsTitle")]
        public string PhaseTitle { get; set; }

        [Alias("TaskDescr")]
        public string TaskDescription { get; set; }

        [Alias("TaskStatusDescr")]
        public string TaskStatusDescription { get; set; }

        public string AllocatedResources { get; set; }

        /// <summary>
        /// AllocatedHours, TotalTimeEntry, HoursLeft and TotalHoursExpected are taken as returned;
        /// the class does not check that they agree.
        /// </summary>
        public decimal? AllocatedHours { get; set; }

        public decimal? TotalTimeEntry { get; set; }

        public decimal? HoursLeft { get; set; }

        public decimal? TotalHoursExpected { get; set; }

        [Alias("TNo")]
        public int? TaskNumber { get; set; }

        /// <summary>
        /// The column is planId with a lowercase first letter. PlanId and SortNum are non-nullable,
        /// so they read as 0 when unset.
        /// </summary>
        [Alias("planId")]
        public int PlanId { get; set; }

        public int SortNum { get; set; }
    }
}
