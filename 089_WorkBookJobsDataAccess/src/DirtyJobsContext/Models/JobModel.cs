/*
 * Maps the Job table by its JobId key, along with the reference id and the project retainer master
 * flag.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("Job")]
    public class JobModel
    {
        [Alias("JobId")]
        [PrimaryKey]
        public int Id { get; set; }

        public string RefId { get; }

        public bool ProjectRetainerMasterJob { get; set; }
    }
}
