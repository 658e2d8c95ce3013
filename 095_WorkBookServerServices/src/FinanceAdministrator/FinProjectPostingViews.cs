/*
 * Maps two database views onto LINQ to SQL entity classes and adds them, together with one stored
 * procedure, to a partial data context. The table properties return queryable tables over the
 * views. The procedure method sends a user id and a temporary journal number to
 * dbo.FinProjectPostingResetRunning and hands back its return value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// An entry that is still open for a project posting, a row of dbo.FinProjectOpenEntries (the members of the client's
    /// FinProjectOpenEntry entity; key ExpenseId).
    /// </summary>
    [Table(Name = "dbo.FinProjectOpenEntries")]
    public class FinProjectOpenEntry
    {
        /// <summary>
        /// A bare Column attribute takes the column name from the property and infers the SQL type
        /// from the property type, so property names must match the view.
        /// </summary>
        [Column]
        public string Icon { get; set; }

        [Column]
        public Nullable<int> CompId { get; set; }

        [Column]
        public string JobText { get; set; }

        /// <summary>
        /// ExpenseType is a plain int, so a null in that column fails materialization.
        /// </summary>
        [Column]
        public int ExpenseType { get; set; }

        /// <summary>
        /// With object tracking on, two rows with the same ExpenseId read in one context come back
        /// as the same object.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ExpenseId { get; set; }

        [Column]
        public string ExpenseDescription { get; set; }

        [Column]
        public Nullable<DateTime> ExpenseDate { get; set; }

        [Column]
        public string RessourceName { get; set; }

        [Column]
        public string ApprovalStatusDescr { get; set; }

        [Column]
        public string MissingApprovers { get; set; }

        [Column]
        public Nullable<decimal> QTY { get; set; }

        [Column]
        public string CurrencyName { get; set; }

        [Column]
        public Nullable<decimal> TotalAmountSale { get; set; }

        [Column]
        public Nullable<decimal> TotalAmountCost { get; set; }

        [Column]
        public Nullable<DateTime> PostDate { get; set; }
    }

    /// <summary>
    /// A project posting that is running, a row of dbo.FinProjectPostingRunningView (the members of the client's
    /// FinProjectPostingRunningView entity; key TempJournNo).
    /// </summary>
    [Table(Name = "dbo.FinProjectPostingRunningView")]
    public class FinProjectPostingRunningView
    {
        /// <summary>
        /// TempJournNo is the identity key for running postings in the same way.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int TempJournNo { get; set; }

        [Column]
        public Nullable<int> StartedByResourceId { get; set; }

        [Column]
        public string StartedByResource { get; set; }

        [Column]
        public Nullable<int> CompId { get; set; }

        [Column]
        public string CompName { get; set; }

        [Column]
        public Nullable<int> ProjectPostingType { get; set; }

        [Column]
        public string ProjectPostingTypeDescr { get; set; }

        [Column]
        public Nullable<DateTime> ProjectPostingEndDate { get; set; }

        [Column]
        public Nullable<int> ProjectRecordCount { get; set; }

        [Column]
        public Nullable<DateTime> StartTime { get; set; }

        [Column]
        public Nullable<DateTime> EndTime { get; set; }

        [Column]
        public Nullable<int> JournNo { get; set; }
    }

    public partial class GeneralLedgerProjectPostingDataClassesDataContext
    {
        /// <summary>
        /// A query built on this property is translated to SQL against the view and runs only when
        /// it is enumerated.
        /// </summary>
        public System.Data.Linq.Table<FinProjectOpenEntry> FinProjectOpenEntries
        {
            get
            {
                return this.GetTable<FinProjectOpenEntry>();
            }
        }

        public System.Data.Linq.Table<FinProjectPostingRunningView> FinProjectPostingRunningViews
        {
            get
            {
                return this.GetTable<FinProjectPostingRunningView>();
            }
        }

        /// <summary>
        /// ExecuteMethodCall reads the Function and Parameter attributes from this method's
        /// MethodInfo and matches the arguments by position, so the argument list must stay in
        /// parameter order. Null arguments reach the procedure as SQL NULL.
        /// </summary>
        [Function(Name = "dbo.FinProjectPostingResetRunning")]
        public int FinProjectPostingResetRunning([Parameter(Name = "UID", DbType = "Int")] Nullable<int> uID, [Parameter(Name = "TempJournalNumber", DbType = "Int")] Nullable<int> tempJournalNumber)
        {
            System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, (System.Reflection.MethodInfo)System.Reflection.MethodInfo.GetCurrentMethod(), uID, tempJournalNumber);
            // ReturnValue is the procedure's RETURN status, cast to int; no result set is read.
            return (int)result.ReturnValue;
        }
    }
}
