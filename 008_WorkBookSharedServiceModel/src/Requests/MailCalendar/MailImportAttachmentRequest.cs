using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    /// <summary>
    /// Both ids come from the path. MailImportId scopes the attachment Id to one mail.
    /// </summary>
    [Route("/mail/import/{MailImportId}/attachment/{Id}", Verbs = "GET", Summary = "Get a single attachment for the specified imported mail")]
    public class MailImportAttachmentRequest : IReturn<MailImportAttachment>
    {
        /// <summary>
        /// The Id of the given attachment to get
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the given attachment", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The Id of the imported mail for which to get it's attachments
        /// </summary>
        [ApiMember(Name = "MailImportId", Description = "Id of the imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MailImportId { get; set; }
    }

    [Route("/mail/import/{MailImportId}/attachments", Verbs = "GET", Summary = "Get all attachments for the specified imported mail")]
    public class MailImportAttachmentsRequest : IReturn<List<MailImportAttachment>>
    {
        /// <summary>
        /// The Id of the imported mail for which to get it's attachments
        /// </summary>
        [ApiMember(Name = "MailImportId", Description = "Id of the imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MailImportId { get; set; }
    }
}
