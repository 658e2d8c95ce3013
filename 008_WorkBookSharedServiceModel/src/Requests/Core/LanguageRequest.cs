/*
 * Declares a GET request for one LanguageDTO; ServiceStack fills Id from the {Id} path segment, so
 * /core/language/3 gives Id 3.
 */
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/core/language/{Id}", "GET", Summary = "Get a distinct language by language id.")]
    public class LanguageRequest : IReturn<LanguageDTO>
    {
        [ApiMember(Name = "Id",IsRequired = true, DataType = "integer", Format = "int32", ParameterType ="query", Description = "The language id of the language you wish to see the info of.")]
        public int Id { get; set; }
    }
}
