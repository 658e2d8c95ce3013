/*
 * Declares a GET endpoint that, for the mail draft in the {Id} route segment, returns a single
 * string as an archive message.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/mail/draft/{Id}/archive/message", HttpMethods.Get, Summary = "Convert a mail draft to mail import")]
    public class MailDraftArchiveMessageRequest : IReturn<string>
    {
        /// <summary>
        /// Mail draft id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given mail draft", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
