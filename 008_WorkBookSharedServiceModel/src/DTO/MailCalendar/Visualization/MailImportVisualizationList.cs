/*
 * Maps one row for each imported mail, keyed on MailImportId. Each row holds its dates, sender and
 * recipient display fields, subject, folder, flag and plain text, and whether it has attachments.
 * A further group of fields records archiving. MailVisualizationResource is a separate flat shape
 * of id, name and email.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization
{
    public class MailImportVisualizationList
    {
        /// <summary>
        /// AutoIncrement makes the database generate this value, which is exposed as Id.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("MailImportId")]
        public int Id { get; set; }
        public int? OwnerResourceId { get; set; }
        [Alias("MailDate")]
        public DateTime? Date { get; set; }
        [Alias("MailDateReceived")]
        public DateTime? DateReceived { get; set; }
        [Alias("MailFromEmail")]
        public string FromEmail { get; set; }
        [Alias("MailSubject")]
        public string Subject { get; set; }
        [Alias("MailPriority")]
        public int? Priority { get; set; }
        [Alias("MailToDisplay")]
        public string ToDisplay { get; set; }
        [Alias("MailCcDisplay")]
        public string CcDisplay { get; set; }
        [Alias("MailBccDisplay")]
        public string BccDisplay { get; set; }
        [Alias("MailFromDisplayName")]
        public string FromDisplayName { get; set; }
        [Alias("MailFromDisplay")]
        public string FromDisplay { get; set; }
        /// <summary>
        /// MailFromResourceId has no alias, so it reads a column of the same name.
        /// </summary>
        public int? MailFromResourceId { get; set; }
        [Alias("MailToEmail")]
        public string ToEmail { get; set; }
        [Alias("MailToDisplayName")]
        public string ToDisplayName { get; set; }
        [Alias("MailSubFolder")]
        public string SubFolder { get; set; }
        [Alias("MailIsFlagged")]
        public bool? Flagged { get; set; }
        /// <summary>
        /// Archived is stored as a nullable int, not a bool.
        /// </summary>
        public int? Archived { get; set; }
        public DateTime? ImportDate { get; set; }
        public int? ArchivedByResourceId { get; set; }
        public DateTime? ArchivedUpdateDate { get; set; }
        /// <summary>
        /// This value is stored in ArchivedRefType and sits beside ArchivedRefId below.
        /// </summary>
        [Alias("ArchivedRefType")]
        public int? ArchivedReferenceType { get; set; }
        [Alias("ArchivedRefId")]
        public int? ArchivedReferenceId { get; set; }
        public string PlainText { get; set; }
        /// <summary>
        /// HasAttachments is not nullable, unlike most fields here.
        /// </summary>
        public bool HasAttachments { get; set; }
    }

    /// <summary>
    /// This class has no mapping attributes, so it declares no key and no column aliases.
    /// </summary>
    public class MailVisualizationResource
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
