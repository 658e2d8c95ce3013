using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// An activity type (the client's ResourceActivityType of this namespace: key ResourceActivityTypeId,
    /// ActivityName, IsActive), dbo.ResourceActivityType.
    /// </summary>
    [Table(Name = "dbo.ResourceActivityType")]
    public class ResourceActivityType
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceActivityTypeId { get; set; }

        [StringLength(200)]
        [Column(DbType = "NVarChar(200)")]
        public string ActivityName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }
}
