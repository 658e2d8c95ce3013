using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// A ledger account a miscellaneous cheque posts to (the client's FinAccount: key AccId, AccNo, AccDesc, AccType,
    /// CompId, LineNum), on dbo.FinAccount as the part's other FinAccount mappings map these columns.
    /// </summary>
    [Table(Name = "dbo.FinAccount")]
    public class FinAccount
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId { get; set; }

        [Column(DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo { get; set; }

        [Column(DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int AccType { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Int")]
        public int? LineNum { get; set; }
    }
}
