using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// A resource's function activity (dbo.RessAkt), written from GetDefaultActivity: the resource (RessID) and its
    /// function's activity id (RessFktID), taken as the default activity when the employee has none of its own.
    /// </summary>
    [Table(Name = "dbo.RessAkt")]
    public class RessAkt
    {
        [Column(IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column]
        public int? RessFktID { get; set; }
    }
}
