using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A company (the client's CompList of this namespace: key CompID, CompName), dbo.CompList.
    /// </summary>
    [Table(Name = "dbo.CompList")]
    public class CompList
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Required]
        [StringLength(250)]
        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName { get; set; }
    }
}
