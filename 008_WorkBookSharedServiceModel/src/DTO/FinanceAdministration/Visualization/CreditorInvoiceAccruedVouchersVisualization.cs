/*
 * Row for one accrued creditor invoice voucher with its requisition, type and status descriptions,
 * journal, post date and net amounts. Most properties read aliased columns. RowId is the only key
 * and is auto-incremented, so rows carry no natural key of their own.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    using System;

    using ServiceStack.DataAnnotations;

    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;

    public class CreditorInvoiceAccruedVouchersVisualization
    {
        [Alias("ReqId")]
        public int? RequisitionId { get; set; }
        [Alias("VoucherTypeDescr")]
        public string VoucherTypeDescription { get; set; }
        [Alias("VoucherStatusDescr")]
        public string VoucherStatusDescription { get; set; }
        [Alias("VouchNo")]
        public string VouchNumber { get; set; }
        [Alias("JouralNumber")]
        public int? JournalNumber { get; set; }
        /// <summary>
        /// Date reads the Postdate column and is nullable.
        /// </summary>
        [Alias("Postdate")]
        public DateTime? Date { get; set; }
        public string CurrencyCode { get; set; }
        public int? CurrencyId { get; set; }
        [Alias("AmtNetCurr")]
        public decimal? NetCurrencyAmount { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int RowId { get; set; }
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }
        /// <summary>
        /// NetAmount is a required decimal, while NetCurrencyAmount is nullable.
        /// </summary>
        [Alias("AmtNet")]
        public decimal NetAmount { get; set; }
    }
}
