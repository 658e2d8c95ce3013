// The entities of the client's MailSidebarDomainContext that this namespace lacked, written from the
// client's proxies of this namespace: the resource with its mail address (the suggestions and the purchase order's
// vendor contact read it), the job's resource mail list, and the two columns of dbo.Job and dbo.Conversations that
// the job contact and the task's conversation are read from.
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Topbar
{

    /// <summary>
    /// A row of dbo.Ress (the members of the client's Ress entity of this namespace: Email, KonIDprimaer, ParentResId, RessAktiv, key RessID, RessNavn, RessTypeID).
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Ress
    {
        [Column]
        [StringLength(255)]
        public string Email { get; set; }

        [Column]
        public int? KonIDprimaer { get; set; }

        [Column]
        public int? ParentResId { get; set; }

        [Column]
        public bool RessAktiv { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int RessID { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string RessNavn { get; set; }

        [Column]
        public short RessTypeID { get; set; }
    }

    /// <summary>
    /// The client's GetJobResourceEmailListResult of this namespace (Email, ResourceId, ResourceName, key RowId).
    /// </summary>
    public class GetJobResourceEmailListResult
    {
        [Column]
        public string Email { get; set; }

        [Column]
        public int? ResourceId { get; set; }

        [Column]
        public string ResourceName { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RowId { get; set; }
    }

    /// <summary>
    /// A job's primary contact (dbo.Job.KonID), read for the mail to the job's contact person.
    /// </summary>
    [Table(Name = "dbo.Job")]
    public class JobContact
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int JobID { get; set; }

        [Column]
        public int? KonID { get; set; }
    }

    /// <summary>
    /// A conversation's reference (dbo.Conversations), read to find a task's conversation.
    /// </summary>
    [Table(Name = "dbo.Conversations")]
    public class ConversationReference
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ConversationId { get; set; }

        [Column]
        public int RefType { get; set; }

        [Column]
        public int? RefId { get; set; }
    }
}
