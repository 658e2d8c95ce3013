/*
 * Carries one row per debtor within a DebtorReminder. Each row holds the debtor's number and name,
 * an e-mail subject, body and recipients, five amounts and a send counter. The same class serves
 * as the POST body for the route below and as an OrmLite row keyed by RecId. That row points to
 * DebtorReminder.Id and FinancialPartner.Id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    /// <summary>
    /// ServiceStack binds POST requests on this path to the class, and no other verb is registered
    /// for it.
    /// </summary>
    [ServiceStack.Route("/finance/debtor/reminder/operation", ServiceStack.ApplyTo.Post, Summary ="update a reminder operation")]
    public class DebtorReminderOperation
    {
        [Alias("RecId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(DebtorReminder), nameof(DebtorReminder.Id))]
        public int DebtorReminderId { get; set; }

        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
        public int DebtorId { get; set; }

        /// <summary>
        /// DebtorNumber and DebtorName are stored as columns beside the DebtorId reference, so the
        /// row holds them itself.
        /// </summary>
        [Alias("DebtorNum")]
        public string DebtorNumber { get; set; }

        public string DebtorName { get; set; }

        [Alias("ReminderNumMax")]
        public int? ReminderNumberMax { get; set; }

        public string SubjectText { get; set; }

        public string BodyText { get; set; }

        public string EmailTo { get; set; }

        public string EmailCc { get; set; }

        public string EmailBcc { get; set; }

        /// <summary>
        /// All five amounts are nullable decimals, so a missing amount stays null rather than
        /// becoming zero.
        /// </summary>
        public decimal? AmountCredit { get; set; }

        public decimal? AmountDebit { get; set; }

        public decimal? AmountBalance { get; set; }

        public decimal? AmountReminder { get; set; }

        public decimal? AmountDue { get; set; }

        public string ReportIntroductionText { get; set; }

        /// <summary>
        /// Nullable, so readers must handle null apart from 0.
        /// </summary>
        public int? MailSendtCounter { get; set; }
    }
}
