/*
 * Row shape for expense entries in approval: each row points to one ExpenseEntry and carries its
 * resource, type, company, job, activity, amounts, approval state, import link and VAT settings.
 * With no class-level Alias, OrmLite maps it by the class name. The row's own Id is the key, while
 * ExpenseEntryId points back to the entry.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization
{
    public class ExpenseEntryApprovalVisualization
    {
        [PrimaryKey] 
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(ExpenseEntry), nameof(ExpenseEntry.Id))]
        public int ExpenseEntryId { get; set; }

        /// <summary>
        /// Column ExpenseEntryResourceId, linked to Resource.Id; nullable like most links in this
        /// row.
        /// </summary>
        [Alias("ExpenseEntryResourceId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ResourceId { get; set; }

        [ForeignKeyInformation(typeof(ExpenseEntryType), nameof(ExpenseEntryType.Id))]
        public int? ExpenseEntryTypeId { get; set; }

        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int? CompanyId { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string Description { get; set; }
        public int? CurrencyId { get; set; }
        /// <summary>
        /// CurrencyAmount and Amount are separate columns, and nothing here converts one into the
        /// other.
        /// </summary>
        public decimal? CurrencyAmount { get; set; }
        public decimal? Amount { get; set; }

        /// <summary>
        /// Written as DTO.Job.Job because inside this namespace the bare name Job resolves to the
        /// DTO.Job namespace, not the class.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
        public int? JobId { get; set; }

        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int? ActivityId { get; set; }
        /// <summary>
        /// ApprovalStatus is a plain int kept apart from the Approved flag; both are separate
        /// columns.
        /// </summary>
        public int ApprovalStatus { get; set; }
        public string ReceiptFile { get; set; }
        public bool Approved { get; set; }

        /// <summary>
        /// Column ExpenseEntryImportDtlId; null when the row has no import link.
        /// </summary>
        [Alias("ExpenseEntryImportDtlId")]
        public int? ImportId { get; set; }
        public int CustomerProjectResourceId { get; set; }

        [Alias("CreditorID")]
        public int? CreditorId { get; set; }
        public int? LocationId { get; set; }
        public int? ReqId { get; set; }
        public int? TaskId { get; set; }
        public bool Blocked { get; set; }
        public bool UseExpenseEntry { get; set; }
        public bool OnlyImportedExpenseEntry { get; set; }
        /// <summary>
        /// Four nullable VAT settings: domestic, EU, international and domestic without VAT.
        /// </summary>
        public int? VatDomestic { get; set; }
        public int? VatEu { get; set; }  
        public int? VatInternational { get; set; } 
        public int? NoVatDomestic { get; set; }
    }
}
