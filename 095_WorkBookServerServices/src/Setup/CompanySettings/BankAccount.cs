using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>
    /// A bank account of a company (dbo.Bank) as the payment method setup offers it, with the members and key the
    /// client's entity shows and the columns the part's other dbo.Bank entities map.
    /// </summary>
    [Table(Name = "dbo.Bank")]
    public class BankAccount
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int BankId { get; set; }

        [Column(DbType = "Int")]
        public int? AccId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string AccountNo { get; set; }

        [Column(DbType = "Int")]
        public int? ArpVatId { get; set; }

        [Column(DbType = "nvarchar(10) NOT NULL", CanBeNull = false)]
        public string BankCd { get; set; }

        [Column(DbType = "nvarchar(10)")]
        public string BankCode { get; set; }

        [Column(DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string BankTitle { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "nvarchar(50)")]
        public string IBAN { get; set; }

        [Column(DbType = "Int")]
        public int? JournHdrId { get; set; }

        [Column(DbType = "nvarchar(50)")]
        public string RegNo { get; set; }

        [Column(DbType = "nvarchar(11)")]
        public string SwiftBIC { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool UseAsCreditor { get; set; }
    }
}
