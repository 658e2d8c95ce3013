using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization
{
    /// <summary>
    /// Represents the job scheduling overview
    /// This is the type returned from REST service(s)
    /// </summary>
    [Alias("JobSchedulingOverview")]
    public class JobSchedulingOverview
    {
        /// <summary>
        /// The id of the job
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// The budget hours of the job
        /// </summary>
        [Alias("BudHrs")]
        public decimal? BudgetHours { get; set; }

        /// <summary>
        /// The booked hours of the job
        /// </summary>
        [Alias("PlanHrs")]
        public decimal? BookedHours { get; set; }

        /// <summary>
        /// The remaining hours to be booked of the job
        /// </summary>
        [Alias("PlanHrsRem")]
        public decimal? PlanRemaningHours { get; set; }

        /// <summary>
        /// The registered hours of the job
        /// </summary>
        [Alias("RegHrs")]

        public decimal? RegistrationHours { get; set; }

        /// <summary>
        /// The allocated used house of the job
        /// </summary>
        [Alias("EstConsHrs")]
        public decimal? AllocatedUsedHours { get; set; }

        /// <summary>
        /// The difference in the allocated hours of the job
        /// </summary>
        [Alias("DiffPlanHrs")]
        public decimal? DifferenceAllocatedHours { get; set; }

        /// <summary>
        /// The difference in the Budget hours of the job
        /// </summary>
        [Alias("DiffBudHrs")]
        public decimal? DifferenceBudgetHours { get; set; }

        /// <summary>
        /// The hours not booked of the job
        /// </summary>
        [Alias("HrsNotBooked")]
        public decimal? NotBookedHours { get; set; }

        /// <summary>
        /// The registration hours of the job this month
        /// </summary>
        [Ignore]
        public decimal? RegistrationHoursCurrentMonth { get; set; }

        /// <summary>
        /// The EAC hours from previous to current month
        /// </summary>
        [Ignore]
        public decimal? EACHoursCurrentMonth { get; set; }

    }
}
