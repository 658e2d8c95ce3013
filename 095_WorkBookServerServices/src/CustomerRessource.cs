using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// The customer (dbo.Cust) whose name the resource list keeps in step with its resource (written from RessourceListDomainService:
    /// the key and the name).
    /// </summary>
    [Table(Name="dbo.Cust")]
    public class CustomerRessource
    {
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CustId { get; set; }
        [Column(DbType="NVarChar(250)")]
        public string CustName { get; set; }
    }
}
