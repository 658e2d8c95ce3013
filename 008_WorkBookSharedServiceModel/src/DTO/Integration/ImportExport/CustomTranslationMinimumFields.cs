/*
 * Reduced form of a custom translation: the locale identifier, the language layer it belongs to
 * and its text. It has no Id of its own.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using ServiceStack.DataAnnotations;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport
{
    [DatabaseTable(false)]
    public class CustomTranslationMinimumFields
    {
        public int LCID { get; set; }
        [ForeignKeyInformation(typeof(LanguageLayer), "Id", "", 0)]
        public int LanguageLayerId { get; set; }
        public string LanguageText { get; set; }

    }
}
