/*
 * Declares a parameterless GET request for the activated languages, replying with a list of
 * LanguageDTO.
 */
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [OpenApiExport]
    [Route("/core/languages/activated", "GET", Summary = "Get all activated languages.")]
    public class ActiavtedLanguageRequest : IReturn<List<LanguageDTO>>
    {

    }
}
