// The pick lists of the client's FinanceSettingsDomainContext: the employees (Ress: RessID, RessNavn, RessTypeID,
// RessAktiv, UserAcountType of dbo.Ress) that the period checklist assigns, and the company's budgets (FinBud: FbId,
// CompId, FinYearId, IsActive, Title of dbo.FinBud).
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.Linq;

namespace WorkBook.Server.Services.Setup.Finance
{
    public partial class FinanceSettingsDomainService
    {
        /// <summary>
        /// The active employees (resource type 2), by name.
        /// </summary>
        public IQueryable<Ress> GetEmployees()
        {
            return this.DataContext.GetTable<Ress>().Where(r => r.RessTypeID == 2 && r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        public IQueryable<FinBud> GetFinBud(int compId)
        {
            return this.DataContext.GetTable<FinBud>().Where(b => b.CompId == compId).OrderBy(b => b.Title);
        }
    }

    [Table(Name = "dbo.Ress")]
    public class Ress
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string RessNavn { get; set; }

        [Column(DbType = "SmallInt NOT NULL")]
        public short RessTypeID { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool RessAktiv { get; set; }

        [Column(DbType = "Int")]
        public int? UserAcountType { get; set; }
    }

    [Table(Name = "dbo.FinBud")]
    public class FinBud
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int FbId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int FinYearId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Title { get; set; }
    }
}
