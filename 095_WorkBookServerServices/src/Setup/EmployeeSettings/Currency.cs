using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// A currency of an employee's hour price (the client's Currency: key CurrencyID, CurrencyName, IsoCode), dbo.Currency
    /// as the part's other Currency mappings map these columns.
    /// </summary>
    [Table(Name = "dbo.Currency")]
    public class Currency
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int CurrencyID { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string CurrencyName { get; set; }

        [Column(DbType = "NChar(10)")]
        public string IsoCode { get; set; }
    }
}
