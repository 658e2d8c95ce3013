namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// An employee (dbo.Emp) as the subscription item history shows the one who made a change
    /// (SubsCustItemHistory.Emp; the client's Emp of this namespace: EmpId, EmpName).
    /// </summary>
    [Table(Name = "dbo.Emp")]
    public class Emp
    {
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int EmpId { get; set; }

        [Column(DbType = "NVarChar(257)")]
        public string EmpName { get; set; }
    }
}
