/*
 * Describes a time entry as shown for approval: who registered it, on which job and customer, the
 * hours and date, and the approval flags of the employee, project manager and administrator. Every
 * column is a bare Column attribute, so LINQ to SQL maps each one to a column with the property's
 * own name.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// A time entry with its approval state (the client's TimeRegForApproval, key RecId, and its members): the rows of
    /// the TimeApproval context's TimeRegForApprovals and of dbo.GetTimeEntryApproval; chosen view dbo.TimeRegForApproval
    /// (no file names one), columns by the client's member names.
    /// </summary>
    [Table(Name = "dbo.TimeRegForApproval")]
    public class TimeRegForApproval
    {
        /// <summary>
        /// The approval flags are nullable bools, so each can be true, false or not set, and code
        /// reading them must handle null apart from false.
        /// </summary>
        [Column]
        public System.Nullable<bool> AdminApproved { get; set; }

        [Column]
        public string AdminName { get; set; }

        [Column]
        public int AId { get; set; }

        [Column]
        public System.Nullable<int> ApprovalAdminResourceId { get; set; }

        [Column]
        public System.Nullable<int> ApprovalProjectManagerResourceId { get; set; }

        [Column]
        public string ApprovalRejectComment { get; set; }

        [Column]
        public string CustName { get; set; }

        [Column]
        public string EmpCompany { get; set; }

        [Column]
        public int EmpCompId { get; set; }

        [Column]
        public int EmpId { get; set; }

        [Column]
        public System.Nullable<bool> EmployeeApproved { get; set; }

        [Column]
        public string EmpName { get; set; }

        [Column]
        public System.Nullable<bool> IsBillable { get; set; }

        [Column]
        public string JobCompany { get; set; }

        [Column]
        public int JobCompId { get; set; }

        [Column]
        public int JobID { get; set; }

        [Column]
        public string JobName { get; set; }

        [Column]
        public System.Nullable<bool> ProjectApproved { get; set; }

        [Column]
        public string ProjectManagerName { get; set; }

        /// <summary>
        /// RecId is the only key member, serving both as the client entity's identity and as the
        /// LINQ to SQL primary key.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column]
        public System.DateTime RegDate { get; set; }

        [Column]
        public string RegDescr { get; set; }

        [Column]
        public System.Nullable<decimal> RegHrs { get; set; }

        [Column]
        public System.Nullable<bool> RejectRegistration { get; set; }

        /// <summary>
        /// CanChangeIsBillable is non-nullable, so the source must supply a value for every row.
        /// </summary>
        [Column]
        public bool CanChangeIsBillable { get; set; }
    }
}
