/*
 * Request DTOs for reading mail draft attachments through ServiceStack. One fetches a single
 * attachment under a draft, and the other lists a draft's attachments. Both take their ids from
 * the URL path and declare a MailAttachments response through IReturn.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    /// <summary>
    /// Both placeholders bind by property name, so GET /mail/draft/4/attachment/9 gives DraftId 4
    /// and Id 9.
    /// </summary>
    [Route("/mail/draft/{DraftId}/attachment/{Id}",Verbs = "GET"
        ,Summary = "Get a single mail draft by Id")]
    public class MailAttachmentRequest : IReturn<MailAttachments>
    {
        [ApiMember(Name = "Id", Description = "Id of a given mail attachment", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        
        [ApiMember(Name = "DraftId", Description = "Id the mail draft that the attachment is linked to", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int DraftId { get; set; }
    }

    [Route("/mail/draft/{DraftId}/attachments", Verbs = "GET", Summary = "Get a list of mail drafts")]
    public class MailAttachmentsRequest : IReturn<List<MailAttachments>>
    {
        [ApiMember(Name = "DraftId", Description = "Id the mail draft that the attachment is linked to", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int DraftId { get; set; }
    }
}
