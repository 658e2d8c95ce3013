/*
 * Row for one debtor transaction as shown for equalization, keyed by the ArpTransId column and
 * traced to its FinancialPartner and Company. The class has no Alias, so OrmLite uses the class
 * name as the source name. Most properties read short aliased columns.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    using System;

    using ServiceStack.DataAnnotations;

    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;

    [System.ComponentModel.Description("NoTest")]
    public class FinanceDebtorEqualizationVisualization
    {
        [PrimaryKey]
        [Alias("ArpTransId")]
        public int Id { get; set; }

        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
        public int FinancialPartnerId { get; set; }

        [Alias("ArpTransType")]
        public int TransactionType { get; set; }

        /// <summary>
        /// DueDate has no alias and cannot be null, unlike PostDate.
        /// </summary>
        public DateTime DueDate { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

       [Alias("InvNo")]
        public string InvoiceNumber { get; set; }

        [Alias("TransDate")]
        public DateTime TransactionDate { get; set; }

        [Alias("Txt")]
        public string Text { get; set; }

        /// <summary>
        /// RemainingAmount and SettleAmount are nullable, unlike OriginalAmount and
        /// OriginalAmountCurrency, so readers must handle a missing remainder or settlement.
        /// </summary>
        [Alias("RemAmt")]
        public decimal? RemainingAmount { get; set; }

        [Alias("OrgAmt")]
        public decimal OriginalAmount { get; set; }

        [Alias("OrgAMtCurr")]
        public decimal OriginalAmountCurrency { get; set; }

        [Alias("SettleAmt")]
        public decimal? SettleAmount { get; set; }

        public int CurrencyId { get; set; }

        /// <summary>
        /// CurrencyCode reads the Cd column, while CurrencyId is a non-nullable int with no alias.
        /// </summary>
        [Alias("Cd")]
        public string CurrencyCode { get; set; }

        public DateTime? PostDate { get; set; }

        [Alias("IsEq")]
        public bool Equalized { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }
    }
}
