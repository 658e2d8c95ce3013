// The pipeline forecast's finance accounts of the client's SetupListValueDomainContext (ForecastFinanceAccounts and
// its add dialog): the companies (Comp of dbo.Comp), the budgets (FinBud of dbo.FinBud), the finance accounts
// (FinAccount of dbo.FinAccount) and the accounts chosen for the forecast summary
// (dbo.PipelineForecastSummaryFinanceAccount, the table of 008's PipelineForecastSummaryFinanceAccount: RecId, CompId,
// AccId, FinBudId).
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup
{
    /// <summary>
    /// These are plain mapped classes with auto-properties and no change events. Since no Storage
    /// is named, LINQ to SQL reads and writes the columns through these properties.
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class Comp
    {
        /// <summary>
        /// CompID is both the database primary key and the entity Key. Since it is not generated,
        /// the value set is the one stored.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string CompInitial { get; set; }

        [Column(DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }
    }

    [Table(Name = "dbo.FinBud")]
    public class FinBud
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int FbId { get; set; }

        /// <summary>
        /// A second Key beside FbId makes the entity identity the FbId and CompId pair, while the
        /// database key is FbId alone.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int FinYearId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string Title { get; set; }
    }

    [Table(Name = "dbo.FinAccount")]
    public class FinAccount
    {
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId { get; set; }

        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string AccNo { get; set; }

        [Column(DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int AccType { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsBlocked { get; set; }
    }

    [Table(Name = "dbo.PipelineForecastSummaryFinanceAccount")]
    public class PipelineForecastSummaryFinanceAccount
    {
        /// <summary>
        /// This is the table's identity key. It carries no Key attribute, so it is not part of the
        /// entity identity.
        /// </summary>
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RecId { get; set; }

        /// <summary>
        /// CompId and AccId together form the entity Key, so each record is told apart by its
        /// company and account pair rather than by RecId.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int AccId { get; set; }

        /// <summary>
        /// Null means no budget is linked to the chosen account, which the nullable Int column
        /// allows.
        /// </summary>
        [Column(DbType = "Int")]
        public int? FinBudId { get; set; }
    }
}
