using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A plan's booking status (the client's JobPlanBookingStatus: the plan's booked, not booked and used hours and its
    /// progress), read by GetJobPlanBookingStatusByPlanId.
    /// </summary>
    [Table(Name = "dbo.JobPlanBookingStatus")]
    public class JobPlanBookingStatus
    {
        [Column]
        public decimal? HoursBooked { get; set; }

        [Column]
        public decimal? HoursNotBooked { get; set; }

        [Column]
        public decimal? HoursUsed { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int PlanId { get; set; }

        [Column]
        public decimal? ProgressPercent { get; set; }
    }
}
