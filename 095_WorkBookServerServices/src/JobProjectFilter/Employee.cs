using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A responsible employee of the filter (the client's Employee of this namespace: key UID, Name, Active,
    /// UserAcountType), a row of dbo.Ress (RessID, RessNavn, RessAktiv).
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Employee
    {
        [Key]
        [Column(Name = "RessID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int UID { get; set; }

        [Required]
        [StringLength(255)]
        [Column(Name = "RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Name { get; set; }

        [Column(Name = "RessAktiv", DbType = "Bit NOT NULL")]
        public bool Active { get; set; }

        [Column(DbType = "Int")]
        public int? UserAcountType { get; set; }
    }
}
