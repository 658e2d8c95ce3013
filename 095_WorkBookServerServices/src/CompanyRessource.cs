using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// The company (dbo.Comp) whose name the resource list keeps in step with its resource (written from RessourceListDomainService:
    /// the key and the name).
    /// </summary>
    [Table(Name="dbo.Comp")]
    public class CompanyRessource
    {
        [Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID { get; set; }
        [Column(DbType="NVarChar(250)")]
        public string CompName { get; set; }
    }
}
