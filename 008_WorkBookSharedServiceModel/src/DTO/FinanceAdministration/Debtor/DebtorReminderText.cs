/*
 * Holds a company's reminder text for one reminder number: a subject, a body and a description for
 * the report. One class serves as the OrmLite row keyed by DebtorReminderTextId and as the request
 * body of three routes on one path. DebtorReminderTextLanguage rows hang off its Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    /// <summary>
    /// PUT is registered with the insert summary and POST with the update summary, while DELETE
    /// shares the same path.
    /// </summary>
    [ServiceStack.Route("/finance/debtor/reminders/text", ServiceStack.ApplyTo.Put, Summary ="Insert a new debtor reminders text")]
    [ServiceStack.Route("/finance/debtor/reminders/text", ServiceStack.ApplyTo.Post, Summary = "Update a debtor reminders text")]
    [ServiceStack.Route("/finance/debtor/reminders/text", ServiceStack.ApplyTo.Delete, Summary = "Delete a debtor reminders text")]
    public class DebtorReminderText
    {
        [Alias("DebtorReminderTextId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        public int ReminderNumber { get; set; }

        public string ReminderSubject { get; set; }

        public string ReminderBody { get; set; }

        public string ReportReminderDescriptionText { get; set; }
    }
}
