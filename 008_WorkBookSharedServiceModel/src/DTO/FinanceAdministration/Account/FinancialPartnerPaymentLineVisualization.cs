/*
 * Carries one payment line for display, flattened with account, currency, payment mode and method,
 * bank, SWIFT and IBAN details, cheque data, status and lock state; it has no table alias or key
 * attribute.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    public class FinancialPartnerPaymentLineVisualization
    {
        public int Id { get; set; }
        public bool Approved { get; set; }

        public int AccountReceivablePayablePayId { get; set; }
		public string InternPaymentText { get; set; }
		public string AccountNumber { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public int CurrencyId { get; set; }

        public int AccountReceivablePayableAccountId { get; set; }
		/// <summary>
		/// Amount and PaymentDate are non-nullable, unlike the nullable totals in the summation and
		/// header visualizations, so an unset value reads as 0 or DateTime.MinValue.
		/// </summary>
		public decimal Amount { get; set; }
		public DateTime PaymentDate { get; set; }

        public int PaymentModeId { get; set; }
        public int? PaymentMethodId { get; set; }
        public string PaymentCreditorNumber { get; set; }
		public string PaymentIdentifyingNumber { get; set; }
		public string PaymentText { get; set; }
		public string BankRegistrationNumber { get; set; }
		public string BankAccountNumber { get; set; }
		public string SwiftNumber { get; set; }
		public string IbanNumber { get; set; }
		public string PaymentInfo { get; set; }
		public string ChequeNumber { get; set; }
		public DateTime? ChequeDate { get; set; }
		public string ChequeComment { get; set; }
		public string AccountReceivablePayableStatus { get; set; }
		/// <summary>
		/// An int, as in the header visualization, not a bool like Approved.
		/// </summary>
		public int Locked { get; set; }
		public int? PaymentCode { get; set; }
		public int? PaymentPurpose { get; set; }
		public int? PaymentModeTypeId { get; set; }
        public bool WarningPositive { get; set; }
        public bool PositiveSettlementAmount { get; set; }
    }
}
