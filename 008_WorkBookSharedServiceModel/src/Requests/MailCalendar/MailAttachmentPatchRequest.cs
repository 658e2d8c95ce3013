/*
 * Declares a PATCH endpoint for a mail draft's attachments: DraftId comes from the route, Patch
 * holds string-to-string changes, and the result is MailAttachments.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/mail/draft/{DraftId}/attachment", HttpMethods.Patch, Summary = "Updates mail draft")]
    public class MailAttachmentPatchRequest : IReturn<MailAttachments>
    {
        public Dictionary<string, string> Patch { get; set; }

        public int DraftId { get; set; }
    }
}
