/*
 * Maps a row of dbo.MaterialEntry for LINQ to SQL using plain auto-properties. Because the type
 * raises no change notifications, the data context keeps copies of the rows it loads in order to
 * detect edits.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// A material entry awaiting project posting (GeneralLedgerProjectPostingDomainService.GetMaterialEntriessForItem2Type3;
    /// the client's MaterialEntry of this namespace), numbered by the service in its ID.
    /// </summary>
    [Table(Name = "dbo.MaterialEntry")]
    public class MaterialEntry
    {
        /// <summary>
        /// The key is not marked as database-generated, so on insert the ID set in code is the
        /// value written.
        /// </summary>
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int ID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobNavn { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JournNo { get; set; }

        /// <summary>
        /// MatDate can be null while PostDate is required, so code that reads the material date
        /// must handle a missing value.
        /// </summary>
        [Column(DbType = "DateTime")]
        public System.Nullable<System.DateTime> MatDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string MatDescription { get; set; }

        [Column(DbType = "Int")]
        public System.Nullable<int> MatID { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime PostDate { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> Qty { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RessNavn { get; set; }

        [Column(DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate { get; set; }

        [Column(DbType = "Int")]
        public System.Nullable<int> UpdateResId { get; set; }

        [Column(DbType = "Int")]
        public System.Nullable<int> UpdateType { get; set; }
    }
}
