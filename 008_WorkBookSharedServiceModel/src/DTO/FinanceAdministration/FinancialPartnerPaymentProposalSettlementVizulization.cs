/*
 * Maps rows of ArpPaySettleView to a settlement line of a payment proposal, using OrmLite aliases
 * to rename the abbreviated columns. Each line ties a proposal, an account and a transaction to a
 * settled amount. It also holds approval and lock flags, dates, warning details and the original
 * amounts.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

#pragma warning disable CS1591
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable UnusedMember.Global

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("ArpPaySettleView")]
    public class FinancialPartnerPaymentProposalSettlementVizulization
    {
        /// <summary>
        /// PrimaryKey and AutoIncrement sit on the ArpPaySettleId column, so inserts leave Id for
        /// the database to assign.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ArpPaySettleId")]
        public int Id { get; set; }

        [Alias("ArpPayId")]
        public int FinancialPartnerProposalId { get; set; }    // ArpPayId

        [Alias("ArpAccId")]
        public int FinancialPartnerAccountId { get; set; }    // ArpAccId

        /// <summary>
        /// This link is nullable, and its foreign-key attribute points at
        /// FinancialPartnerPaymentProposal.Id. It is distinct from the non-nullable
        /// FinancialPartnerProposalId above.
        /// </summary>
        [Alias("ArpPayPaymentId")]
        [ForeignKeyInformation(typeof(FinancialPartnerPaymentProposal), "Id")]
        public int? FinancialPartnerPaymentProposalId { get; set; }  // ArpPayPaymentId

        [Alias("ArpTransType")]
        public int? FinancialPartnerTransactionType { get; set; }  // ArpTransType

        [Alias("ArpTransId")]
        public int FinancialPartnerTransactionId { get; set; } // ArpTransId

        /// <summary>
        /// Amount is non-nullable, while OriginalAmount and OriginalAmountCurrency are nullable, so
        /// only the settled amount always has a value.
        /// </summary>
        [Alias("SettleAmt")]
        public decimal Amount { get; set; } // SettleAmt       

        [Alias("ApprovedSettle")]
        public bool Approved { get; set; } // ApprovedSettle

        [Alias("IsLocked")]
        public bool Locked { get; set; } // IsLocked

        public DateTime? PayDate { get; set; }

        public int? WarningId { get; set; }

        [Alias("WarningMsg")]
        public string WarningMessage { get; set; }

        [Alias("TransDate")]
        public DateTime? TransactionDate { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [Alias("ExtDocNo")]
        public string ExternalDocumentNumber { get; set; }
        public DateTime? DueDate { get; set; }

        [Alias("OrgAmtCurr")]
        public decimal? OriginalAmountCurrency { get; set; }

        [Alias("OrgSettleAmt")]
        public decimal? OriginalAmount { get; set; }

        /// <summary>
        /// The Tmp fields have no alias, so they bind to columns of the same name.
        /// </summary>
        public int? TmpId { get; set; } // TmpId
        public string TmpCd { get; set; } // TmpCd
        public DateTime? TmpDate { get; set; } // TmpDate

        public bool DisablePayLine { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }

        [Alias("CurrId")]
        public int? CurrencyId { get; set; }

        public decimal? Difference { get; set; }

        /// <summary>
        /// EnumDescription and PaymentOnHoldComment exist only here, not in
        /// FinancialPartnerPaymentProposalVisualizationSettlement.
        /// </summary>
        [Alias("EnumDescr")]
        public string EnumDescription { get; set; }

        public string VoucherFileName { get; set; }

        public string PaymentOnHoldComment { get; set; }
    }
}
