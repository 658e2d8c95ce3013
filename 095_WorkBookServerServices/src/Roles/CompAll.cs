using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Roles
{
    /// <summary>
    /// A row of dbo.Comp (the members of the client's CompAll entity of this namespace: key CompID, CompInitial, CompName, IsActive).
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class CompAll
    {
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int CompID { get; set; }

        [Column]
        [StringLength(50)]
        public string CompInitial { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(250)]
        public string CompName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }
}
