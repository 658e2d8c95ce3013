/*
 * Maps an ArpPaySettle row. The row ties one AccountReceivableTransactions entry to a payable
 * header and a partner account, and optionally to a single payment line. It records the settled
 * amount, approval and lock flags, and original amounts, along with voucher, document and date
 * fields.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
	[Alias("ArpPaySettle")]
	public class FinancialPartnerPaymentProposalSettlement
	{
		[PrimaryKey, AutoIncrement]
		[Alias("ArpPaySettleId")]
        public Int32 Id { get; set; }

		/// <summary>
		/// Despite its name, this maps ArpPayId and references FinancialPartnerPayableHeader, not
		/// FinancialPartnerPaymentProposal. The link to the payment line is
		/// FinancialPartnerPaymentProposalId below.
		/// </summary>
		[ForeignKeyInformation(typeof(FinancialPartnerPayableHeader))]
		[Alias("ArpPayId")]
        public Int32 FinancialPartnerProposalId { get; set; }

		[ForeignKeyInformation(typeof(FinancialPartner))]
		[Alias("ArpAccId")]
		public Int32 FinancialPartnerAccountId { get; set; }

		/// <summary>
		/// This is nullable, so a settlement can be stored without being tied to any payment line.
		/// </summary>
		[ForeignKeyInformation(typeof(FinancialPartnerPaymentProposal))]
		[Alias("ArpPayPaymentId")]
		public Int32? FinancialPartnerPaymentProposalId { get; set; }

		/// <summary>
		/// The attribute ties this to wbEnum through HeaderId with the constant 105. AccGrpType and
		/// ArpScope follow the same pattern with their own constants.
		/// </summary>
		[ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 105)]
		[Alias("ArpTransType")]
		public Int32? FinancialPartnerTransactionType { get; set; }

		[ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable.AccountReceivableTransactions))]
		[Alias("ArpTransId")]
		public Int32 FinancialPartnerTransactionId { get; set; }

		[Alias("SettleAmt")]
		public Decimal Amount { get; set; }

		/// <summary>
		/// Approved and Locked are stored in the ApprovedSettle and IsLocked columns.
		/// </summary>
		[Alias("ApprovedSettle")]
		public Boolean Approved { get; set; }

		[Alias("IsLocked")]
		public Boolean Locked { get; set; }

		public DateTime? PayDate { get; set; }

		public Int32? WarningId { get; set; }

		[Alias("WarningMsg")]
		public String WarningMessage { get; set; }

		[Alias("TransDate")]
		public DateTime? TransactionDate { get; set; }

		[Alias("VouchNo")]
		public String VoucherNumber { get; set; }

		[Alias("ExtDocNo")]
		public String ExternalDocumentNumber { get; set; }

		public DateTime? DueDate { get; set; }

		[Alias("OrgAmtCurr")]
		public Decimal? OriginalAmountCurrency { get; set; }

		[Alias("OrgSettleAmt")]
		public Decimal? OriginalAmount { get; set; }

		/// <summary>
		/// These have no alias, so they map directly to TmpId, TmpCd and TmpDate. Those match the
		/// aliased temporary columns on FinancialPartnerPaymentProposal.
		/// </summary>
		public Int32? TmpId { get; set; }

		public String TmpCd { get; set; }

		public DateTime? TmpDate { get; set; }

		public Boolean DisablePayLine { get; set; }

		[ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
		[Alias("CompId")]
        public Int32? CompanyId { get; set; }

		[ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO))]
		[Alias("CurrId")]
		public Int32? CurrencyId { get; set; }

		public Decimal? Difference { get; set; }
	}
}
