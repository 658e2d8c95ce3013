using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// The client's Comp entity of this namespace, on dbo.Comp.
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class Comp
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column]
        public string CompName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }
}
