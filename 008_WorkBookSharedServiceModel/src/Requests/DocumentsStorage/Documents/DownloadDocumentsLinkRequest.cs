using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// Downloads an link
    /// </summary>
    [Route("/Documents/Link/{Id}", "GET", Summary = "Downloads an link")]
    public class DownloadDocumentsLinkRequest : IReturn<object>
    {
        /// <summary>
        /// Id of the link
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the link to download")]
        public Guid Id { get; set; }
    }
}
