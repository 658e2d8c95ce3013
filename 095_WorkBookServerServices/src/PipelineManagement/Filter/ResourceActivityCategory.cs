using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// An activity category (the client's ResourceActivityCategory of this namespace: key CategoryId, CategoryName),
    /// dbo.ResourceActivityCategory.
    /// </summary>
    [Table(Name = "dbo.ResourceActivityCategory")]
    public class ResourceActivityCategory
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CategoryId { get; set; }

        [Required]
        [StringLength(255)]
        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string CategoryName { get; set; }
    }
}
