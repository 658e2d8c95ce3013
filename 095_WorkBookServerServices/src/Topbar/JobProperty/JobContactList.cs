using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// A contact of a job (the client's JobContactList: key JobID + ResourceId, ResourceName (513), IsActive), on
    /// dbo.JobContactList as 008's JobContactList maps it (JobID, ResourceId, ResourceName, IsActive).
    /// </summary>
    [Table(Name = "dbo.JobContactList")]
    public class JobContactList
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [StringLength(513)]
        [Column(DbType = "NVarChar(513)")]
        public string ResourceName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }
}
