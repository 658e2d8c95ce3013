/*
 * Declares a GET endpoint that returns the default email recipient for the company in the
 * {CompanyId} route segment. The response is a plain string, not a DTO, so callers receive the
 * address value directly.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar
{
    [Route("/mail/company/{CompanyId}/defaultmail", HttpMethods.Get, Summary = "Returns the email recipient for the given company ")]
    public class GetCompanySetting7Request : IReturn<string>
    {
        /// <summary>
        /// Id of company where needs mail recipient
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "The id of the company where the email recipient is wanted",
            IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }
}
