using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Topbar.MySettings
{
    /// <summary>
    /// A row of dbo.InboxAutoImportRules (the members of the client's InboxAutoImportRule entity of this namespace: key Id,
    /// ReferenceId, ReferenceType, ResourceId), as the agents' mail import maps it.
    /// </summary>
    [Table(Name = "dbo.InboxAutoImportRules")]
    public class InboxAutoImportRule
    {
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int Id { get; set; }

        [Column]
        public int ReferenceId { get; set; }

        [Column]
        public int ReferenceType { get; set; }

        [Column]
        public int? ResourceId { get; set; }
    }
}
