/*
 * Describes the row shape of a stored procedure result, not a table, since it has no Table
 * attribute. The Key on ID gives the domain service layer the identity it needs to track rows on
 * the client. LINQ to SQL itself needs no key to read the result.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// A row of dbo.ABRGetABRReconsiledListDtl: a reconciled bank line with the import line matched to it (the members of
    /// the client's ABRGetABRReconsiledListDtlResult entity, key ID; the columns 008's ABRReconsiledListDetailVisualization
    /// reads from the same procedure).
    /// </summary>
    public class ABRGetABRReconsiledListDtlResult
    {
        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int ID { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> BankReconcileID { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> BankId { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> CompId { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> BankDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> PostDate { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Txt { get; set; }

        /// <summary>
        /// Document numbers are stored as NVarChar(MAX) strings, not as numbers, so they are
        /// compared as text.
        /// </summary>
        [Column(DbType = "NVarChar(MAX)")]
        public string BankDocumentNumber { get; set; }

        /// <summary>
        /// Amount and ABRAmount are both nullable Decimal(18,2), with two decimal places. A missing
        /// value arrives as null rather than zero, so sums and comparisons must check HasValue
        /// first.
        /// </summary>
        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> Amount { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ABRDataImportID { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> TransactionDate { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string Reference { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string DocumentNo { get; set; }

        [Column(DbType = "Decimal(18,2)")]
        public Nullable<decimal> ABRAmount { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ABRBankStatementImportId { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string icon { get; set; }
    }
}
