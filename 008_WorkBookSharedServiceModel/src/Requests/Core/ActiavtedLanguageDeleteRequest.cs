/*
 * Declares the request that a DELETE on the activated-languages path binds into; typed clients
 * read its reply as a bool.
 */
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Delete a activated language
    /// </summary>
    [OpenApiExport]
    [Route("/core/languages/activated", "Delete", Summary = "Delete a activated language")]
    public class ActiavtedLanguageDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The route has no {Id} placeholder, so Id comes from the query string, e.g. ?Id=5, and
        /// stays 0 when omitted.
        /// </summary>
        [ApiMember(Name="Id",IsRequired = true, DataType = "integer", Format = "int32", ParameterType ="query", Description = "The language id of the language you wish to Delete")]
        public int Id { get; set; }
    }
}
