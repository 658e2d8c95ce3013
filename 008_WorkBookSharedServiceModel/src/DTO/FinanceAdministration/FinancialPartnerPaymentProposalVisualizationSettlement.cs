/*
 * Describes a settlement line of a payment proposal with the same aliased columns as the
 * ArpPaySettleView mapping, minus the enum description and the on-hold comment. It has no
 * class-level Alias, so OrmLite would bind it to a table named after the class.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{

    public class FinancialPartnerPaymentProposalVisualizationSettlement
    {
        /// <summary>
        /// The key attributes sit on ArpPaySettleId, exactly as in the view mapping.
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
        /// This is the nullable link to FinancialPartnerPaymentProposal.Id.
        /// FinancialPartnerProposalId above is a separate, non-nullable column.
        /// </summary>
        [Alias("ArpPayPaymentId")]
        [ForeignKeyInformation(typeof(FinancialPartnerPaymentProposal), "Id")]
        public int? FinancialPartnerPaymentProposalId { get; set; }  // ArpPayPaymentId

        [Alias("ArpTransType")]
        public int? FinancialPartnerTransactionType { get; set; }  // ArpTransType

        [Alias("ArpTransId")]
        public int FinancialPartnerTransactionId { get; set; } // ArpTransId

        /// <summary>
        /// Amount is non-nullable, while Difference and the two original amounts are nullable
        /// decimals.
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

        public int? TmpId { get; set; } // TmpId
        public string TmpCd { get; set; } // TmpCd
        public DateTime? TmpDate { get; set; } // TmpDate


        /// <summary>
        /// DisablePayLine, DueDate and the Tmp fields carry no alias, so they bind to columns of
        /// the same name.
        /// </summary>
        public bool DisablePayLine { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// CurrencyId is nullable and has no foreign-key attribute, unlike CompanyId.
        /// </summary>
        [Alias("CurrId")]
        public int? CurrencyId { get; set; }
        public decimal? Difference { get; set; }

        public string VoucherFileName { get; set; }
    }
}
