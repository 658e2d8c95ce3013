using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    /// <summary>
    /// When null, All and IncludeAttachments leave the choice to the service. The result is a
    /// draft, not a sent mail.
    /// </summary>
    [Route("/mail/import/{Id}/reply", Verbs = "POST", Summary = "Reply to a single mail import")]
    public class MailImportReplyRequest : IReturn<MailDraft>
    {
        /// <summary>
        /// The Id of a mail import to reply to
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Should we reply to the cc too or as a single person?
        /// </summary>
        [ApiMember(Name = "All", Description = "If true then it will reply to CC too", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? All { get; set; }

        /// <summary>
        /// Should the attachment be included in the reply
        /// </summary>
        [ApiMember(Name = "IncludeAttachments", Description = "Should attachment be included in the reply", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? IncludeAttachments { get; set; }
    }

    /// <summary>
    /// The member documentation names this "Attachments", but the bound property is
    /// IncludeAttachments. The query key clients send follows the property name.
    /// </summary>
    [Route("/mail/import/{Id}/forward", Verbs = "POST", Summary = "Forward a single mail import")]
    public class MailImportForwardRequest : IReturn<MailDraft>
    {
        /// <summary>
        /// The id of a mail import to forward
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given imported mail", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Should the attachment be included in the forward
        /// </summary>
        [ApiMember(Name = "Attachments", Description = "Should attachment be included in the reply", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? IncludeAttachments { get; set; }
    }
}
