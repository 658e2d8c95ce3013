using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A row of dbo.EnumTable(EnumHdrId) (the client's EnumTableResult of this namespace: key EnumVal, EnumDescr).
    /// </summary>
    public class EnumTableResult
    {
        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int EnumVal { get; set; }

        [StringLength(1000)]
        [Column(DbType = "NVarChar(1000)")]
        public string EnumDescr { get; set; }
    }
}
