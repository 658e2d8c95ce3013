/*
 * Lists the invoices of one debtor inside a DebtorReminder, one row per invoice. Each row holds
 * the invoice number and dates, totals with and without currency, the amount due for reminding,
 * and the current and last reminder numbers and dates. OperationInclude flags whether the row
 * takes part, and JobId, JobName and DebtorAttContact add job and contact details. The class
 * doubles as the POST body of the route below and as an OrmLite row keyed by RecId.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    [ServiceStack.Route("/finance/debtor/reminder/operation/invoice", ServiceStack.ApplyTo.Post, Summary = "Updates reminder operation invoice")]
    public class DebtorReminderOperationInvoice
    {
        [Alias("RecId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(DebtorReminder), nameof(DebtorReminder.Id))]
        public int DebtorReminderId { get; set; }

        /// <summary>
        /// Carries the same pair of keys as DebtorReminderOperation, so all rows for one debtor in
        /// one reminder share both values.
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
        public int DebtorId { get; set; }

        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id))]
        public int InvoiceId { get; set; }

        [Alias("InvoiceNum")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// InvoiceDate and InvoiceDue are non-nullable, so every row needs both. DueDays is
        /// nullable and is held apart from them.
        /// </summary>
        public DateTime InvoiceDate { get; set; }

        public DateTime InvoiceDue { get; set; }

        public int? DueDays { get; set; }

        [Alias("AmtTot")]
        public decimal? AmountTotal { get; set; }

        [Alias("CurrCd")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Sits beside AmountTotal and CurrencyCode, so a total is kept both plain and in the row's
        /// currency.
        /// </summary>
        [Alias("AmtTotCurr")]
        public decimal? AmountTotalCurrency { get; set; }

        [Alias("remDueAmt")]
        public decimal? ReminderDueAmount { get; set; }

        /// <summary>
        /// ReminderNumber and ReminderDate sit beside LastReminderNumber and LastReminderDate. A
        /// row can therefore hold the current and the previous reminder step, each of them
        /// nullable.
        /// </summary>
        [Alias("ReminderNum")]
        public int? ReminderNumber { get; set; }

        public DateTime? ReminderDate { get; set; }

        [Alias("LastReminderNum")]
        public int? LastReminderNumber { get; set; }

        public DateTime? LastReminderDate { get; set; }

        public bool OperationInclude { get; set; }

        /// <summary>
        /// Written as DTO.Job.Job because inside this namespace a bare Job resolves to the DTO.Job
        /// namespace, not to the class.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int? JobId { get; set; }

        public string JobName { get; set; }

        public string DebtorAttContact { get; set; }
    }
}
