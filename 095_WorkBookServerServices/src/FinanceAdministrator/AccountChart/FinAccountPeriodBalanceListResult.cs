/*
 * Holds one result row for LINQ to SQL and RIA; it has no Table attribute, so it is filled from a
 * query result and not mapped to a table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    /// <summary>
    /// One period of an account's balance, a row of dbo.FinAccountPeriodBalanceList (the members of the client's
    /// FinAccountPeriodBalanceListResult entity; key FinPeriodId).
    /// </summary>
    public class FinAccountPeriodBalanceListResult
    {
        [Column(DbType = "Int")]
        public Nullable<int> AccId { get; set; }

        [Column(DbType = "Money")]
        public Nullable<decimal> AmtBeginning { get; set; }

        [Column(DbType = "Money")]
        public Nullable<decimal> AmtEnd { get; set; }

        [Column(DbType = "Money")]
        public Nullable<decimal> AmtPeriod { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// RIA identifies rows by FinPeriodId, so rows must differ in it to be told apart on the
        /// client; RecordId is NOT NULL but is not the key.
        /// </summary>
        [Key]
        [Column(DbType = "Int")]
        public Nullable<int> FinPeriodId { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string FinYearNo { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int RecordId { get; set; }

        [Column(DbType = "Bit")]
        public Nullable<bool> YearEnd { get; set; }

        [Column(DbType = "Bit")]
        public Nullable<bool> YearStart { get; set; }
    }
}
