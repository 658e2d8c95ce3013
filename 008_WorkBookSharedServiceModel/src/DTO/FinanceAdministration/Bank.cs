/*
 * Describes a company's bank as a single ServiceStack DTO that serves as both the database row and
 * the PUT request to /finance/bank. The Alias attributes map the properties to the stored column
 * names. ApiMember supplies the API metadata. The three overrides decide which fields a caller
 * sees. GetCompanyId ties the row to its company. GetFlags turns the caller's company access into
 * a flag set. GetFields turns that flag set into either a short list of visible field names or
 * null. GetFlags must therefore run first, and its result is passed to GetFields.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration // Path to API
{
    using Constants;
    // using Currency; (namespace held by no part)
    using Core;
    using DTO.Core;
    using DTO.FinanceAdministration.Account;
    using DTO.FinanceAdministration.VAT;
    using System;
    using System.Collections.Generic;
    using DTO.PersonalExpense.CostEntries.ExpenseEntry;
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using ShouldSerialize;
    using Attributes;
    // using DTO.FinanceAdministration.Creditor; (namespace held by no part)

    [RetryOnDeadlock]
    [Route("/finance/bank", "PUT", Summary = "Add record to Bank")]
    [Alias("Bank")]
    public class Bank : ShouldSerializeFields, IReturn<Bank>
    {
        /// <summary>
        /// The stored column is BankId, but the API name is Id. Because of AutoIncrement, the
        /// database assigns the value on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("BankId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the bank.")]
        public int Id { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a bank always carries a company id. GetCompanyId returns
        /// this value.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id))]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }

        [Alias("BankCd")]
        [ApiMember(Name = "BankCodeShort", DataType = "string", IsRequired = true, Description = "The short form code of the bank.")]
        public string BankCodeShort { get; set; }

        [Alias("BankTitle")]
        [ApiMember(Name = "Title", DataType = "string", IsRequired = true, Description = "The title of the bank.")]
        public string Title { get; set; }

        /// <summary>
        /// This is optional. A null means the bank points at no finance account. When set, it
        /// refers to a FinanceAccount Id.
        /// </summary>
        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
        [ApiMember(Name = "AccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated account.")]
        public int? AccountId { get; set; }

        [Alias("RegNo")]
        [ApiMember(Name = "RegistrationNumber", DataType = "string", IsRequired = false, Description = "The associated registration number.")]
        public string RegistrationNumber { get; set; }

        [Alias("AccountNo")]
        [ApiMember(Name = "AccountNumber", DataType = "string", IsRequired = false, Description = "The number of the associated account.")]
        public string AccountNumber { get; set; }

        [ApiMember(Name = "SwiftBIC", DataType = "string", IsRequired = false, Description = "The associated Society for Worldwide Interbank Financial Telecommunication (SWIFT) number or bank identifier code (BIC).")]
        public string SwiftBIC { get; set; }

        [ApiMember(Name = "IBAN", DataType = "string", IsRequired = false, Description = "The associated international bank account number (IBAN).")]
        public string IBAN { get; set; }

        [ApiMember(Name = "BankCode", DataType = "string", IsRequired = false, Description = "The code of the bank.")]
        public string BankCode { get; set; }

        [ApiMember(Name = "UseAsCreditor", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it can be used as a creditor for creditor invoices. If true, the bank can be used as a creditor. Otherwise, it is not.")]
        public bool UseAsCreditor { get; set; }

        [Alias("ArpVatId")]
        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), nameof(AccountReceiveableOrPayableVAT.Id))]
        [ApiMember(Name = "AccountReceivablePayableVatId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated VAT used for accounts receivable or payable.")]
        public int? AccountReceivablePayableVatId { get; set; }

        [ForeignKeyInformation(typeof(BankName), nameof(BankName.Id))]
        [ApiMember(Name = "BankNameId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated bank name.")]
        public int? BankNameId { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.CurrencyDTO), nameof(DTO.Core.CurrencyDTO.Id))]
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated currency.")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// This is nullable, so null means no statement number has been recorded yet.
        /// BankReconciliationHeader has a column with the same alias.
        /// </summary>
        [Alias("BankStatementNo")]
        [ApiMember(Name = "BankStatementNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The most recent bank statement number used in bank reconciliation.")]
        public int? BankStatementNumber { get; set; }

        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the bank is active. Otherwise, it is not.")]
        public bool Active { get; set; }

        [ApiMember(Name = "ReconciliationDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the bank reconciliation occurs.")]
        public DateTime? ReconciliationDate { get; set; }

        [ApiMember(Name = "ReconciliationAmount", DataType = "number", Format = "decimal", IsRequired = false, Description = "The amount for the bank reconciliation.")]
        public decimal? ReconciliationAmount { get; set; }

        [ApiMember(Name = "ReconciliationDiff", DataType = "number", Format = "decimal", IsRequired = false, Description = "The difference from the bank reconciliation.")]
        public decimal? ReconciliationDiff { get; set; }

        /// <summary>
        /// This stays spelled UseReconsiliation because the property name is both the API name and
        /// the column name. No Alias is set, so renaming it would change both.
        /// </summary>
        [ApiMember(Name = "UseReconsiliation", DataType = "boolean", IsRequired = true, Description = "The flag indicates whether or not the bank can be used for bank reconciliation. If true bank can be used in bank reconciliation. Otherwise, it is not allowed to be used.")]
        public bool UseReconsiliation { get; set; }

        /// <summary>
        /// Although the name says "format", the value is an id. It refers to a
        /// FinanceJournalFileImportSpecification Id, not to a code.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceJournalFileImportSpecification), nameof(FinanceJournalFileImportSpecification.Id))]
        [ApiMember(Name = "ABRImportFormat", DataType = "integer", Format = "int32", IsRequired = false, Description = "The format of the associated automatic bank reconciliation (ABR) import.")]
        public int? ABRImportFormat { get; set; }

        [ApiMember(Name = "FromDateOffset", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated from-date offset, specifies how many days a transaction can deviate into past for auto matching in bank reconciliation.")]
        public int? FromDateOffset { get; set; }

        [ApiMember(Name = "ToDateOffset", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated to-date offset, specifies how many days a transaction can deviate into future  for auto matching in bank reconciliation.")]
        public int? ToDateOffset { get; set; }

        [Alias("BankRefferenceId")]
        [ApiMember(Name = "BankReferenceId", DataType = "string", IsRequired = false, Description = "The identifier of the associated bank reference, used for some creditor payment proposal methods to populate certain fields in the payment file.")]
        public string BankReferenceId { get; set; }

        [Alias("sortdirection")]
        [ApiMember(Name = "SortDirection", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated sorting order.")]
        public int? SortDirection { get; set; }

        /// <summary>
        /// Returns CompanyId widened to int?. Since CompanyId is a non-nullable int, the result is
        /// never null.
        /// </summary>
        public override int? GetCompanyId()
        {
            return CompanyId;
        }

        /// <summary>
        /// Builds the flags from the caller's company access. Only AllowFinance can be set here,
        /// and it is set only when companyAccess is non-null and its AllowFinance is exactly true.
        /// </summary>
        public override ShouldSerializeEnum GetFlags(ShouldSerializeCompanyAccess companyAccess)
        {
            // The method starts from the empty flag value. With a null companyAccess, the ?.
            // operator yields null, null == true is false, and this empty value is returned
            // unchanged.
            var flags = default(ShouldSerializeEnum);
            if (companyAccess?.AllowFinance == true)
            {
                flags |= ShouldSerializeEnum.AllowFinance;
            }
            return flags;
        }

        /// <summary>
        /// Reads only the AllowFinance bit and ignores any other bits. Example:
        /// GetFields(GetFlags(null)) returns the short list below, while GetFields(GetFlags(access
        /// with AllowFinance = true)) returns null.
        /// </summary>
        public override HashSet<string> GetFields(ShouldSerializeEnum flags)
        {
            if (!flags.HasFlag(ShouldSerializeEnum.AllowFinance))
            {
                // Without finance access, only identity, name, creditor, currency, active and sort
                // fields are listed. The account, registration, SWIFT/IBAN, VAT, reconciliation,
                // offset, import and reference fields are left out. CurrencyId is named twice, but
                // a HashSet keeps each name once, so the set holds eight names.
                return new HashSet<string>()
                {
                    nameof(Id),
                    nameof(CompanyId),
                    nameof(BankCodeShort),
                    nameof(Title),
                    nameof(UseAsCreditor),
                    nameof(CurrencyId),
                    nameof(Active),
                    nameof(SortDirection),
                    nameof(Bank.CurrencyId),
                };
            }
            else
            {
                // With finance access, the method returns null instead of a set. Callers therefore
                // get either the restricted list or no list at all, never an empty set.
                return null;
            }
        }
    }
}
