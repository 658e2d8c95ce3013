using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// A job's posting specification (dbo.Job.PostSpecId, as the part's Job mappings have it), which the entry
    /// configuration checks before deleting a posting specification. Written from that caller.
    /// </summary>
    [Table(Name="dbo.Job")]
    public class PostSpecificationJob
    {
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobID { get; set; }
        [Column(DbType="Int")]
        public int? PostSpecId { get; set; }
    }
}
