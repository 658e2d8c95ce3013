// The company as the client's VoucherNumberDomainContext reads it, written from the client's CompanySimple
// proxy: a row of dbo.Comp with its voucher file archive (path and storage provider).
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.VoucherNumber
{
    [Table(Name = "dbo.Comp")]
    public class CompanySimple
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column(DbType = "NVarChar(6)")]
        public string CompInitial { get; set; }

        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string VoucherFileArchivePath { get; set; }

        [Column(DbType = "Int")]
        public int? VoucherFileArchivePathStorageProviderId { get; set; }
    }
}
