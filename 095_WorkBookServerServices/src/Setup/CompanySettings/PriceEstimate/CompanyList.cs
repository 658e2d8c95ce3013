// The companies as the client's PriceEstimateDomainContext lists them (CompanyList: CompID, CompName of dbo.Comp).
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate
{
    [Table(Name = "dbo.Comp")]
    public class CompanyList
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName { get; set; }
    }
}
