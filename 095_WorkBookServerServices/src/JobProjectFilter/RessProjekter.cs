using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A customer's project (the client's RessProjekter of this namespace: key ProjektID, ProjektNavn, RessID),
    /// dbo.RessProjekter.
    /// </summary>
    [Table(Name = "dbo.RessProjekter")]
    public class RessProjekter
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ProjektID { get; set; }

        [Required]
        [StringLength(255)]
        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string ProjektNavn { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int RessID { get; set; }
    }
}
