/*
 * Declares the translation requests: fetching one translation row, or a filtered list of rows,
 * between a source and a target language. Two further POST requests send one translated text, one
 * for regular and one for custom translations. Languages are given as LCID numbers, the Windows
 * locale identifiers, such as 1033 for US English.
 */
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Translation
{
    /// <summary>
    /// The route has no placeholder, so Id comes from the query string, e.g. /translation?Id=10.
    /// </summary>
    [Route("/translation", "GET", Summary = "Get a single translation for two languages and for a specific object type")]
    public class TranslationRequest : IReturn<TranslationDTO>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", Description = "The id of the row of the translation")]
        public int Id { get; set; }

        [ApiMember(Name = "SourceLCID", IsRequired = false, DataType = "integer", Format = "int32", Description = "The 'source' language, defaults to US English")]
        public int? SourceLCID { get; set; }
    }

    [Route("/translations", "GET", Summary = "Get all translations for two languages and for a specific object type")]
    public class TranslationsRequest : IReturn<List<TranslationDTO>>
    {
        [ApiMember(Name = "SourceLCID", IsRequired = false, DataType = "integer", Format = "int32", Description = "The 'source' language, defaults to US English")]
        public int? SourceLCID { get; set; }

        /// <summary>
        /// LCID is a plain int, so despite being marked required it arrives as 0 when omitted.
        /// </summary>
        [ApiMember(Name = "LCID", IsRequired = true, DataType = "integer", Format = "int32", Description = "The 'target' language, which is the language you want translations for")]
        public int LCID { get; set; }

        /// <summary>
        /// ObjectType and ChangeStatus are nullable ints, so omitting one stays distinguishable
        /// from sending 0.
        /// </summary>
        [ApiMember(Name = "ObjectType", IsRequired = false, DataType = "integer", Format = "int32", Description = "Which type of object the translation is")]
        public int? ObjectType { get; set; }

        [ApiMember(Name = "ChangeStatus", IsRequired = false, DataType = "integer", Format = "int32", Description = "The status of the translation, if it has been translated or not")]
        public int? ChangeStatus { get; set; }

        /// <summary>
        /// TranslationEmpty is marked required but, as a plain bool, simply arrives as false when
        /// left out.
        /// </summary>
        [ApiMember(Name = "TranslationEmpty", IsRequired = true, DataType = "boolean", Description = "Show only translations which are null")]
        public bool TranslationEmpty { get; set; }
    }

    /// <summary>
    /// Carries the translated text together with the row Id, the target LCID and the
    /// LanguageLayerId; the typed reply is a TranslationHtml.
    /// </summary>
    [Route("/translation/unique", "POST")]
    public class TranslationUniqueRequest:IReturn<TranslationHtml>
    {
        [ApiMember(Name = "Id", IsRequired = true,DataType = "integer", Format = "int32" ,Description = "The id of the translation")]
        public int Id { get; set; }

        [ApiMember(Name = "Translation", IsRequired = true, DataType = "string", Description = "The translation")]
        public string Translation { get; set; }

        [ApiMember(Name = "LCID", IsRequired = true, DataType = "integer", Format = "int32" ,Description = "The 'target' language, which is the language you want translations for")]
        public int LCID { get; set; }
        [ApiMember(Name = "LanguageLayerId", IsRequired = true, DataType = "integer", Format = "int32" ,Description = "The LanguageLayerId of the translation")]
        public int LanguageLayerId { get; set; }
    }

    /// <summary>
    /// Has the same four members as TranslationUniqueRequest but its own path and a
    /// TranslationHTMLCustom reply; a change to one request's members does not carry over to the
    /// other.
    /// </summary>
    [Route("/translation/unique/custom", "POST")]
    public class CustomTranslationUniqueRequest:IReturn<TranslationHTMLCustom>
    {
        [ApiMember(Name = "Id", IsRequired = true,DataType = "integer", Format = "int32" ,Description = "The id of the translation")]
        public int Id { get; set; }

        [ApiMember(Name = "Translation", IsRequired = true, DataType = "string", Description = "The translation")]
        public string Translation { get; set; }

        [ApiMember(Name = "LCID", IsRequired = true, DataType = "integer", Format = "int32" ,Description = "The 'target' language, which is the language you want translations for")]
        public int LCID { get; set; }
        [ApiMember(Name = "LanguageLayerId", IsRequired = true, DataType = "integer", Format = "int32" ,Description = "The LanguageLayerId of the translation")]
        public int LanguageLayerId { get; set; }
    }
}
