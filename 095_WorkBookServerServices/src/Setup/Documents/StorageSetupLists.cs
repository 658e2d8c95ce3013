// The pick lists of the client's StorageSetupDomainContext: the companies (Comp: CompID, CompName, IsActive of dbo.Comp)
// and the departments (RessSelAfd: AfdID, AfdNavn, SelID of dbo.RessSelAfd).
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Documents
{
    [Table(Name = "dbo.Comp")]
    public class Comp
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }

    [Table(Name = "dbo.RessSelAfd")]
    public class RessSelAfd
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AfdID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AfdNavn { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int SelID { get; set; }
    }
}
