using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A task's resource summary (the client's TaskResourceInfo, read with a task: Task.TaskResourceInfos on TaskId; the members the client's proxy shows).
    /// </summary>
    [Table(Name = "dbo.TaskResourceInfo")]
    public class TaskResourceInfo
    {
        [Column]
        public string InformationIcon { get; set; }

        [Column]
        public string InformationText { get; set; }

        [Column]
        public string IsoCode { get; set; }

        [Column]
        public int PlanId { get; set; }

        [Column]
        public decimal? TaskHours { get; set; }

        [Column]
        public decimal? TaskHoursNotBooked { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int TaskId { get; set; }

        [Column]
        public decimal? TaskProgressPercen { get; set; }

        [Column]
        public decimal? TaskTimeReg { get; set; }

        [Column]
        public decimal? TotalSale { get; set; }

        // The task this summary is loaded with (Task.TaskResourceInfos sets it); not a column.
        public Task Task { get; set; }
    }
}
