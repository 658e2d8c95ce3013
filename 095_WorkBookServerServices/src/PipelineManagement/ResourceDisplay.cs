using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A saved resource search by its title (the client's ResourceDisplay: key ResourceSearchId, Title), on
    /// dbo.ResourceSearch, **chosen** (the client's ResourceSearch has the same two members).
    /// </summary>
    [Table(Name = "dbo.ResourceSearch")]
    public class ResourceDisplay
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceSearchId { get; set; }

        [StringLength(250)]
        [Column(DbType = "NVarChar(250)")]
        public string Title { get; set; }
    }
}
