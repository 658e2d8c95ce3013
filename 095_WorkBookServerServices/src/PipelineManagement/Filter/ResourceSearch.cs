using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A saved resource search (the client's ResourceSearch of this namespace: key ResourceSearchId, Title),
    /// dbo.ResourceSearch.
    /// </summary>
    [Table(Name = "dbo.ResourceSearch")]
    public class ResourceSearch
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResourceSearchId { get; set; }

        [Required]
        [StringLength(250)]
        [Column(DbType = "NVarChar(250)")]
        public string Title { get; set; }
    }
}
