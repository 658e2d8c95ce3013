using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// An employee who has made finance journals (the client's FinanceJournalUser: key EmpId, EmpName): the rows of
    /// dbo.FinJournalGetUserList and the GeneralLedger context's FinanceJournalUsers table, dbo.Emp.
    /// </summary>
    [Table(Name = "dbo.Emp")]
    public class FinanceJournalUser
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string EmpName { get; set; }
    }
}
