/*
 * Represents an open personal expense entry on a job. It carries the amount and currency, voucher
 * date, expense type, posting type, activity, location, creditor, credit card name, receipt file
 * and tax code, along with the approval status and rejection details.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// CostEntryGeneric reads Id, ResourceId, RejectResourceId and ApprovalStatus from this class
    /// by name, the same four fields it reads from open material entries, so renaming them here
    /// breaks that constructor.
    /// </summary>
    [Description("NoTest")]
    public class OpenPersonalExpenseEntriesVisualization
    {
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }
        public int ClientId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
        public string Description { get; set; }
        public int? CurrencyId { get; set; }
        public decimal CurrencyAmount { get; set; }
        public int ApprovalStatus { get; set; }
        public DateTime? VoucherDate { get; set; }
        [ForeignKeyInformation(typeof(ExpenseEntryType), "Id")]
        public int? ExpenseEntryTypeId { get; set; }
        public int? ExpensePostType { get; set; }
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int? ActivityId { get; set; }
        public int? LocationId { get; set; }
        /// <summary>
        /// CreditorId points at FinancialPartner.Id, not at a resource.
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int? CreditorId { get; set; }
        public string CreditCardName { get; set; }
        public string ReceiptFile { get; set; }
        public int? TaxCodeId { get; set; }
        public DateTime? RejectDate { get; set; }
        public int? RejectResourceId { get; set; }
        public string RejectComment { get; set; }
    }
}
