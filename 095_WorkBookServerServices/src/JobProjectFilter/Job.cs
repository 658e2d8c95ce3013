using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A job of the filtered job list (the client's Job of this namespace: key JobID, ProjectID), a row of
    /// dbo.ApplicationMenuProjectManagementJobList's result.
    /// </summary>
    public class Job
    {
        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int JobID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ProjectID { get; set; }
    }
}
