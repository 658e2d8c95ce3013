using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// A creditor/debtor account with its address, as the miscellaneous cheque is written to (the client's Account: key
    /// ArpAccId, ArpAccNo, ArpAccName, CompId, ZipCode, City, CountryId, CountryStateId, CountryCountyId), on
    /// dbo.ArpAccount as the part's other ArpAccount mappings map these columns.
    /// </summary>
    [Table(Name = "dbo.ArpAccount")]
    public class Account
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ArpAccId { get; set; }

        [Column(DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string ArpAccNo { get; set; }

        [Column(DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string ArpAccName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "nvarchar(50)")]
        public string ZipCode { get; set; }

        [Column(DbType = "nvarchar(200)")]
        public string City { get; set; }

        [Column(DbType = "Int")]
        public int? CountryId { get; set; }

        [Column(DbType = "Int")]
        public int? CountryStateId { get; set; }

        [Column(DbType = "Int")]
        public int? CountryCountyId { get; set; }
    }
}
