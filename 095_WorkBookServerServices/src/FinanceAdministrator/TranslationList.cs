/*
 * Holds one translated account description for a language, keyed by RecordId and tied to an
 * account through AccId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.ComponentModel.DataAnnotations;

    public class TranslationList
    {
        [Key]
        public int RecordId { get; set; }
        public int AccId { get; set; }

        public string AccDescTranslation { get; set; }
        public string LangName { get; set; }
    }
}
