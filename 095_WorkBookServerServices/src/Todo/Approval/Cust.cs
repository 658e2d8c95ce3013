using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// A customer for the approval filters (the client's Cust of this namespace: key CustId), dbo.Cust.
    /// </summary>
    [Table(Name = "dbo.Cust")]
    public class Cust
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CustId { get; set; }

        [Column]
        public string CustName { get; set; }

        [Column]
        public short CustTypeId { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }
}
