using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance
{
    /// <summary>
    /// The client's TimeEntryUserActivityListResult entity of this namespace: a row of dbo.TimeEntryUserActivityList (the activities an employee may register time on for a job and day).
    /// </summary>
    public class TimeEntryUserActivityListResult
    {
        [Column]
        public string ActText { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int AID { get; set; }
    }
}
