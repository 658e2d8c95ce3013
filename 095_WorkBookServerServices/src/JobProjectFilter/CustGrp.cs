using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A customer group (the client's CustGrp of this namespace: key CustGrpId, Title, UpdateDate, UpdateResId,
    /// UpdateType), dbo.CustGrp.
    /// </summary>
    [Table(Name = "dbo.CustGrp")]
    public class CustGrp
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustGrpId { get; set; }

        [Required]
        [StringLength(200)]
        [Column(DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string Title { get; set; }

        [Column]
        public DateTime? UpdateDate { get; set; }

        [Column]
        public int? UpdateResId { get; set; }

        [Column]
        public int? UpdateType { get; set; }
    }
}
