/*
 * Declares a POST endpoint that converts the mail draft in {Id} into a mail import; its result
 * type is a nullable int.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/mail/draft/{Id}/convert/import", HttpMethods.Post, Summary = "Convert a mail draft to mail import")]
    public class MailDraftConvertToMailImportRequest : IReturn<int?>
    {
        /// <summary>
        /// Mail draft id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given mail draft", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
