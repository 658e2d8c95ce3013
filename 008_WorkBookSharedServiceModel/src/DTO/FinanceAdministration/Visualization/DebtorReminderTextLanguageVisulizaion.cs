using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    /// <summary>
    /// One reminder text per language, picked by LCID; the key comes from RecId and is not
    /// auto-incremented, so inserts must set it.
    /// </summary>
    public class DebtorReminderTextLanguageVisulizaion
    {
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        public int LCID { get; set; }
        public string LanguageName { get; set; }

        public string ReminderSubject { get; set; }
        public string ReminderBody { get; set; }
        public string ReportReminderDescriptionText { get; set; }

        /// <summary>The reminder text and the debtor group the translation belongs to (087's DebtorService filters on both).</summary>
        public int DebtorReminderTextId { get; set; }
        public int DebtorGroupId { get; set; }
    }
}
