using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// Creates an download link for a file or folder
    /// </summary>
    [Route("/Documents/Link", "POST", Summary = "Creates an download link for a file or folder")]
    public class CreateDocumentsLinkRequest : IReturn<DocumentLink>
    {
        /// <summary>
        /// Id of the storage provider
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        /// <summary>
        /// Full relative path to the file or directory
        /// </summary>
        [ApiMember(Name = "FullRelativePath", DataType = "string", IsRequired = true, Description = "Full relative path to the file or directory")]
        public string FullRelativePath { get; set; }

        /// <summary>
        /// Description of the link
        /// </summary>
        [ApiMember(Name = "Description", IsRequired = true)]
        public string Description { get; set; }

        /// <summary>
        /// When to link is valid from, defaults to now
        /// </summary>
        [ApiMember(Name = "ValidFrom", IsRequired = false, Description = "When the link is valid from, defaults now")]
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        /// When to link should be valid, defaults (System variable: ReportLinkDefaultDateInterval) days after ValidFrom
        /// </summary>
        [ApiMember(Name = "ValidTo", IsRequired = false, Description = "When the link should be valid until, defaults (System variable: ReportLinkDefaultDateInterval)  days after ValidFrom")]
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// If an login from someone is required
        /// </summary>
        [ApiMember(Name = "LoginRequired", IsRequired = false, Description = "If a WorkBook user is required to download the report (This can be an portal/contact user)")]
        public bool? LoginRequired { get; set; }

        /// <summary>
        /// MaxDownloads
        /// </summary>
        [ApiMember(Name = "MaxDownloads", IsRequired = false, Description = "The maximun amount of times an report link can be used before it become invalid. Defaults to (System Variable: ReportLinkDefaultMaxDownloads). 0 = Unlimited")]
        public int? MaxDownloads { get; set; }
    }
}
