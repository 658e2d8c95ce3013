/*
 * Maps a payment method (the PayMethodId-keyed table) and documents every field for the API. Other
 * DTOs point to it: PaymentModeCreditorCompany for its default method and
 * PaymentModeCreditorMethod for the type-to-method pairing. Most fields are flags saying which
 * bank details a payment using the method must carry, plus rules for the payment identifying
 * number.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm
{
    [OpenApiExport]
    public class PayMethod
    {
        /// <summary>
        /// Generated by the database on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("PayMethodId")]
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The identifier of the payment method."
        )]
        public int Id { get; set; }

        /// <summary>
        /// Stored in MethodDescr, the same column name that PaymentMethodVisualization and
        /// PaymentModeVisualization read.
        /// </summary>
        [Alias("MethodDescr")]
        [ApiMember(
            Name = "Description",
            DataType = "string",
            IsRequired = true,
            Description = "The associated description."
        )]
        public string Description { get; set; }

        [Alias("MethodCode")]
        [ApiMember(
            Name = "Code",
            DataType = "string",
            IsRequired = false,
            Description = "The associated code."
        )]
        public string Code { get; set; }

        [ApiMember(
            Name = "AllowCombinedPayment",
            DataType = "boolean",
            IsRequired = true, Description = "The flag that indicates whether or not it allows combined payment. If true, the payment method allows combined method. Otherwise, it does not."
        )]
        public bool AllowCombinedPayment { get; set; }

        /// <summary>
        /// Column PayCreditorNumRequired.
        /// </summary>
        [Alias("PayCreditorNumRequired")]
        [ApiMember(
            Name = "PayCreditorNumberRequired",
            DataType = "boolean",
            IsRequired = true, Description = "The flag that indicates whether or not it requires a creditor payment number. If true, the payment method requires the creditor payment number. Otherwise, it does not."
        )]
        public bool PayCreditorNumberRequired { get; set; }

        /// <summary>
        /// A nullable int with no meaning defined here.
        /// </summary>
        [ApiMember(
            Name = "DebitHandleType",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The type of the associated debit handle."
        )]
        public int? DebitHandleType { get; set; }

        [ApiMember(
            Name = "Comment",
            DataType = "string",
            IsRequired = false,
            Description = "The associated comment."
        )]
        public string Comment { get; set; }

        /// <summary>
        /// The bank registration, bank account, SWIFT and IBAN flags are plain bools stored as
        /// BankRegNoRequired, BankAccNoRequired, SwiftNoRequired and IbanNoRequired. A missing
        /// value therefore reads as false.
        /// </summary>
        [Alias("BankRegNoRequired")]
        [ApiMember(
            Name = "BankRegistrationNumberRequired",
            DataType = "boolean",
            IsRequired = true, Description = "The flag that indicates whether or not it requires a bank registration number. If true, the payment method requires the bank registration number. Otherwise, it does not."
        )]
        public bool BankRegistrationNumberRequired { get; set; }

        [Alias("BankAccNoRequired")]
        [ApiMember(
            Name = "BankAccountNumberRequired",
            DataType = "boolean",
            IsRequired = true, Description = "The flag that indicates whether or not it requires a bank account number. If true, the payment method requires the bank account number. Otherwise, it does not."
        )]
        public bool BankAccountNumberRequired { get; set; }

        [Alias("SwiftNoRequired")]
        [ApiMember(
            Name = "SwiftNumberRequired",
            DataType = "boolean",
            IsRequired = true, Description = "The flag that indicates whether or not it requires a Society for Worldwide Interbank Financial Telecommunication (SWIFT) number. If true, the payment method requires the swift number. Otherwise, it does not."
        )]
        public bool SwiftNumberRequired { get; set; }

        [Alias("IbanNoRequired")]
        [ApiMember(
            Name = "IbanNumberRequired",
            DataType = "boolean",
            IsRequired = true, Description = "The flag that indicates whether or not it requires an international bank account number (IBAN). If true, the payment method requires the IBAN. Otherwise, it does not."
        )]
        public bool IbanNumberRequired { get; set; }

        [ApiMember(
            Name = "ModulusCheck",
            DataType = "boolean",
            IsRequired = true,
            Description = "The flag that indicates whether or not it does modulus check. If true, the payment method does modulus check. Otherwise, it does not."
        )]
        public bool ModulusCheck { get; set; }

        /// <summary>
        /// Nullable, so null means no length is set. Stored in PayIdentifyingNumLen.
        /// </summary>
        [Alias("PayIdentifyingNumLen")]
        [ApiMember(
            Name = "PayIdentifyingNumberLength",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The length of the associated pay identifying number."
        )]
        public int? PayIdentifyingNumberLength { get; set; }

        /// <summary>
        /// PreFillZero and AllowedChars sit beside the identifying-number length, but this class
        /// only stores them and applies no padding or filtering itself.
        /// </summary>
        [ApiMember(
            Name = "PreFillZero",
            DataType = "boolean",
            IsRequired = true,
            Description = "The flag that indicates whether or not it prefills with zero. If true, the payment method prefills with zero. Otherwise, it does not."
        )]
        public bool PreFillZero { get; set; }

        [ApiMember(
            Name = "AllowedChars",
            DataType = "string",
            IsRequired = false,
            Description = "The associated allowed characters."
        )]
        public string AllowedChars { get; set; }

        /// <summary>
        /// Column BuildNo, the same column PaymentModeCreditorType exposes as BuildNo.
        /// </summary>
        [Alias("BuildNo")]
        [ApiMember(
            Name = "BuildNumber",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The associated build number."
        )]
        public int? BuildNumber { get; set; }

        /// <summary>
        /// Unlike the other Required flags this one is a nullable bool, so it has three states:
        /// true, false, or no value stored.
        /// </summary>
        [Alias("CheckNoRequired")]
        [ApiMember(
            Name = "CheckNumberRequired",
            DataType = "boolean",
            IsRequired = false,
            Description = "The flag that indicates whether or not it requires a check number. If true, the payment method requires the check number. Otherwise, it does not."
        )]
        public bool? CheckNumberRequired { get; set; }

        /// <summary>
        /// UBLPaymentCode is a nullable int, while UBLPaymentChannel below is a string.
        /// </summary>
        [ApiMember(
            Name = "UBLPaymentCode",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The code of the associated unified business language (UBL) payment."
        )]
        public int? UBLPaymentCode { get; set; }

        [ApiMember(
            Name = "UBLPaymentChannel",
            DataType = "string",
            IsRequired = true,
            Description = "The channel of the associated unified business language (UBL) payment."
        )]
        public string UBLPaymentChannel { get; set; }

        /// <summary>
        /// References wbEnum by HeaderId, with an extra argument of 822 passed to
        /// ForeignKeyInformation.
        /// </summary>
        [ApiMember(
            Name = "PayMethodType",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "The type of the payment method."
        )]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 822)]
        public int? PayMethodType { get; set; }
    }
}
