using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// A country of a cheque's address (the client's Country: key CountryId, CountryCd, CountryName), on dbo.Country as the
    /// part's other Country mappings map these columns.
    /// </summary>
    [Table(Name = "dbo.Country")]
    public class Country
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CountryId { get; set; }

        [Column(DbType = "nvarchar(10) NOT NULL", CanBeNull = false)]
        public string CountryCd { get; set; }

        [Column(DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string CountryName { get; set; }
    }
}
