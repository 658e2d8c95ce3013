using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A company of the filter (the client's Company of this namespace: key CompID, Name), dbo.Comp (CompName).
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class Company
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Required]
        [StringLength(250)]
        [Column(Name = "CompName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string Name { get; set; }
    }
}
