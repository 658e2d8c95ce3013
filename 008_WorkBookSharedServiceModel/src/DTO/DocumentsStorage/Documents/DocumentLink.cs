namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents
{
    using System;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using Attributes;

    /// <summary>
    /// Share link keyed by Guid, not AutoIncrement, so the Id must be set before insert.
    /// </summary>
    public class DocumentLink
    {
        public Guid Id { get; set; }

        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.Document), nameof(WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.Document.Id))]
        public int DocumentId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// ValidFrom and ValidTo bound the link's life; MaxDownloads is a plain int with no range
        /// set here.
        /// </summary>
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public bool LoginRequired { get; set; }
        public int MaxDownloads { get; set; }
    }

    public class DocumentLinkLog
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// References ties each log row to a DocumentLink row by its Guid.
        /// </summary>
        [References(typeof(DocumentLink))]
        [ForeignKeyInformation(typeof(DocumentLink), nameof(DocumentLink.Id))]
        public Guid DocumentLinkId { get; set; }
        public int Action { get; set; }
        public int? UserId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Limited to 128 characters, enough for an IPv6 text form.
        /// </summary>
        [StringLength(128)]
        public string IPAddress { get; set; }
        public string UserAgent { get; set; }

        /// <summary>
        /// What a log row records (the Action column): 085's link context writes Created when a link is made and counts
        /// Downloaded rows against MaxDownloads. Own values; Downloaded is FileAction.Delete's value because 030's
        /// PathAccessChecker counts a link's downloads by that action.
        /// </summary>
        public enum DocumentLinkAction
        {
            Created = 1,
            Downloaded = (int)WorkBook.Shared.Constants.FileAction.Delete,
        }
    }
}
