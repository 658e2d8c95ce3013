using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// An employee for the approval lists (the client's Emp of this namespace: key EmpId, EmpName, CompId, IsActive, TimeReg),
    /// dbo.Emp, with the TimeRegApprover association of DataModelApprovalClasses.
    /// </summary>
    [Table(Name = "dbo.Emp")]
    public class Emp
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column]
        public string EmpName { get; set; }

        [Column]
        public int CompId { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Column]
        public bool TimeReg { get; set; }

        private EntityRef<TimeRegApprover> _TimeRegApprover;

        /// <summary>
        /// The employee's approver row (Emp_TimeRegApprover, the association TimeRegApprover declares: EmpId = ResourceID).
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Emp_TimeRegApprover", Storage = "_TimeRegApprover", ThisKey = "EmpId", OtherKey = "ResourceID", IsUnique = true, IsForeignKey = false)]
        public TimeRegApprover TimeRegApprover
        {
            get { return this._TimeRegApprover.Entity; }
            set { this._TimeRegApprover.Entity = value; }
        }
    }
}
