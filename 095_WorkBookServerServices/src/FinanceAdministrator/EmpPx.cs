using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// An employee as the expense import's employee list reads it (dbo.Emp: EmpId, EmpName, IsActive, as the part's other
    /// Emp mappings map them).
    /// </summary>
    [Table(Name = "dbo.Emp")]
    public class EmpPx
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string EmpName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }
}
