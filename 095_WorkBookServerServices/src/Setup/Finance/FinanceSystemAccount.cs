using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The account of a system account type in a company: a row of dbo.FinSysAccount (008's FinanceSystemAccount maps it)
    /// with the members of the client's FinanceSystemAccount (key RecId).
    /// </summary>
    [Table(Name="dbo.FinSysAccount")]
    public class FinanceSystemAccount
    {
        [Key]
        [Column(DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int CompId { get; set; }
        [Column(DbType="Int NOT NULL")]
        public int SysAccId { get; set; }
        [Column(DbType="Int")]
        public int? AccId { get; set; }
    }
}
