using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// A resource (the client's Ress of this namespace: key RessID, RessNavn), dbo.Ress.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Ress
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column]
        public string RessNavn { get; set; }
    }
}
