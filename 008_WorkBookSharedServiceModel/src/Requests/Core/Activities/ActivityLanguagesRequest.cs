/*
 * Request DTO that lists activity translations, with an optional language id and two on/off
 * filters. The route declares no verb, so ServiceStack matches it for any HTTP method.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// The reply is List&lt;ActivityLanguage&gt;; LanguageId is documented as the language used
    /// when sizing translation titles.
    /// </summary>
    [Api("Get all activity phases")]
    [Route("/core/activity/languages")]
    public class ActivityLanguagesRequest : IReturn<List<ActivityLanguage>>
    {
        /// <summary>
        /// If present, the language to use to query size of activity translation title
        /// </summary>
        [ApiMember(Name = "LanguageId",
                   Description = "Language Id",
                   ParameterType = "Query",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = false)]
        public int? LanguageId { get; set; }

        /// <summary>
        /// Filter to only show activated languages
        /// </summary>
        [ApiMember(Name = "ActivatedLanguages",
                   Description = "Only shows active languages",
                   ParameterType = "Query",
                   DataType = "boolean",
                   IsRequired = false)]
        public bool ActivatedLanguages { get; set; }

        /// <summary>
        /// Like ActivatedLanguages, this is a non-nullable bool, so an omitted query value binds as
        /// false and a caller cannot send "no preference" as anything other than false.
        /// </summary>
        [ApiMember(Name = "Activity",
                   Description = "Only shows active activities",
                   ParameterType = "Query",
                   DataType = "boolean",
                   IsRequired = false)]
        public bool Activity { get; set; }
    }
}
