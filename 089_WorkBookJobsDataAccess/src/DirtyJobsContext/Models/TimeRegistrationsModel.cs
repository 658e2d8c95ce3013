/*
 * Maps TimeReg rows, each with a database-assigned RecId, its job, and nullable registered hours
 * read from RegHrs.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("TimeReg")]
    internal class TimeRegistrationsModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        public int JobId { get; set; }

        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
    }
}
