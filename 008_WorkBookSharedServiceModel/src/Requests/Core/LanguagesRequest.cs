/*
 * Declares the GET request for the language list, with three optional flags that narrow which
 * LanguageDTO entries come back.
 */
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [OpenApiExport]
    [Route("/core/languages", "GET", Summary = "Get all languages")]
    public class LanguagesRequest : IReturn<List<LanguageDTO>>
    {
        /// <summary>
        /// All three flags are plain bools, so any flag the caller leaves out arrives as false, and
        /// a bare GET sends all three as false.
        /// </summary>
        [ApiMember(Name = "TranslationSupported", ParameterType = "query", Description = "If the languages returned must be usable for translations in the primary interface and reports")]
        public bool TranslationSupported { get; set; }

        [ApiMember(Name = "ActivatedLanguages", ParameterType = "query", Description = "Only show languages which are in LanguageActivated")]
        public bool ActivatedLanguages { get; set; }

        [ApiMember(Name = "CustomTranslations", ParameterType = "query", Description = "Languages for custom translations")]
        public bool CustomTranslations { get; set; }
    }
}
