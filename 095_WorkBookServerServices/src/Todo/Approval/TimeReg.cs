using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// A time entry (dbo.TimeReg) whose billable flag TimeApprovalDomainService.ChangeIsBillable sets: RecId, IsBillable.
    /// </summary>
    [Table(Name = "dbo.TimeReg")]
    public class TimeReg
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column]
        public System.Nullable<bool> IsBillable { get; set; }
    }
}
