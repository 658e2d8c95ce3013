/*
 * Holds one language's version of a DebtorReminderText, with the same three text fields keyed by
 * the text's Id. Its LCID is tagged against LanguageDTO.Id. OrmLite stores it in
 * DebtorReminderTextLang with key column RecId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    [Alias("DebtorReminderTextLang")]
    public class DebtorReminderTextLanguage
    {
        [Alias("RecId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(DebtorReminderText), nameof(DebtorReminderText.Id))]
        public int DebtorReminderTextId { get; set; }

        /// <summary>
        /// Non-nullable int, so each row names exactly one language.
        /// </summary>
        [ForeignKeyInformation(typeof(LanguageDTO), nameof(LanguageDTO.Id))]
        public int LCID { get; set; }

        public string ReminderSubject { get; set; }

        public string ReminderBody { get; set; }

        public string ReportReminderDescriptionText { get; set; }
    }
}
