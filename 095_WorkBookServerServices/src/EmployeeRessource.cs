using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// The employee (dbo.Emp) whose name the resource list keeps in step with its resource (written from RessourceListDomainService:
    /// the key and the name).
    /// </summary>
    [Table(Name="dbo.Emp")]
    public class EmployeeRessource
    {
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId { get; set; }
        [Column(DbType="NVarChar(250)")]
        public string EmpName { get; set; }
    }
}
