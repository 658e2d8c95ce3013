/*
 * Describes one debtor or creditor account, as the AccountType field marks it, and maps it to a
 * database table and to API metadata through attributes on its properties. It also plugs into an
 * approval base class by supplying expressions for its key and blocked flag, plus its company id.
 * Serialization is split into two steps. GetFlags turns the caller's company access into a Finance
 * flag. GetFields turns those flags into either no field filter or a short list of field names, so
 * the output of GetFlags is the input GetFields expects.
 */
using System;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Abstract.Approval;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Bank; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentGroups;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    /// <summary>
    /// The class Alias maps this type to the ArpAccount table, and each property Alias below maps
    /// to a column. Properties without an Alias, such as Address1 or Email, are stored under their
    /// own names, so renaming one of them changes the column it reads and writes.
    /// </summary>
    [OpenApiExport]
    [Alias("ArpAccount")]
    public class FinancialPartner : ApprovalItemBase<FinancialPartner>, IExternalKey
	{	
		/// <summary>
		/// Primary key, stored in ArpAccId. IdExpr below wraps this property, and Id is one of the
		/// fields still returned when the caller lacks finance access.
		/// </summary>
		[PrimaryKey]		
		[Alias("ArpAccId")]		
		[ApiMember(Name="Id", ParameterType="body", DataType="integer", Format="int32", IsRequired=true, Description="Identifier of financial partner")]
		public int Id{ get; set; }
		
		/// <summary>
		/// IsRequired only documents the API contract. The property is a plain string, and nothing
		/// in this type rejects null or empty values.
		/// </summary>
		[Alias("ArpAccNo")]		
		[ApiMember(Name="AccountNumber", ParameterType="body", DataType="string", IsRequired=true, Description="Account number of financial partner")]
		public string AccountNumber{ get; set; }
		
		/// <summary>
		/// GetCompanyId returns this value. Because it is a non-nullable int, that method never
		/// yields null; an unset partner reports 0.
		/// </summary>
		[Alias("CompId")]
		[ForeignKeyInformation(typeof(Company), "Id")]
		[ApiMember(Name="CompanyId", ParameterType="body", DataType="integer", Format="int32", IsRequired=true, Description="Id of the company financial partner belongs")]
		public int CompanyId{ get; set; }
		
		/// <summary>
		/// Points at wbEnum rows under header 102 and distinguishes debtor from creditor. It is
		/// non-nullable, so a new instance holds 0 until assigned.
		/// </summary>
		[Alias("ArpAccType")]
		[ForeignKeyInformation(typeof(wbEnum), "HeaderId", type:102)]
		[ApiMember(Name="AccountType", ParameterType="body", DataType="integer", Format="int32", IsRequired=true, Description="The account type Debtor/Creditor")]
		public int AccountType{ get; set; }
		
		/// <summary>
		/// Nullable, so null means the partner belongs to no reporting group rather than pointing
		/// at group 0.
		/// </summary>
		[Alias("ArpGrpId")]
		[ForeignKeyInformation(typeof(ReportingGroup), "Id")]
		[ApiMember(Name="ReportingGroupId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="The Id of the reporting group, can be filtered by in creditor/debtor reports")]
		public int? ReportingGroupId{ get; set; }
		
		[Alias("ArpAccName")]		
		[ApiMember(Name="Name", ParameterType="body", DataType="string", IsRequired=true, Description="The name of the account")]
		public string Name{ get; set; }
		
		/// <summary>
		/// A stored string like the others; nothing in this type builds it from AccountNumber and
		/// Name.
		/// </summary>
		[Alias("FolderName")]		
		[ApiMember(Name="FolderName", ParameterType="body", DataType="string", IsRequired=false, Description="The document folder name for the account, generated from the account number and name.")]
		public string FolderName{ get; set; }
		
		/// <summary>
		/// The address lines, ZipCode and City carry no Alias, so each column name equals the
		/// property name.
		/// </summary>
		[ApiMember(Name="Address1", ParameterType="body", DataType="string", IsRequired=false, Description="Address information")]
		public string Address1{ get; set; }

		[ApiMember(Name="Address2", ParameterType="body", DataType="string", IsRequired=false, Description="Address information")]
		public string Address2{ get; set; }
		
		[ApiMember(Name="Address3", ParameterType="body", DataType="string", IsRequired=false, Description="Address information")]		
		public string Address3{ get; set; }
		
		[ApiMember(Name="ZipCode", ParameterType="body", DataType="string", IsRequired=false, Description="Address information")]
		public string ZipCode{ get; set; }
		
		[ApiMember(Name="City", ParameterType="body", DataType="string", IsRequired=false, Description="Address information")]
		public string City{ get; set; }

		[Alias("MainTel")]		
		[ApiMember(Name="PhoneNumber", ParameterType="body", DataType="string", IsRequired=false, Description="Phone number of the creditor/debtor")]
		public string PhoneNumber{ get; set; }
		
		[Alias("AccContact")]
		[ApiMember(Name="ContactName", ParameterType="body", DataType="string", IsRequired=false, Description="Name of contact assosiated with account")]
		public string ContactName{ get; set; }
		
		[Alias("AccContactTel")]
		[ApiMember(Name="ContactPhoneNumber", ParameterType="body", DataType="string", IsRequired=false, Description="Phone number of contact assosiated with account")]
		public string ContactPhoneNumber{ get; set; }
		
		/// <summary>
		/// Stored in the IsBlocked column. BlockedExpr below exposes this property to the base
		/// class as an expression. Blocked also stays in the restricted field set, so callers
		/// without finance access can still see it.
		/// </summary>
		[Alias("IsBlocked")]
		[ApiMember(Name="Blocked", ParameterType="body", DataType="boolean", IsRequired=false, Description="Used to Identify the the account is blocked.")]
		public bool Blocked{ get; set; }
		
		/// <summary>
		/// CountryId, CountryStateId and CountryCountyId are three independent nullable ids; this
		/// type keeps no link between them.
		/// </summary>
		[ForeignKeyInformation(typeof(CountryDTO), "Id")]
		[ApiMember(Name="CountryId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the country.")]
		public int? CountryId{ get; set; }
		
		[ForeignKeyInformation(typeof(StateDTO), "Id")]
		[ApiMember(Name="CountryStateId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the state.")]
		public int? CountryStateId{ get; set; }
		
		[ForeignKeyInformation(typeof(CountyDTO), "Id")]
		[ApiMember(Name="CountryCountyId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the county.")]
		public int? CountryCountyId{ get; set; }
		
		[Alias("LCID")]
		[ForeignKeyInformation(typeof(LanguageDTO), "Id")]
		[ApiMember(Name="LanguageId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the langugage.")]
		public int? LanguageId{ get; set; }
		
		/// <summary>
		/// The creditor payment term, VAT and activity below are separate from the Debtor-prefixed
		/// fields further down. Both sets can be filled on one record regardless of AccountType.
		/// </summary>
		[Alias("CrPayTermId")]
		[ForeignKeyInformation(typeof(PaymentTerms), "Id")]
		[ApiMember(Name="CreditorPaymentTermId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the creditor payment term")]
		public int? CreditorPaymentTermId{ get; set; }
		
		[Alias("CrVatId")]
		[ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
		[ApiMember(Name="CreditorVATId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the creditor VAT")]
		public int? CreditorVATId{ get; set; }
		
		[Alias("CrAId")]
		[ForeignKeyInformation(typeof(Activity), "Id")]
		[ApiMember(Name="CreditorActivityId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the activity VAT")]
		public int? CreditorActivityId{ get; set; }
		
		/// <summary>
		/// Stored in ArpAccGrpId and linked to AccountGroup, not to the ReportingGroup used by
		/// ReportingGroupId.
		/// </summary>
		[Alias("ArpAccGrpId")]
		[ForeignKeyInformation(typeof(AccountGroup), "Id")]
		[ApiMember(Name="PostingGroupId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the posting group")]
		public int? PostingGroupId{ get; set; }
		
		/// <summary>
		/// Plain strings with no format check in this type, like SwiftNumber and IBANNumber below.
		/// </summary>
		[Alias("BankRegNo")]		
		[ApiMember(Name="BankRegistrationNumber", ParameterType="body", DataType="string", IsRequired=false, Description="Bank registration number")]
		public string BankRegistrationNumber{ get; set; }
		
		[Alias("BankAccNo")]		
		[ApiMember(Name="BankAccountNumber", ParameterType="body", DataType="string", IsRequired=false, Description="Bank account number")]
		public string BankAccountNumber{ get; set; }
		
		/// <summary>
		/// Debtor counterpart of CreditorPaymentTermId. It points at the same PaymentTerms type, so
		/// one term list serves both sides.
		/// </summary>
		[Alias("DbPayTermId")]
		[ForeignKeyInformation(typeof(PaymentTerms), "Id")]
		[ApiMember(Name="DebtorPaymentTermId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the Debtor payment term")]
		public int? DebtorPaymentTermId{ get; set; }
		
		[Alias("DbVatId")]
		[ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
		[ApiMember(Name="DebtorVATId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the debtor VAT")]
		public int? DebtorVATId{ get; set; }
		
		/// <summary>
		/// Stored in the OurNumAtAcc column; free text with no length or format rule here.
		/// </summary>
		[Alias("OurNumAtAcc")]
		[ApiMember(Name="OurNumAtAccount", ParameterType="body", DataType="string", IsRequired=false, Description="Text field to enter your number at creditor. Used in reports and export payment files")]
		public string OurNumAtAccount{ get; set; }
		
		[Alias("RemId")]		
		[ApiMember(Name="ReminderId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the reminder")]
		public int? ReminderId{ get; set; }
		
		/// <summary>
		/// Free text. PublicRegNoCheckType and PublicRegNoCheck further down carry the chosen
		/// validation and its result, and this type performs no check itself.
		/// </summary>
		[Alias("PublicRegNo")]		
		[ApiMember(Name="PublicRegistrationNumber", ParameterType="body", DataType="string", IsRequired=false, Description="Public registration number")]
		public string PublicRegistrationNumber{ get; set; }
		
		[ApiMember(Name="EAN", ParameterType="body", DataType="string", IsRequired=false, Description="EAN")]
		public string EAN { get; set; }
		
		[Alias("OurAccountNo")]
		[ApiMember(Name="OurAccountNo", ParameterType="body", DataType="string", IsRequired=false, Description="Client account number")]
		public string OurAccountNo{ get; set; }
		
		/// <summary>
		/// Defaults to false, so a new partner is not an employee creditor unless set.
		/// </summary>
		[Alias("CrIsEmployee")]
		[ApiMember(Name="EmployeeCreditor", ParameterType="body", DataType="boolean", IsRequired=false, Description="Is the creditor an employee creditor")]
		public bool EmployeeCreditor{ get; set; }
		
		[Alias("SwiftNo")]
		[ApiMember(Name="SwiftNumber", ParameterType="body", DataType="string", IsRequired=false, Description="Swift number")]
		public string SwiftNumber{ get; set; }
		
		[Alias("IbanNo")]
		[ApiMember(Name="IBANNumber", ParameterType="body", DataType="string", IsRequired=false, Description="IBAN number")]
		public string IBANNumber{ get; set; }
		
		[ApiMember(Name="Telefax", ParameterType="body", DataType="string", IsRequired=false, Description="The fax number for the account")]
		public string Telefax{ get; set; }
		
		[ApiMember(Name="Email", ParameterType="body", DataType="string", IsRequired=false, Description="The email of the account")]
		public string Email{ get; set; }
		
		/// <summary>
		/// The debtor payment method links to PayMode by Id, while the creditor fields below use
		/// different target types.
		/// </summary>
		[Alias("DbPayModeId")]		
		[ForeignKeyInformation(typeof(PayMode), "Id")]
		[ApiMember(Name="DebtorPaymentMethodId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="The debtor payment method Id ")]
		public int? DebtorPaymentMethodId{ get; set; }
		
		/// <summary>
		/// Despite the Definition name, it is stored in the CrPayModeId column. It links to
		/// PaymentModeCreditorCompany through PaymentModeId rather than an Id column, so lookups
		/// must match on that key.
		/// </summary>
		[Alias("CrPayModeId")]
		[ForeignKeyInformation(typeof(PaymentModeCreditorCompany), "PaymentModeId")]
		[ApiMember(Name="CreditorPaymentDefinitionId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="The creditor payment definition Id")]
		public int? CreditorPaymentDefinitionId{ get; set; }
		
		/// <summary>
		/// Stored separately from CreditorPaymentDefinitionId in CrPayMethodId and linked to
		/// PayMethod, so a creditor can carry both values.
		/// </summary>
		[Alias("CrPayMethodId")]
		[ForeignKeyInformation(typeof(PayMethod), "Id")]
		[ApiMember(Name="CreditorPaymentMethodId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="The creditor payment method Id")]
		public int? CreditorPaymentMethodId{ get; set; }
		
		[Alias("CrPayCreditorNum")]
		[ApiMember(Name="CreditorPaymentNumber", ParameterType="body", DataType="string", IsRequired=false, Description="The creditor payment number")]
		public string CreditorPaymentNumber{ get; set; }
		
		/// <summary>
		/// Nullable; null means no default offset account is set for the creditor.
		/// </summary>
		[Alias("CrOffAccId")]
		[ForeignKeyInformation(typeof(FinanceAccount), "Id")]
		[ApiMember(Name="CreditorOffsetAccountId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of default off-set account.")]
		public int? CreditorOffsetAccountId { get; set; }
		
		/// <summary>
		/// Defaults to false, so payments stay separate unless this is enabled.
		/// </summary>
		[ApiMember(Name="AllowCombinedPayment", ParameterType="body", DataType="boolean", IsRequired=false, Description="If enabled, the creditor payment proposal will merge payments per creditor per day.")]
		public bool AllowCombinedPayment { get; set; }

		[ApiMember(Name="PayGroupId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of payment group. Payment groups are used as a filter option in creditor payment proposal")]
		[ForeignKeyInformation(typeof(PaymentGroup), "Id")]
		public int? PayGroupId { get; set; }

		/// <summary>
		/// The PayProp flags are independent bools, and all default to false on a new instance.
		/// Without explicit settings, the creditor takes part in the payment proposal and its
		/// credit notes are not skipped or omitted.
		/// </summary>
		[ApiMember(Name="PayPropDisabled", ParameterType="body", DataType="boolean", IsRequired=false, Description="If true, the creditor is excluded from creditor payment proposal module ")]
		public bool PayPropDisabled { get; set; }

		[ApiMember(Name="PayPropSkipAllIfCreditNote", ParameterType="body", DataType="boolean", IsRequired=false, Description="If true, the creditor is excluded from creditor payment proposal module while credit notes exist")]
		public bool PayPropSkipAllIfCreditNote { get; set; }

		[ApiMember(Name="PayPropSkipAllIfDebitAmount", ParameterType="body", DataType="boolean", IsRequired=false, Description="If true, the creditor is excluded from creditor payment proposal module while total debt exceeds payment")]
		public bool PayPropSkipAllIfDebitAmount { get; set; }

		[ApiMember(Name="PayPropOmitCreditNote", ParameterType="body", DataType="boolean", IsRequired=false, Description="If true, credit notes in payment proposal are ignored (not recommended)")]
		public bool PayPropOmitCreditNote { get; set; }
		
		/// <summary>
		/// Stored in the IsInternal column; defaults to false.
		/// </summary>
		[Alias("IsInternal")]
		[ApiMember(Name="Internal", ParameterType="body", DataType="boolean", IsRequired=false, Description="Indicate if this is automatic Account")]
		public bool Internal { get; set; }
		
		/// <summary>
		/// The column name in the Alias is spelled PrimerySupplyType while the property and API
		/// name use Primary. A rename must keep the Alias text exactly as the column is named.
		/// Values come from wbEnum header 415.
		/// </summary>
		[Alias("PrimerySupplyType")]
		[ApiMember(Name="PrimarySupplyType", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Primary supply type Enum 415")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", type:415)]
		public int? PrimarySupplyType { get; set; }
		
		/// <summary>
		/// UpdateResourceId, UpdateDate and UpdateType are plain nullable properties. Nothing in
		/// this type sets them when other fields change.
		/// </summary>
		[Alias("UpdateResId")]
		[ForeignKeyInformation(typeof(Resource), "Id")]
		[ApiMember(Name="UpdateResourceId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="The resource id of the user who made the most recent changes to the account")]
		public int? UpdateResourceId { get; set; }
		
		[ApiMember(Name="UpdateDate", ParameterType="body", DataType="string", Format="date-time", IsRequired=false, Description="Timestamp for the most recent changes made to the account")]
		public DateTime? UpdateDate { get; set; }
		
		/// <summary>
		/// Values come from wbEnum header 291.
		/// </summary>
		[ApiMember(Name="UpdateType", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="The update type see enum 291")]
		[ForeignKeyInformation(typeof(wbEnum), "HeaderId", type: 291)]
		public int? UpdateType { get; set; }
		
		/// <summary>
		/// Values come from wbEnum header 416.
		/// </summary>
		[ApiMember(Name="InvoiceDeliveryType", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the invoice delivery type")]
		[ForeignKeyInformation(typeof(wbEnum), "HeaderId", type: 416)]
		public int? InvoiceDeliveryType { get; set; }

		/// <summary>
		/// Defaults to false on a new instance, which by the API description excludes the partner
		/// from the listed reports until it is set to true.
		/// </summary>
		[ApiMember(Name="PrintStatement", ParameterType="body", DataType="boolean", IsRequired=false, Description="If false, debtor/creditor is excluded from report 223, 224, 225, 226, 522, 523")]
		public bool PrintStatement{ get; set; }
		
		/// <summary>
		/// One of the fields kept in the restricted set returned when finance access is absent.
		/// </summary>
		[ApiMember(Name="BankId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the bank ")]
		[ForeignKeyInformation(typeof(Bank), "Id")]
		public int? BankId{ get; set; }
		
		/// <summary>
		/// Defaults to false on a new instance.
		/// </summary>
		[ApiMember(Name="UseReminderHandling", ParameterType="body", DataType="boolean", IsRequired=false, Description="If the debtor uses remainder handling")]
		public bool UseReminderHandling{ get; set; }
		
		[Alias("CrPayCodeDefinition")]		
		[ApiMember(Name="EmployeeCreditor", ParameterType="body", DataType="string", IsRequired=false, Description="Creditor payment code definition")]
		public string CreditorPayCodeDefinition{ get; set; }
		
		/// <summary>
		/// Values come from wbEnum header 585.
		/// </summary>
		[ApiMember(Name="PaymentCardIdentificationNumberSetup", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Payment card identification number see Enum 585")]
		[ForeignKeyInformation(typeof(wbEnum), "HeaderId", type: 585)]
		public int? PaymentCardIdentificationNumberSetup{ get; set; }

		/// <summary>
		/// Links to Resource, as do UpdateResourceId, RequestRejectId and CreateEmployeeId.
		/// </summary>
		[ApiMember(Name="SupplierResourceID", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the supplier")]
		[ForeignKeyInformation(typeof(Resource), "Id")]
		public int? SupplierResourceID { get; set; }
		
		/// <summary>
		/// Kept in the restricted field set, so currency remains visible without finance access.
		/// </summary>
		[ApiMember(Name="CurrencyID", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the currency")]
		[ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
		public int? CurrencyID { get; set; }
		
		/// <summary>
		/// Nullable decimal, so null (not set) and 0 (explicitly zero) stay distinct. The same
		/// holds for ReminderChargeAmount and CreditInsuranceAmount.
		/// </summary>
		[ApiMember(Name="AccrualOfInterestYearPercent", ParameterType="body", DataType="number", Format="double", IsRequired=false, Description="The accrual of interest year percent")]
		public decimal? AccrualOfInterestYearPercent{ get; set; }
		
		[ApiMember(Name="ReminderChargeAmount", ParameterType="body", DataType="number", Format="double", IsRequired=false, Description="The remainder change amount")]
		public decimal? ReminderChargeAmount{ get; set; }
		
		[ApiMember(Name="SalesTaxCodeId", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Id of the salex tax code")]
		[ForeignKeyInformation(typeof(SalesTaxCodeDTO), "Id")]
		public int? SalesTaxCodeId { get; set; }
		
		/// <summary>
		/// Defaults to false, so a zero price factor is not allowed unless enabled.
		/// </summary>
		[ApiMember(Name="CreditorAllowedZeroPricefactor", ParameterType="body", DataType="boolean", IsRequired=false, Description="Allow 0 price factor for the creditor")]
		public bool CreditorAllowedZeroPricefactor{ get; set; }
		
		/// <summary>
		/// Kept in the restricted field set, so it is visible even without finance access.
		/// </summary>
		[ApiMember(Name="DeliveryDebtorOnly", ParameterType="body", DataType="boolean", IsRequired=false, Description="Is the debtor only to be used as a delivery debtor")]
		public bool DeliveryDebtorOnly { get; set; }
		
		/// <summary>
		/// The initializer makes every new instance start at 1 rather than the int default of 0.
		/// That includes instances made through the parameterless constructor, so code that builds
		/// a partner without setting this field still sends 1. Values come from wbEnum header 933.
		/// </summary>
		[ApiMember(Name="ExpenseEntryVoucherCurrencyMethod", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="ExpenseEntryVoucherCurrencyMethod see  Enum 933, enabled by Enum 909")]
		[ForeignKeyInformation(typeof(wbEnum), "HeaderId", type: 933)]
		public int ExpenseEntryVoucherCurrencyMethod { get; set; } = 1;

		/// <summary>
		/// Nullable, so null means no check result is recorded, as opposed to any stored outcome.
		/// </summary>
		[ApiMember(Name="PublicRegNoCheck", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Result if Public registration number is valid for specific validation type.")]
		public int? PublicRegNoCheck { get; set; }
		
		/// <summary>
		/// Free text; nothing in this type restricts it to debtors.
		/// </summary>
		[ApiMember(Name="EInvoiceCustomDefined", ParameterType="body", DataType="string", IsRequired=false, Description="Backend field used to create a custom electronic invoice format. Only used for debtors")]
		public string EInvoiceCustomDefined { get; set; }

		[ApiMember(Name="AccrualMonthsDefault", ParameterType="body", DataType="integer", Format="int32", IsRequired=false, Description="Accrual months default")]
		public int? AccrualMonthsDefault { get; set; }

		/// <summary>
		/// Plain string with no Alias, stored under its own name.
		/// </summary>
		[ApiMember(Name = "ExternalReference", ParameterType = "body", DataType = "string", IsRequired = false,
			Description = "Used to indicate what import data is imported from.")]
		public string ExternalReference { get; set; }

		[ApiMember(Name = "InvoicingEmail", ParameterType = "body", DataType = "string", IsRequired = false,
			Description = "What email should the invoice be sent to.")]
		public string InvoicingEmail { get; set; }

        [ApiMember(Name="CreditInsuranceAmount", ParameterType="body", DataType="number", Format="double", IsRequired=false, Description="The credit insurance amount ")]
        public decimal? CreditInsuranceAmount { get; set; }

		/// <summary>
		/// Non-nullable with no initializer, so a new instance holds 0. Values come from wbEnum
		/// header 913.
		/// </summary>
		[ApiMember(Name = "PublicRegNoCheckType", ParameterType = "body", DataType = "integer", Format = "int32",
			IsRequired = false,
			Description = "What validation should be done on public registration number. Enum 913")]
		[ForeignKeyInformation(typeof(wbEnum), "HeaderId", type: 913)]
		public int PublicRegNoCheckType { get; set; }

		[ApiMember(Name = "InvoiceReportWatermarkId", ParameterType = "body", DataType = "integer", Format = "int32",
			IsRequired = false,
			Description = "Id of the report watermark to be used for invoices for the debtor.")]
		public int? InvoiceReportWatermarkId { get; set; }
		
		[ApiMember(Name = "PriceReportWatermarkId", ParameterType = "body", DataType = "integer", Format = "int32",
			IsRequired = false,
			Description = "Id of the report watermark to be used for price quoites for the debtor.")]
		[ForeignKeyInformation(typeof(ReportWatermark), "Id")]
		public int? PriceReportWatermarkId { get; set; }
		
		[ApiMember(Name = "DefaultAccrualAccountId", ParameterType = "body", DataType = "integer", Format = "int32",
			IsRequired = false,
			Description = "Id of Default accrual account")]
		[ForeignKeyInformation(typeof(ReportWatermark), "Id")]
		public int? DefaultAccrualAccountId { get; set; }

		/// <summary>
		/// Defaults to false on a new instance.
		/// </summary>
		[ApiMember(Name = "CreditorSendRemittanceAdvice", ParameterType = "body", DataType = "boolean",
			IsRequired = false,
			Description = "used to see if creditor should be sendt remittance advice")]
		public bool CreditorSendRemittanceAdvice { get; set; }
		
		/// <summary>
		/// Approval status, drawn from wbEnum header 21. It is non-nullable and starts at 0. It is
		/// one of the ten fields returned without finance access, so the approval state stays
		/// visible to every caller.
		/// </summary>
		[ApiMember(Name = "RequestStatus", ParameterType = "body", DataType = "integer", Format = "int32",
			IsRequired = false,
			Description = "Approval status of the changes on creditor")]
		[ForeignKeyInformation(typeof(wbEnum), "HeaderId", type: 21)]
		public int RequestStatus { get; set; }
		
		/// <summary>
		/// RequestRejectId, RequestRejectDate and RequestRejectComment are independent nullable
		/// values. This type does not clear or fill them together when RequestStatus changes.
		/// </summary>
		[ApiMember(Name = "RequestRejectId", ParameterType = "body", DataType = "integer", Format = "int32",
			IsRequired = false,
			Description = "Id of the resource that have rejected changes.")]
		[ForeignKeyInformation(typeof(Resource), "Id")]
		public int? RequestRejectId { get; set; }
		
		[ApiMember(Name = "RequestRejectDate", ParameterType = "body", DataType = "string", Format = "date-time",
			IsRequired = false,
			Description = "Timestamp of the time changes has been rejected.")]
		public DateTime? RequestRejectDate { get; set; }
		
		[ApiMember(Name = "RequestRejectComment", ParameterType = "body", DataType = "string", IsRequired = false,
			Description = "Reject comment")]
		public string RequestRejectComment { get; set; }

		/// <summary>
		/// Inside this namespace, a bare Job would resolve to the imported Job namespace, so the
		/// type is written Job.Job.
		/// </summary>
		[ApiMember(Name = "DefaultJobId", ParameterType = "body", DataType = "integer", Format = "int32",
			IsRequired = false,
			Description = "Id of the default job")]
		[ForeignKeyInformation(typeof(Job.Job), "Id")]
		public int? DefaultJobId { get; set; }

		/// <summary>
		/// Stored in the CreateEmpId column.
		/// </summary>
		[ApiMember(Name = "CreateEmployeeId", ParameterType = "body", DataType = "integer", Format = "int32",
			IsRequired = false,
			Description = "Id of the employee that created account")]
		[ForeignKeyInformation(typeof(Resource), "Id")]
		[Alias("CreateEmpId")]
		public int? CreateEmployeeId { get; set; }	
		
		/// <summary>
		/// Not in the restricted field set, so it is withheld whenever the caller's flags lack
		/// Finance.
		/// </summary>
		[ApiMember(Name = "SocialSecurityNumber", ParameterType = "body", DataType = "string", IsRequired = false,
			Description = "Social security number, used in report 483: Report 1099-misc")]
		public string SocialSecurityNumber { get; set; }

		/// <summary>
		/// Defaults to false, so the creditor is not exempt unless set.
		/// </summary>
		[ApiMember(Name = "ExemptPayWhenPaid", ParameterType = "body", DataType = "boolean", IsRequired = false,
			Description = "Used to exempt this creditor from the \"pay when paid\" functionality")]
		public bool ExemptPayWhenPaid { get; set; }

		/// <summary>
		/// Expression tree over the Id property for the approval base class. Ignore keeps it out of
		/// the table mapping and IgnoreDataMember keeps it out of serialized output, so it never
		/// becomes a column or a payload field.
		/// </summary>
		[Ignore]
		[IgnoreDataMember]
		public override Expression<Func<FinancialPartner, int>> IdExpr => x => x.Id;

		/// <summary>
		/// Same pattern as IdExpr, but over Blocked. Because it references the property rather than
		/// a column name, renaming Blocked is checked by the compiler.
		/// </summary>
		[Ignore]
		[IgnoreDataMember]
		public override Expression<Func<FinancialPartner, bool>> BlockedExpr => x => x.Blocked;
		
		/// <summary>
		/// Converts the non-nullable CompanyId to int?, so this override never returns null; an
		/// unset CompanyId comes back as 0.
		/// </summary>
		public override int? GetCompanyId() => CompanyId;
		
		public override ShouldSerializeEnum GetFlags(ShouldSerializeCompanyAccess companyAccess)
		{
			// The default enum value has no flags set, so GetFields would treat it as lacking
			// Finance.
			var ret = default(ShouldSerializeEnum);
			// The null-conditional access combined with == true means a null companyAccess, or
			// AllowFinance false, adds nothing. Only an explicit true sets Finance. Example: null
			// access gives no flags, and passing that to GetFields yields the ten-name set. Access
			// with AllowFinance true gives Finance, and GetFields then returns null.
			if (companyAccess?.AllowFinance == true) ret |= ShouldSerializeEnum.Finance;
			// Returns either Finance alone or no flags; this override sets no other flag.
			return ret;
		}
		
		/// <summary>
		/// Returns null, so no field filter applies, when the caller has finance access. Without
		/// finance access, only the ten fields listed below are returned. Example: finance access
		/// yields every field whether or not BankId is set, while no finance access yields the
		/// restricted set.
		/// </summary>
		public override HashSet<string> GetFields(ShouldSerializeEnum flags) => 
			flags.HasFlag(ShouldSerializeEnum.Finance)
				? null 
				: new HashSet<string>
				{
					nameof(Id),nameof(AccountNumber),nameof(CompanyId),nameof(AccountType),nameof(Name),nameof(Blocked),nameof(CurrencyID),nameof(DeliveryDebtorOnly),nameof(BankId),nameof(RequestStatus)
				};
		
		/// <summary>
		/// Parameterless constructor with no body. Property initializers still run, so
		/// ExpenseEntryVoucherCurrencyMethod is 1 and the other fields hold their type defaults.
		/// </summary>
		public FinancialPartner() { }
	}
}
