using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// A company of the absence entry's company list (dbo.Comp; the members the client's CompForAbsence entity shows).
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class CompForAbsence
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column]
        public string CompInitial { get; set; }

        [Column]
        public string CompName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }
}
