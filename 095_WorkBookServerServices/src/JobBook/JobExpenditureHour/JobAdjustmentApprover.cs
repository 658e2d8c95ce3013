/*
 * Maps job-adjustment approver rows as plain auto-properties and extends the partial DataContext
 * with a table accessor for them. It also adds wrappers for the stored procedures
 * dbo.JobAdjustmentApprove and dbo.JobAdjustmentReject, each taking a user id and an adjustment
 * id. The entity raises no change events, so the DataContext keeps the original values of each
 * loaded row and compares them on SubmitChanges. The procedure calls run at once, outside
 * SubmitChanges, and return the procedure's integer return value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// An approver of a job adjustment, a row of dbo.JobAdjustmentApprover (the members of the client's
    /// JobAdjustmentApprover entity, the columns as the REST DTO JobAdjustmentApprover names them; key RecordId).
    /// </summary>
    [Table(Name = "dbo.JobAdjustmentApprover")]
    public class JobAdjustmentApprover
    {
        /// <summary>
        /// The database fills RecordId on insert, and AutoSync.OnInsert copies it back after
        /// SubmitChanges, so a new approver can be inserted with RecordId left at 0.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RecordId { get; set; }

        [Column]
        public bool IsDeleted { get; set; }

        [Column]
        public int JobAdjustmentId { get; set; }

        [Column]
        public int RoleId { get; set; }

        [Column]
        public int ResourceId { get; set; }

        [Column]
        public Nullable<int> Priority { get; set; }

        [Column]
        public Nullable<decimal> AuthorityAmount { get; set; }

        [Column]
        public Nullable<int> AddedByResourceId { get; set; }

        [Column]
        public bool IsApproved { get; set; }

        [Column]
        public Nullable<DateTime> ApproveDate { get; set; }

        [Column]
        public Nullable<int> ApproveResourceId { get; set; }

        [Column]
        public Nullable<int> RejectResourceId { get; set; }

        [Column]
        public string RejectComment { get; set; }

        [Column]
        public Nullable<DateTime> RejectDate { get; set; }

        [Column]
        public Nullable<int> UpdateResourceId { get; set; }

        [Column]
        public Nullable<DateTime> UpdateDate { get; set; }

        [Column]
        public Nullable<int> SubstituteOriginalRoleId { get; set; }

        [Column]
        public Nullable<int> SubstituteOriginalResourceId { get; set; }

        [Column]
        public bool IsNotified { get; set; }

        /// <summary>The adjustment's job (not a column: filled for the approval list).</summary>
        public string JobCustomer { get; set; }
    }

    public partial class JobExpenditureHourDataClassesDataContext
    {
        /// <summary>
        /// Each read calls GetTable, which hands back the context's single table for this type, so
        /// queries and InsertOnSubmit calls made through this property share one identity cache and
        /// change tracker.
        /// </summary>
        public System.Data.Linq.Table<JobAdjustmentApprover> JobAdjustmentApprovers
        {
            get
            {
                return this.GetTable<JobAdjustmentApprover>();
            }
        }

        [Function(Name = "dbo.JobAdjustmentApprove")]
        public int JobAdjustmentApprove([Parameter(Name = "userId", DbType = "Int")] Nullable<int> userId, [Parameter(Name = "adjustmentId", DbType = "Int")] Nullable<int> adjustmentId)
        {
            // GetCurrentMethod has to run inside this very method, because ExecuteMethodCall reads
            // the Function and Parameter attributes from the MethodInfo it receives. It then binds
            // the trailing arguments to those parameters by position, so a null userId or
            // adjustmentId reaches the procedure as SQL NULL.
            System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, (System.Reflection.MethodInfo)System.Reflection.MethodInfo.GetCurrentMethod(), userId, adjustmentId);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.JobAdjustmentReject")]
        public int JobAdjustmentReject([Parameter(Name = "userId", DbType = "Int")] Nullable<int> userId, [Parameter(Name = "adjustmentId", DbType = "Int")] Nullable<int> adjustmentId, [Parameter(Name = "rejectComment", DbType = "NVarChar(MAX)")] string rejectComment)
        {
            // This uses the same binding as the approve call, with rejectComment passed third to
            // match the third declared parameter. Reordering either list would send values to the
            // wrong procedure parameters.
            System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, (System.Reflection.MethodInfo)System.Reflection.MethodInfo.GetCurrentMethod(), userId, adjustmentId, rejectComment);
            return (int)result.ReturnValue;
        }
    }
}
