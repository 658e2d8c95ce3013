using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A customer combination of an employee's filter list (the client's Customer of this namespace: key EmpId, RefId
    /// and SortId, Descr, Display), dbo.Customer (table name chosen: the tree names none).
    /// </summary>
    [Table(Name = "dbo.Customer")]
    public class Customer
    {
        [Required]
        [StringLength(500)]
        [Column(DbType = "NVarChar(500) NOT NULL", CanBeNull = false)]
        public string Descr { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int Display { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RefId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int SortId { get; set; }
    }
}
