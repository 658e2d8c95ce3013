/*
 * Maps the full financial partner account row keyed by ArpAccId. The row covers address and
 * contact data, creditor and debtor payment settings, bank details, reminder and interest
 * settings, and update tracking. A partner may belong to a ReportingGroup through ArpGrpId, and it
 * has a separate posting group in ArpAccGrpId. The six Ignore properties are never read or written
 * by OrmLite. They only hold approver names and ids that code sets after loading, and they are not
 * saved.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
	public class FinancialPartnerVisualization
	{
		/// <summary>
		/// It is marked PrimaryKey without AutoIncrement, so inserts must supply the id.
		/// </summary>
		[PrimaryKey]
		[Alias("ArpAccId")]
        public Int32 Id { get; set; }

		[Alias("ArpAccNo")]
        public String AccountNumber { get; set; }

		[ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
		[Alias("CompId")]
        public Int32 CompanyId { get; set; }

		[Alias("ArpAccType")]
		public Int32 AccountType { get; set; }

		/// <summary>
		/// This is nullable, so a partner need not belong to any reporting group.
		/// </summary>
		[ForeignKeyInformation(typeof(ReportingGroup))]
		[Alias("ArpGrpId")]
        public Int32? ReportingGroupId { get; set; }

		[Alias("ArpAccName")]
        public String Name { get; set; }

		public String Address1 { get; set; }

		public String Address2 { get; set; }

		public String Address3 { get; set; }

		public String ZipCode { get; set; }

		public String City { get; set; }

		[Alias("MainTel")]
        public String PhoneNumber { get; set; }

		[Alias("AccContact")]
        public String ContactName { get; set; }

		[Alias("AccContactTel")]
        public String ContactPhoneNumber { get; set; }

		[Alias("IsBlocked")]
        public Boolean Blocked { get; set; }

		public Int32? CountryId { get; set; }

		public Int32? CountryStateId { get; set; }

		public Int32? CountryCountyId { get; set; }

		[Alias("LCID")]
        public Int32? LanguageId { get; set; }

		[Alias("CrPayTermId")]
        public Int32? CreditorPaymentTermId { get; set; }

		[Alias("CrVatId")]
        public Int32? CreditorVATId { get; set; }

		[Alias("CrAId")]
        public Int32? CreditorActivityId { get; set; }

		/// <summary>
		/// This maps to ArpAccGrpId, not ArpGrpId. It is a different column from ReportingGroupId,
		/// despite the similar alias.
		/// </summary>
		[Alias("ArpAccGrpId")]
        public Int32? PostingGroupId { get; set; }

		[Alias("BankRegNo")]
        public String BankRegistrationNumber { get; set; }

		[Alias("BankAccNo")]
        public String BankAccountNumber { get; set; }

		[Alias("DbPayTermId")]
        public Int32? DebtorPaymentTermId { get; set; }

		[Alias("DbVatId")]
        public Int32? DebtorVATId { get; set; }

		[Alias("OurNumAtAcc")]
        public String OurNumAtAccount { get; set; }

		[ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Conversation.Reminder))]
		[Alias("RemId")]
        public Int32? ReminderId { get; set; }

		[Alias("PublicRegNo")]
        public String PublicRegistrationNumber { get; set; }

		public String EAN { get; set; }

		[Alias("OurAccountNo")]
        public String OurAccountNo { get; set; }

		[Alias("CrIsEmployee")]
        public Boolean EmployeeCreditor { get; set; }

		[Alias("SwiftNo")]
        public String SwiftNumber { get; set; }

		[Alias("IbanNo")]
        public String IBANNumber { get; set; }

		public String Telefax { get; set; }

		public String Email { get; set; }

		/// <summary>
		/// The payment columns do not line up with the property names. DbPayModeId maps to
		/// DebtorPaymentMethodId and CrPayModeId maps to CreditorPaymentDefinitionId, while
		/// CrPayMethodId maps to CreditorPaymentMethodId. Check the alias before writing SQL
		/// against these.
		/// </summary>
		[Alias("DbPayModeId")]
        public Int32? DebtorPaymentMethodId { get; set; }

		[Alias("CrPayModeId")]
        public Int32? CreditorPaymentDefinitionId { get; set; }

		[Alias("CrPayMethodId")]
        public Int32? CreditorPaymentMethodId { get; set; }

		[Alias("CrPayCreditorNum")]
        public String CreditorPaymentNumber { get; set; }

		[Alias("CrOffAccId")]
        public Int32? CreditorOffsetAccountId { get; set; }

		public Boolean AllowCombinedPayment { get; set; }

		public Int32? PayGroupId { get; set; }

		public Boolean PayPropDisabled { get; set; }

		[Alias("IsInternal")]
        public Boolean Internal { get; set; }

		/// <summary>
		/// The column alias keeps the spelling PrimerySupplyType, and only the property name
		/// differs from it.
		/// </summary>
		[Alias("PrimerySupplyType")]
        public Int32? PrimarySupplyType { get; set; }

		[Alias("UpdateResId")]
        public Int32? UpdateResourceId { get; set; }

		public DateTime? UpdateDate { get; set; }

		public Int32? UpdateType { get; set; }

		public Int32? InvoiceDeliveryType { get; set; }

		public Boolean PrintStatement { get; set; }

		[Alias("HrsCostPrice")]
        public Decimal? HoursCostPrice { get; set; }

		/// <summary>
		/// This is the only bank field with a foreign key attribute. BankRegNo, BankAccNo, SwiftNo
		/// and IbanNo above are free strings.
		/// </summary>
		[ForeignKeyInformation(typeof(Bank))]
		public Int32? BankId { get; set; }

		public Boolean UseReminderHandling { get; set; }

		public Int32? PaymentCardIdentificationNumberSetup { get; set; }

		public Int32? SupplierResourceID { get; set; }

		public Int32? CurrencyID { get; set; }

		public Decimal? AccrualOfInterestYearPercent { get; set; }

		public Decimal? ReminderChargeAmount { get; set; }

		public Int32? SalesTaxCodeId { get; set; }

		public Boolean CreditorAllowedZeroPricefactor { get; set; }

		public Boolean DeliveryDebtorOnly { get; set; }

		public Int32? PublicRegNoCheck { get; set; }

		/// <summary>
		/// IsUsed is an Int32? column rather than a Boolean, so callers read a number and must
		/// allow for null.
		/// </summary>
		[Alias("IsUsed")]
		public Int32? Used { get; set; }

		public Int32? AccrualMonthsDefault { get; set; }

		public String ExternalReference { get; set; }

		public String InvoicingEmail { get; set; }

		public Decimal? CreditInsuranceAmount { get; set; }

		/// <summary>
		/// Unlike the neighbouring PublicRegNoCheck, this one is non-nullable.
		/// </summary>
		public Int32 PublicRegNoCheckType { get; set; }

		public Int32? InvoiceReportWatermarkId { get; set; }

		public Int32? PriceReportWatermarkId { get; set; }

		public Int32? DefaultAccrualAccountId { get; set; }

		/// <summary>
		/// The name strings and the id lists below are separate properties, and nothing in this
		/// class keeps them in step.
		/// </summary>
		[Ignore]
		public String HasApproved { get; set; }

		[Ignore]
		public String HasNotApproved { get; set; }

		[Ignore]
		public String AllApprovers { get; set; }

		[Ignore]
		public List<int> HasApprovedIds { get; set; }

		[Ignore]
		public List<int> HasNotApprovedIds { get; set; }

		[Ignore]
		public List<int> AllApproversIds { get; set; }

	}
}
