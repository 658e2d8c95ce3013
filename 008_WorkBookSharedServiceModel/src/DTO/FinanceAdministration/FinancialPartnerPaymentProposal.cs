/*
 * Maps an ArpPayPayment row, which is one payment line under a payable header. The line points to
 * its FinancialPartnerPayableHeader through ArpPayId and to the partner account through ArpAccId.
 * It also points to currency and payment mode rows, and optionally to a payment method.
 * FinancialPartnerPaymentProposalSettlement rows point back at it through ArpPayPaymentId. Bank,
 * SWIFT, IBAN and cheque details are held as strings on the line itself.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Data.SqlTypes;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
	[Alias("ArpPayPayment")]
	public class FinancialPartnerPaymentProposal
	{
		[PrimaryKey, AutoIncrement]
		[Alias("ArpPayPaymentId")]
		public Int32 Id { get; set; }

		/// <summary>
		/// This maps to ArpPayId, the same column that FinancialPartnerPaymentProposalSettlement
		/// uses for its header link.
		/// </summary>
		[ForeignKeyInformation(typeof(FinancialPartnerPayableHeader))]
		[Alias("ArpPayId")]
        public Int32 AccountReceivablePayablePayId { get; set; }

		[ForeignKeyInformation(typeof(FinancialPartner))]
		[Alias("ArpAccId")]
		public Int32 AccountReceivablePayableAccountId { get; set; }

		[ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO))]
		[Alias("CurrId")]
		public Int32 CurrencyId { get; set; }

		public Decimal Amount { get; set; }

		[Alias("PayDate")]
        public DateTime PaymentDate { get; set; }

		/// <summary>
		/// The attribute names the PaymentModeId column of PaymentModeCreditorCompany as the
		/// target. Most other keys here pass only a type.
		/// </summary>
		[ForeignKeyInformation(typeof(PaymentModeCreditorCompany), "PaymentModeId")]
		[Alias("PayModeId")]
		public Int32 PaymentModeId { get; set; }

		[ForeignKeyInformation(typeof(PayMethod))]
		[Alias("PayMethodId")]
		public Int32? PaymentMethodId { get; set; }

		[Alias("PayCreditorNum")]
		public String PaymentCreditorNumber { get; set; }

		[Alias("PayIdentifyingNum")]
		public String PaymentIdentifyingNumber { get; set; }

		[Alias("PayText")]
		public String PaymentText { get; set; }

		[Alias("BankRegNo")]
		public String BankRegistrationNumber { get; set; }

		[Alias("BankAccNo")]
		public String BankAccountNumber { get; set; }

		[Alias("SwiftNo")]
		public String SwiftNumber { get; set; }

		[Alias("IbanNo")]
		public String IbanNumber { get; set; }

		[Alias("PayInfo")]
		public String PaymentInfo { get; set; }

		public Boolean Approved { get; set; }

		/// <summary>
		/// TemporaryId, TemporaryCd and TemporaryDate map to TmpId, TmpCd and TmpDate. The
		/// settlement DTO uses those same column names without an alias.
		/// </summary>
		[Alias("TmpId")]
		public Int32? TemporaryId { get; set; }

		[Alias("TmpCd")]
		public String TemporaryCd { get; set; }

		[Alias("TmpDate")]
		public DateTime? TemporaryDate { get; set; }

		/// <summary>
		/// This is nullable here, unlike the CompId columns of the account-group, report and
		/// partner DTOs.
		/// </summary>
		[ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
		[Alias("CompId")]
        public Int32? CompanyId { get; set; }

		[Alias("ChequeNo")]
        public String ChequeNumber { get; set; }

		public DateTime? ChequeDate { get; set; }

		public String ChequeComment { get; set; }

		/// <summary>
		/// OriginalAmount (OrgAmount) and Difference are nullable, while Amount is required. Code
		/// that reads them must handle null.
		/// </summary>
		[Alias("OrgAmount")]
        public Decimal? OriginalAmount { get; set; }
		public Decimal? Difference { get; set; }

		[Alias("InternPayText")]
		public String InternPaymentText { get; set; }

		public Int32? PaymentCode { get; set; }

		public Int32? PaymentPurpose { get; set; }
	}
}
