using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Alias("FinAccountLang")]
    public class FinanceAccountLanguage
    {
        /// <summary>
        /// Each row holds one translation, for one account in one language.
        /// </summary>
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int AccountId { get; set; }

        /// <summary>
        /// LCID is a language culture identifier that points to LanguageDTO.
        /// </summary>
        [ForeignKeyInformation(typeof(LanguageDTO), "Id")]
        public int LCID { get; set; }

        [Alias("AccDescTranslation")]
        public string AccountDescriptionTranslation { get; set; }

        /// <summary>
        /// Name and AccountingType are copied from the account when a language is activated;
        /// IsTranslated stays false until the copy is edited.
        /// </summary>
        public string Name { get; set; }

        public int AccountingType { get; set; }

        public bool IsTranslated { get; set; }
    }
}
