/*
 * Request contract for creating a creditor or a debtor, answered with the created
 * FinancialPartner. Two PUT routes, one under account/creditor and one under debtor, share the
 * class; neither carries a path variable, so all values arrive in the body. Most references to
 * other records are nullable ints, so leaving one out sends null rather than 0, while the plain
 * int and bool members fall back to 0 and false. ForeignKeyInformation on a member names the type
 * and key the number refers to, and ApiMember supplies the documented name and format.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancePostingGroup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Layouts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentGroups;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/account/creditor", "PUT", Summary = "Create new creditor")]
    [Route("/finance/debtor", "PUT", Summary = "Create new debtor")]
    [OpenApiExport]
    public class CreateNewAccountRequest : IReturn<FinancialPartner>
    {
        /// <summary>
        /// A plain int: when omitted it arrives as 0, which cannot be told apart from a real zero
        /// id.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        [ApiMember(Name = "CompanyId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the company financial partner belongs")]
        public int CompanyId { get; set; }

        /// <summary>
        /// ForeignKeyInformation points at wbEnum by HeaderId with 102 as its last argument, the
        /// same number ResidualCostCodesRequest cites for its Scope; as a plain int, AccountType is
        /// 0 when omitted.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 102)]
        [ApiMember(Name = "AccountType", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "The account type Debtor/Creditor")]
        public int AccountType { get; set; }

        /// <summary>
        /// Alias gives the property the name ArpAccNo for ServiceStack data-annotation readers such
        /// as OrmLite, while ApiMember still documents it as AccountNumber.
        /// </summary>
        [ApiMember(Name = "AccountNumber", ParameterType = "body", DataType = "string", IsRequired = true, Description = "Account number of financial partner")]
        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        [ApiMember(Name = "AccountName", ParameterType = "body", DataType = "string", IsRequired = true, Description = "The name of the account")]
        public string AccountName { get; set; }

        /// <summary>
        /// Nullable, so a creditor or debtor can be created with no posting group; null means none
        /// was sent.
        /// </summary>
        [ForeignKeyInformation(typeof(AccountGroup), "Id", "", 0)]
        [ApiMember(Name = "AccountGroupId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the posting group")]
        public int? AccountGroupId { get; set; }


        /// <summary>
        /// Free text name, not an id; no foreign key ties it to a contact record.
        /// </summary>
        [ApiMember(Name = "Contact", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Name of contact assosiated with account")]
        public string Contact { get; set; }

        [ForeignKeyInformation(typeof(LanguageDTO), "Id", "", 0)]
        [ApiMember(Name = "LanguageId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the langugage.")]
        public int? LanguageId { get; set; }

        [ApiMember(Name = "CurrencyID", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the currency")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        public int? CurrencyId { get; set; }

        [ApiMember(Description = "Id of VAT code.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id", "", 0)]
        public int? VatId { get; set; }

        [ApiMember(Description = "Id of sales tax code", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), "Id", "", 0)]
        public int? SalesTaxId { get; set; }

        /// <summary>
        /// Nullable like the VAT and sales tax ids above, so each tax-related reference can be left
        /// out on its own.
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        [ApiMember(Name = "ActivityId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the activity VAT")]
        public int? ActivityId { get; set; }


        /// <summary>
        /// Unlike its neighbours, PayModeId has no ForeignKeyInformation, so nothing here names the
        /// type it refers to.
        /// </summary>
        [ApiMember(Name = "PayModeId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of creditor payment definition")]
        public int? PayModeId { get; set; }

        [ApiMember(Name = "PayMethodId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of payment method")]
        [ForeignKeyInformation(typeof(PayMethod), "Id", "", 0)]
        public int? PayMethodId { get; set; }


        /// <summary>
        /// The default offset account is referenced by FinanceAccount id; null leaves no default.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        [ApiMember(Name = "OffAccountId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of default off-set account.")]
        public int? OffAccountId { get; set; }


        /// <summary>
        /// Payment term id; nullable, so leaving it out sends null, not term 0.
        /// </summary>
        [ForeignKeyInformation(typeof(PaymentTerms), "Id", "", 0)]
        [ApiMember(Name = "PayTermId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the creditor payment term")]
        public int? PayTermId { get; set; }


        [ApiMember(Name = "Supplier", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the supplier")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public bool? Supplier { get; set; }

        /// <summary>
        /// Nullable, so the receiver can tell an omitted flag from an explicit false; the
        /// description makes both behave as false.
        /// </summary>
        [ApiMember(Description = "If the auomatically created supplier name turns out to be used on an existing supplier, enabling this option will allow them to co-exist, if not an error will be thrown. Defaults to false.",
            IsRequired = false, DataType = "boolean", ParameterType = "body")]
        public bool? AllowDuplicateSupplierName { get; set; }

        /// <summary>
        /// Address, Address2 and Address3 are free text lines with no length or format rule in this
        /// contract.
        /// </summary>
        [ApiMember(Name = "Address", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Address information")]
        public string Address { get; set; }

        [ApiMember(Name = "Address2", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Address information")]
        public string Address2 { get; set; }

        [ApiMember(Name = "Address3", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Address information")]
        public string Address3 { get; set; }


        /// <summary>
        /// Postal code is text, so codes with letters or leading zeros keep their form.
        /// </summary>
        [ApiMember(Name = "Zipcode", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Address information")]
        public string Zipcode { get; set; }

        [ApiMember(Name = "City", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Address information")]
        public string City { get; set; }

        /// <summary>
        /// CountryId, StateId and CountyId are each optional and independent here; the class does
        /// not require a state to belong to the chosen country.
        /// </summary>
        [ForeignKeyInformation(typeof(CountryDTO), "Id", "", 0)]
        [ApiMember(Name = "CountryId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the country.")]
        public int? CountryId { get; set; }

        [ForeignKeyInformation(typeof(StateDTO), "Id", "", 0)]
        [ApiMember(Name = "StateId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the state.")]
        public int? StateId { get; set; }

        [ForeignKeyInformation(typeof(CountyDTO), "Id", "", 0)]
        [ApiMember(Name = "CountyId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the county.")]
        public int? CountyId { get; set; }

        [ApiMember(Name = "PublicNumber", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Public registration number")]
        public string PublicNumber { get; set; }

        /// <summary>
        /// A number reporting the outcome of checking PublicNumber. It pairs with
        /// PublicRegNoCheckType, whose kind of check is drawn from the enum set 913 named by
        /// ForeignKeyInformation. It is kept nullable so a request that ran no check can send
        /// nothing.
        /// </summary>
        [ApiMember(Name = "PublicRegNoCheck", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Result if Public registration number is valid for specific validation type.")]
        public int? PublicRegNoCheck { get; set; }

        [ApiMember(Name = "PublicRegNoCheckType", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "What validation should be done on public registration number. Enum 913")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 913)]
        public int? PublicRegNoCheckType { get; set; }

        /// <summary>
        /// A plain bool, so an omitted value means an ordinary creditor.
        /// </summary>
        [ApiMember(Name = "EmployeeCreditor", ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "Is the creditor an employee creditor")]
        public bool EmployeeCreditor { get; set; }

        /// <summary>
        /// Neither route sets this, so a body sent to the debtor route without CreateDebtor set to
        /// true deserializes as false; the choice of route does not set it.
        /// </summary>
        [ApiMember(Description = "if set to true it will create a debtor else it will create a creditor", IsRequired = false, DataType = "boolean", ParameterType = "body")]
        public bool CreateDebtor { get; set; }

        /// <summary>
        /// Null means no existing supplier is copied; when CreateDebtor is true, the description
        /// makes the value irrelevant.
        /// </summary>
        [ApiMember(Description =
            "Creates a new creditor based on an existing supplier with basic information and links new creditor the the existing supplier. Only applicable \"CreateDebtor\" is false. ",
            IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? CopySupplierResourceId { get; set; }

        [ApiMember(Name = "PayGroupId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of payment group. Payment groups are used as a filter option in creditor payment proposal")]
        [ForeignKeyInformation(typeof(PaymentGroup), "Id", "", 0)]
        public int? PayGroupId { get; set; }

        /// <summary>
        /// Text, not a number, so leading zeros or separators in a payment number survive as sent.
        /// </summary>
        [ApiMember(Name = "CreditorPaymentNumber", ParameterType = "body", DataType = "string", IsRequired = false, Description = "The creditor payment number")]
        public string CreditorPaymentNumber { get; set; }


        /// <summary>
        /// Picks a setup from enum set 585 through ForeignKeyInformation; what each value means
        /// lives in that set, not in this class.
        /// </summary>
        [ApiMember(Name = "PaymentCardIdentificationNumberSetup", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Payment card identification number see Enum 585")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 585)]
        public int? PaymentCardIdentificationNumberSetup { get; set; }

        /// <summary>
        /// BankAccountNumber, BankRegistrationNumber, SWIFTNumber and IBANNumber are all strings
        /// carried as given; this class checks none of their formats.
        /// </summary>
        [ApiMember(Name = "BankAccountNumber", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Bank account number")]
        public string BankAccountNumber { get; set; }

        [ApiMember(Name = "BankRegistrationNumber", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Bank registration number")]
        public string BankRegistrationNumber { get; set; }

        [ApiMember(Name = "SWIFTNumber", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Swift number")]
        public string SWIFTNumber { get; set; }

        [ApiMember(Name = "IBANNumber", ParameterType = "body", DataType = "string", IsRequired = false, Description = "IBAN number")]
        public string IBANNumber { get; set; }

        /// <summary>
        /// Null creates no approver record; a value names the approver linked to the new creditor.
        /// </summary>
        [ApiMember(Description =
            "Creates a new record for Creditor invoice approver with the new creditor and the selcted  as approver",
            IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? CreditorInvoiceApproverId { get; set; }

        /// <summary>
        /// Carried as a string, so any separators or leading zeros in the number are kept.
        /// </summary>
        [ApiMember(Name = "SocialSecurityNumber", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Social security number, used in report 483: Report 1099-misc")]
        public string SocialSecurityNumber { get; set; }

    }
}
