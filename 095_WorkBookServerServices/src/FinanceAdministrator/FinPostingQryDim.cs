/*
 * Maps each row of a posting view with job dimension names onto a LINQ to SQL entity class, one
 * property per column. Only the company, journal number, the two dates and the currency amount are
 * declared NOT NULL; every other column, including the job id and all dimension names, may come
 * back null.
 */
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// A finance posting with its job's dimensions, dbo.FinPostingQryDim, as GeneralLedgerDomainService reads it (the columns
    /// it copies into FinanceJournalPosting, typed as the client's entity types them, and the company and journal it
    /// filters on). A view: no key; read only.
    /// </summary>
    [Table(Name = "dbo.FinPostingQryDim")]
    public class FinPostingQryDim
    {
        /// <summary>
        /// A Column attribute without a Name binds to the column with the same name as the
        /// property, so renaming a property changes the SQL column it reads.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JournNo { get; set; }

        /// <summary>
        /// NOT NULL columns map to non-nullable types, and a null arriving from the view would make
        /// materializing the row fail.
        /// </summary>
        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime PostDate { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string VouchNo { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public System.DateTime VouchDate { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string AccNo { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string AccDesc { get; set; }

        /// <summary>
        /// Debit and credit are nullable and hold two decimals, so a sum over them must handle null
        /// as no amount. AmountCurr, by contrast, is never null.
        /// </summary>
        [Column(DbType = "Decimal(18,2)")]
        public decimal? AmountDb { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public decimal? AmountCr { get; set; }

        [Column(DbType = "NVarChar(10)")]
        public string CurrencyCode { get; set; }

        [Column(DbType = "Decimal(18,2) NOT NULL")]
        public decimal AmountCurr { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RefTypeDescr { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Txt { get; set; }

        /// <summary>
        /// JobID is nullable, so a posting row need not belong to a job.
        /// </summary>
        [Column(DbType = "Int")]
        public int? JobID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DivisionName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DepName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Product { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CustName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string ProjectName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobTypeName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string PlatformName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string EmpName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string TeamName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CountryName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RegionName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string QualityLevel { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string JobRespEmp { get; set; }
    }
}
