/*
 * Describes one personal expense in a status view: amounts in expense and company currency,
 * approval and payment state, voucher and journal references, and the job it belongs to. The class
 * maps to PersonalExpenseStatus through its Alias, and many properties rename short column names
 * such as RecId, RegDate, RemAmt and OrgAmt. Nearly every value is nullable, so a missing column
 * value reads as null rather than zero or false.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    /// <summary>
    /// DatabaseTable is given false here, and the Alias still supplies the PersonalExpenseStatus
    /// name.
    /// </summary>
    [DatabaseTable(false)]
    [Alias("PersonalExpenseStatus")]
    public class PersonalExpenseStatusVisualization 
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        public int? ExpenseType { get; set; }

        [Alias("RegDate")]
        public DateTime? RegistrationDate { get; set; }

        public string IconName { get; set; }

        [Alias("DESCRIPTION")]
        public string Description { get; set; }

        public decimal? CurrencyAmount { get; set; }

        public string ExpenseCurrencyIsoCode { get; set; }

        public string ApprovalStatus { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }

        public DateTime? PayDate { get; set; }

        public decimal? SettleAmount { get; set; }

        public string CompanyCurrencyIsoCode { get; set; }

        public decimal? TransferedAmount { get; set; }

        [Alias("jobname")]
        public string JobName { get; set; }

        /// <summary>
        /// Payed and Approved are nullable, so null stays distinct from false when a row has no
        /// value.
        /// </summary>
        [Alias("IsPayed")]
        public bool? Payed { get; set; }

        [Alias("IsApproved")]
        public bool? Approved { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [Alias("JournNo")]
        public int? JournalNumber { get; set; }

        /// <summary>
        /// HasNotApproved and HasApproved are strings, not booleans, and are read as stored.
        /// </summary>
        public string HasNotApproved { get; set; }

        public string HasApproved { get; set; }

        public bool?  DisplayInPersonalOutlays { get; set; }

        [Alias("RemAmt")]
        public decimal? RemainingAmount { get; set; }

        [Alias("OrgAmt")]
        public decimal? OriginalAmount { get; set; }

        [Alias("EqualisedPer")]
        public DateTime? EqualisedDate { get; set; }

        [ForeignKeyInformation(typeof(CostEntries.ExpenseEntry.ExpenseEntryType), nameof(CostEntries.ExpenseEntry.ExpenseEntryType.Id), displayProperty: "")]
        public int? ExpenseEntryTypeId { get; set; }

        public string ExpenseEntryTypeName { get; set; }
    }
}
