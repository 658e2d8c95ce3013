using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A pipeline status as the filter lists it (the client's PipelineStatus: key StatusId, StatusNum, StatusName),
    /// dbo.PipelineStatus. The built PipeLineStatus is the client's other entity of that name.
    /// </summary>
    [Table(Name = "dbo.PipelineStatus")]
    public class PipelineStatus
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int StatusId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int StatusNum { get; set; }

        [Required]
        [StringLength(200)]
        [Column(DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string StatusName { get; set; }
    }
}
