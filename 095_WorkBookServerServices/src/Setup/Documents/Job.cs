using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// A job's company (dbo.Job: JobID, SelID, as the part's other Job mappings map them), read by
    /// DocumentCreationDomainService to match a template's company.
    /// </summary>
    [Table(Name = "dbo.Job")]
    public class Job
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SelID { get; set; }
    }
}
