/*
 * Carries one row of a time-registration follow-up result to the client as a plain entity. Each
 * [Column] property takes the column of the same name, and because no Storage is given, LINQ to
 * SQL fills it through the property setter. Nullable types match columns that can come back NULL,
 * so a missing value arrives as null rather than as a default such as 0 or false.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// Rows of dbo.GetAdminFollowUpTimeReg (the client's GetAdminFollowUpTimeRegResult: key TimeRecId, and its members).
    /// </summary>
    public class GetAdminFollowUpTimeRegResult
    {
        [Column]
        public System.Nullable<int> AId { get; set; }

        [Column]
        public string ApprovalIcon { get; set; }

        [Column]
        public System.Nullable<int> ApprovalStatus { get; set; }

        [Column]
        public string ApprovalStatusText { get; set; }

        [Column]
        public string CustName { get; set; }

        [Column]
        public string EmpName { get; set; }

        [Column]
        public string ExternalComment { get; set; }

        [Column]
        public string HasApproved { get; set; }

        [Column]
        public string HasNotApproved { get; set; }

        [Column]
        public string InternalComment { get; set; }

        [Column]
        public System.Nullable<bool> IsBillable { get; set; }

        [Column]
        public string JobCompanyName { get; set; }

        [Column]
        public System.Nullable<int> JobID { get; set; }

        [Column]
        public string JobName { get; set; }

        [Column]
        public System.Nullable<System.DateTime> RegDate { get; set; }

        [Column]
        public System.Nullable<decimal> RegHrs { get; set; }

        [Column]
        public string RejectComment { get; set; }

        [Column]
        public System.Nullable<System.DateTime> RejectDate { get; set; }

        [Column]
        public string RejectedByEmpName { get; set; }

        [Column]
        public System.Nullable<int> TaskId { get; set; }

        [Column]
        public string TaskText { get; set; }

        /// <summary>
        /// TimeRecId is the only non-nullable member and the only one with [Key], which RIA
        /// Services uses to tell rows apart on the client; a NULL in this column could not be
        /// stored in the int.
        /// </summary>
        [Key]
        [Column]
        public int TimeRecId { get; set; }
    }
}
