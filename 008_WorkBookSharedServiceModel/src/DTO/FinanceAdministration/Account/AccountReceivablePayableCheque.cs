/*
 * Cheque records in two shapes. AccountReceivablePayableCheque maps onto the ArpPayCheque table
 * through ServiceStack OrmLite: each Alias gives the stored column name, and properties without
 * one bind by their own name. CreditorPayableChequeVisualization is a smaller flat projection with
 * no aliases and no key. Both types hold only auto-properties, so any rule that ties flags, dates
 * and amounts together lives in the code that fills them. Links to other records are ids tagged
 * with ForeignKeyInformation, which names the target type and its key column.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
// using WorkBook.Shared.Attributes; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccessLayerEntities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Alias("ArpPayCheque")]
    public class AccountReceivablePayableCheque
    {
        /// <summary>
        /// AutoIncrement lets the database assign this on insert, so a new cheque holds the default
        /// 0 until it is saved; it maps to the ChequeId column.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("ChequeId")]
        public Int32 Id { get; set; }

        [Alias("ChequeNo")]
        public string ChequeNumber { get; set; }
        public DateTime? ChequeDate { get; set; }
        public string Comment { get; set; }

        //Parent FKs

        [ForeignKeyInformation(typeof(FinancialPartnerPayableHeader), "Id", "")]
        [Alias("ArpPayId")]
        public Int32? AccountReceivablePayableId { get; set; }

        /// <summary>
        /// Both parent links are nullable, so a cheque may point to a payable header, a payment
        /// proposal, both or neither; the class requires none of them.
        /// </summary>
        [ForeignKeyInformation(typeof(FinancialPartnerPaymentProposal), "Id", "")]
        [Alias("ArpPayPaymentId")]
        public Int32? AccountReceivablePayablePaymentId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id", "")]
        [Alias("CompId")]
        public Int32? CompanyId { get; set; }

        //Financial
        public Decimal? Amount { get; set; }

        /// <summary>
        /// AmountCurrency is a separate column beside Amount; nothing here converts one into the
        /// other or applies CurrencyID or CurrencyCode to do so.
        /// </summary>
        [Alias("AmountCurr")]
        public Decimal? AmountCurrency { get; set; }

        [Alias("IsTestRecord")]
        public Boolean TestRecord { get; set; }

        /// <summary>
        /// Canceled, like Printed below, is a flag stored apart from its resource-id and date
        /// columns, and this class keeps none of them in step, so a row can be canceled without a
        /// VoidDate or printed without a PrintedDate.
        /// </summary>
        [Alias("IsCancled")]
        public Boolean Canceled { get; set; }

        [Alias("IsPrinted")]
        public Boolean Printed { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id", "")]
        [Alias("PrintedRessId")]
        public Int32? PrintedResourceId { get; set; }

        public DateTime? PrintedDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id", "")]
        [Alias("VoidRessId")]
        public Int32? VoidResourceId { get; set; }
        public DateTime? VoidDate { get; set; }

        /// <summary>
        /// These invoice lists, and the three further down, are plain strings; this class neither
        /// parses them nor checks them against each other, so whatever writes them and whatever
        /// reads them must agree on their item format.
        /// </summary>
        [Alias("InvoiceNoList")]
        public string InvoiceNumberList { get; set; }

        public string InvoiceDateList { get; set; }

        [Alias("InvoiceDescrList")]
        public string InvoiceDescriptionList { get; set; }

        public string InvoiceAmountList { get; set; }

        [ForeignKeyInformation(typeof(FinanceJournalEntry), "Id", "")]
        [Alias("JournEntryId")]
        public Int32? JournalEntryId { get; set; }

        public String PayText { get; set; }

        public String MethodCode { get; set; }

        /// <summary>
        /// Two sets of bank details are kept: Our-prefixed ones (including OurSwiftBic and OurIBAN
        /// further down, which have no alias) and Fin-prefixed ones from BankRegistrationNumber
        /// onward.
        /// </summary>
        [Alias("OurBankRegNo")]
        public String OurBankRegistrationNumber { get; set; }

        [Alias("OurBankAccNo")]
        public String OurBankAccountNumber { get; set; }

        public DateTime? PostDate { get; set; }

        [Alias("PayModeNo")]
        public string PayModeNumber { get; set; }
        public string CurrencyCode { get; set; }

        /// <summary>
        /// The account number, the account name and the address block below are plain text columns
        /// of the cheque row, not keys, so they hold whatever was written into them.
        /// </summary>
        [Alias("ArpAccNo")]
        public string AccountReceivablePayableNumber { get; set; }

        [Alias("ArpAccName")]
        public string AccountReceivablePayableName { get; set; }

        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string CountryName { get; set; }
        /// <summary>
        /// CountryCd refers to CountryDTO by its CountryCode string rather than an integer Id;
        /// CountryName sits beside it as separate text.
        /// </summary>
        [ForeignKeyInformation(typeof(CountryDTO), "CountryCode", "")]
        public string CountryCd { get; set; }
        public string StateAbbreviation { get; set; }
        public string StateName { get; set; }
        public string CountyName { get; set; }

        public string TextAmount { get; set; }
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "")]
        public Int32? CurrencyID { get; set; }

        [ForeignKeyInformation(typeof(PayMethod), "Id", "")]
        public Int32? FinPayMethodId { get; set; }

        [Alias("FinBankRegNo")]
        public string BankRegistrationNumber { get; set; }

        [Alias("FinBankAccNo")]
        public string BankAccountNumber { get; set; }

        [Alias("FinSwiftNo")]
        public string SwiftNumber { get; set; }

        [Alias("FinIbanNo")]
        public string IbanNumber { get; set; }

        [Alias("FinPaymentInfo")]
        public string PaymentInfo { get; set; }

        /// <summary>
        /// This reference targets the PaymentModeId column of PaymentModeCreditorCompany, not its
        /// Id.
        /// </summary>
        [ForeignKeyInformation(typeof(PaymentModeCreditorCompany), "PaymentModeId", "")]
        [Alias("FinPayModeId")]
        public Int32? PayModeId { get; set; }

        public string OurSwiftBic { get; set; }
        public string OurIBAN { get; set; }
        public string ChequeTransitNumber { get; set; }
        public string ChequeInstitutionNumber { get; set; }
        public string ChequeRoutingNumber { get; set; }

        public DateTime? CreatedDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id", "")]
        public Int32? CreateResourceId { get; set; }
        public Boolean IsCashed { get; set; }
        public DateTime? CashedDate { get; set; }

        [Alias("OrgAmountCurr")]
        public Decimal? OriginalAmountCurrency { get; set; }

        [Alias("BalanceAmountCurr")]
        public Decimal? BalanceAmountCurrency { get; set; }

        [Alias("InvoiceOrgAmountList")]
        public string InvoiceOriginalAmountList { get; set; }

        [Alias("InvoiceBalAmountList")]
        public string InvoiceBalanceAmountList { get; set; }

        public string InvoiceTypeList { get; set; }
    }

    /// <summary>
    /// A flat subset of the cheque fields, plus AccountName, which has no same-named property in
    /// the table class; with no Alias or PrimaryKey attributes, every property is matched by its
    /// own name.
    /// </summary>
    public class CreditorPayableChequeVisualization
    {
        public Int32 Id { get; set; }
        public string ChequeNumber { get; set; }
        public string AccountName { get; set; }
        public Boolean Canceled { get; set; }
        public DateTime? ChequeDate { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Only CompanyId is tagged here; the printed and void resource ids below are plain ints,
        /// without the tags their counterparts carry in the table class.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), "Id", "")]
        public Int32? CompanyId { get; set; }

        public string VoucherNumber { get; set; }

        public Decimal? Amount { get; set; }
        public DateTime? CashedDate { get; set; }
        public DateTime? PrintedDate { get; set; }
        public Int32? PrintedResourceId { get; set; }
        public DateTime? VoidDate { get; set; }

        public Int32? VoidResourceId { get; set; }
    }
}
