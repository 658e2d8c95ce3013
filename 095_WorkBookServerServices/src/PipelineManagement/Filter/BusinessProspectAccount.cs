using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A line of business of prospect accounts (the client's BusinessProspectAccount: key BusinessId, BusinessName,
    /// BusinessCode, NaceCode, IsActive), dbo.Business.
    /// </summary>
    [Table(Name = "dbo.Business")]
    public class BusinessProspectAccount
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int BusinessId { get; set; }

        [Required]
        [StringLength(254)]
        [Column(DbType = "NVarChar(254) NOT NULL", CanBeNull = false)]
        public string BusinessName { get; set; }

        [StringLength(128)]
        [Column(DbType = "NVarChar(128)")]
        public string BusinessCode { get; set; }

        [StringLength(128)]
        [Column(DbType = "NVarChar(128)")]
        public string NaceCode { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }
}
