/*
 * Holds one company's setup of a creditor payment mode in PayModeCrComp. It also documents each
 * field for the API through ApiMember. Each row ties a payment mode type and a company to the
 * settings used when paying creditors: default pay method, bank, export file names and encoding,
 * cheque book data, posting accounts and text formats. Property names are what API clients see,
 * while Alias values give the real column names. Renaming a property therefore changes the API
 * contract but not the table, and changing an Alias changes only which column is read.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    [Alias("PayModeCrComp")]
    public class PaymentModeCreditorCompany
    {
        #region Properties

        /// <summary>
        /// RecId is generated by the database on insert, so a new record should leave Id at 0.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The identifier of the payment definition"
        )]
        public int Id { get; set; }

        /// <summary>
        /// Also carries a key attribute, alongside Id.
        /// </summary>
        [PrimaryKey]
        [Alias("PayModeId")]
        [ApiMember(
            Name = "PaymentModeId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The identifier of the associated payment definition."
        )]
        public int PaymentModeId { get; set; }

        /// <summary>
        /// Points to Company.Id through CompId.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The identifier of the associated company."
        )]
        public int CompanyId { get; set; }

        [Alias("PayModeName")]
        [ApiMember(
            Name = "PaymentModeName",
            DataType = "string",
            IsRequired = true,
            Description = "The name of the payment definition."
        )]
        public string PaymentModeName { get; set; }

        /// <summary>
        /// Nullable: null means no default method is set. When set, it points to PayMethod.Id, the
        /// PayMethodId column of that type.
        /// </summary>
        [Alias("DefaultPayMethodId")]
        [ForeignKeyInformation(typeof(PayMethod), "Id")]
        [ApiMember(
            Name = "DefaultPaymentMethodId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The identifier of the associated default payment definition."
        )]
        public int? DefaultPaymentMethodId { get; set; }

        /// <summary>
        /// Has no Alias, so the column has the same name as the property. PayMethod also has an
        /// AllowCombinedPayment flag, but nothing here links or copies the two.
        /// </summary>
        [ApiMember(
            Name = "AllowCombinedPayment",
            DataType = "boolean",
            IsRequired = true,
            Description = "The flag that indicates whether or not it allows combined payment. If true, the payment definition allows combined payment. Otherwise, it does not."
        )]
        public bool AllowCombinedPayment { get; set; }

        /// <summary>
        /// Stored in the IsActive column.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(
            Name = "Active",
            DataType = "boolean",
            IsRequired = true,
            Description = "The flag that indicates whether or not it is active. If true, the payment definition is active. Otherwise, it is not."
        )]
        public bool Active { get; set; }

        /// <summary>
        /// Stored in the IsDefault column. Nothing in this class keeps only one default per
        /// company.
        /// </summary>
        [Alias("IsDefault")]
        [ApiMember(
            Name = "Default",
            DataType = "boolean",
            IsRequired = true,
            Description = "The flag that indicates whether or not it is the default. If true, the payment definition is the default. Otherwise, it is not."
        )]
        public bool Default { get; set; }

        /// <summary>
        /// Optional link to Bank.Id. Null means no bank is attached.
        /// </summary>
        [ForeignKeyInformation(typeof(Bank), "Id")]
        [ApiMember(
            Name = "BankId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The identifier of the associated bank."
        )]
        public int? BankId { get; set; }

        /// <summary>
        /// FilePath, EntryFileName and DefinitionFileName use the same naming as DefaultFilePath,
        /// DefaultEntryFileName and DefaultDefinitionFileName on PaymentModeCreditorType. This
        /// class holds its own values and fills nothing from the type.
        /// </summary>
        [ApiMember(
            Name = "FilePath",
            DataType = "string",
            IsRequired = false,
            Description = "The path to the associated file."
        )]
        public string FilePath { get; set; }

        [ApiMember(
            Name = "EntryFileName",
            DataType = "string",
            IsRequired = false,
            Description = "The name of the associated entry file."
        )]
        public string EntryFileName { get; set; }

        [ApiMember(
            Name = "DefinitionFileName",
            DataType = "string",
            IsRequired = false,
            Description = "The name of the associated definition file."
        )]
        public string DefinitionFileName { get; set; }

        /// <summary>
        /// A nullable int with no meaning defined here. Null leaves the encoding unset.
        /// </summary>
        [ApiMember(
            Name = "FileEncoding",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The associated file encoding."
        )]
        public int? FileEncoding { get; set; }

        /// <summary>
        /// Points to a FinanceSequence through the ChequeSeq column.
        /// </summary>
        [Alias("ChequeSeq")]
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        [ApiMember(
            Name = "ChequeSequence",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The associated check sequence."
        )]
        public int? ChequeSequence { get; set; }

        [ApiMember(
            Name = "ChequeBookName",
            DataType = "string",
            IsRequired = false,
            Description = "The name of the associated checkbook."
        )]
        public string ChequeBookName { get; set; }

        /// <summary>
        /// Links to a ReportLayout used for the cheque book.
        /// </summary>
        [ForeignKeyInformation(typeof(ReportLayout), "Id")]
        [ApiMember(
            Name = "ChequeBookLayoutId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The identifier of the associated cheque report layout."
        )]
        public int? ChequeBookLayoutId { get; set; }

        /// <summary>
        /// The column is spelled Titel, so keep the alias if the property is renamed.
        /// </summary>
        [Alias("Titel")]
        [ApiMember(
            Name = "Title",
            DataType = "string",
            IsRequired = false,
            Description = "The title of the payment definition."
        )]
        public string Title { get; set; }

        /// <summary>
        /// The API Name repeats this exact property spelling, so clients see the same name. The
        /// value references FinanceAccount.Id through MiscCheckPostingAccid.
        /// </summary>
        [Alias("MiscCheckPostingAccid")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        [ApiMember(
            Name = "MiscellaneousheckPostingAccountId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The identifier of the associated account for miscellaneous check posting."
        )]
        public int? MiscellaneousheckPostingAccountId { get; set; }

        /// <summary>
        /// Points to FinancialPartner.Id, not to a finance account, despite the account wording.
        /// </summary>
        [Alias("MiscCreditorArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        [ApiMember(
            Name = "MiscellaneousCreditorArpAccountId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The identifier of the associated account for miscellaneous creditor accounts receivable or payable."
        )]
        public int? MiscellaneousCreditorArpAccountId { get; set; }

        /// <summary>
        /// Cheque transit, institution and routing numbers are strings, so leading zeros survive
        /// storage.
        /// </summary>
        [ApiMember(
            Name = "ChequeTransitNumber",
            DataType = "string",
            IsRequired = false,
            Description = "The transit number of the associated check."
        )]
        public string ChequeTransitNumber { get; set; }

        [ApiMember(
            Name = "ChequeInstitutionNumber",
            DataType = "string",
            IsRequired = false,
            Description = "The number of the associated check institution."
        )]
        public string ChequeInstitutionNumber { get; set; }

        [ApiMember(
            Name = "ChequeRoutingNumber",
            DataType = "string",
            IsRequired = false,
            Description = "The routing number of the associated check."
        )]
        public string ChequeRoutingNumber { get; set; }

        /// <summary>
        /// Links this company setup to a PaymentModeCreditorType row through PayModeTypeId.
        /// </summary>
        [Alias("PayModeTypeId")]
        [ForeignKeyInformation(typeof(PaymentModeCreditorType), "Id")]
        [ApiMember(
            Name = "PaymentModeTypeId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The identifier of the associated type of payment definition."
        )]
        public int? PaymentModeTypeId { get; set; }

        /// <summary>
        /// Stored in InternTextFormat, while ExternalTextFormat below uses ExternTextFormat.
        /// </summary>
        [Alias("InternTextFormat")]
        [ApiMember(
            Name = "InternalTextFormat",
            DataType = "string",
            IsRequired = false,
            Description = "The associated internal text format."
        )]
        public string InternalTextFormat { get; set; }

        [Alias("ExternTextFormat")]
        [ApiMember(
            Name = "ExternalTextFormat",
            DataType = "string",
            IsRequired = false,
            Description = "The associated external text format."
        )]
        public string ExternalTextFormat { get; set; }
        #endregion
    }
}
