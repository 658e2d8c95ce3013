/*
 * Records one Danish VAT return as it moves through three exchanges with SKAT: getting the company
 * calendar, submitting the return and fetching the receipt. Each exchange has its own transaction
 * id and time. The calendar fields are required, while the submit and receipt fields are nullable.
 * The class also carries the reporting period and deadlines, the box amounts as whole numbers, the
 * SKAT response data and audit fields. Some fields reference Company and Resource.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    [DatabaseTable(false)]
    public class SkatVatReturnDto
    {
        /// <summary>
        /// Unlike the sales tax types, Id has no PrimaryKey or AutoIncrement attribute.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", IsRequired = true, Description = "Id of the VAT return.")]
        public int Id { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", IsRequired = true, Description = "Id of the company.")]
        [ForeignKeyInformation(typeof(Core.Company), "Id", "", 0)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Only the calendar exchange is marked required, so a return can exist before it has been
        /// submitted or a receipt fetched.
        /// </summary>
        [ApiMember(Name = "GetCalendarTransactionId", DataType = "string", IsRequired = true,
            Description = "Transaction Id of the get company calendar request made to SKAT.")]
        public string GetCalendarTransactionId { get; set; }

        [ApiMember(Name = "SubmitVatTransactionId", DataType = "string", IsRequired = false,
            Description = "Transaction Id of the submit vat returns request made to SKAT.")]
        public string SubmitVatTransactionId { get; set; }

        [ApiMember(Name = "GetReceiptTransactionId", DataType = "string", IsRequired = false,
            Description = "Transaction Id of the get receipt request made to SKAT.")]
        public string GetReceiptTransactionId { get; set; }

        /// <summary>
        /// Not the same as SubmitVatTransactionId: that one names the request that was sent, and
        /// this one names SKAT's reply.
        /// </summary>
        [ApiMember(Name = "SubmitVatResponseTransactionId", DataType = "string", IsRequired = false,
            Description = "Transaction Id of the skat response for the submit vat returns request. It is required for a get receipt request.")]
        public string SubmitVatResponseTransactionId { get; set; }
        /// <summary>
        /// The API documents it as a date-time string. On the class it is a non-nullable DateTime,
        /// so it defaults to DateTime.MinValue if never set.
        /// </summary>
        [ApiMember(Name = "GetCalendarTransactionTime", DataType = "string", Format = "date-time", IsRequired = true, Description = "Transaction time of the get calendar request.")]
        public DateTime GetCalendarTransactionTime { get; set; }

        [ApiMember(Name = "SubmitVatTransactionTime", DataType = "string", Format = "date-time", IsRequired = false, Description = "Transaction time of the submit vat returns request.")]
        public DateTime? SubmitVatTransactionTime { get; set; }

        [ApiMember(Name = "GetReceiptTransactionTime", DataType = "string", Format = "date-time", IsRequired = false, Description = "Transaction time of the get receipt request.")]
        public DateTime? GetReceiptTransactionTime { get; set; }

        /// <summary>
        /// A plain int with no enum reference, so its allowed values are not defined on this type.
        /// </summary>
        [ApiMember(Name = "Status", DataType = "integer", IsRequired = true, Description = "Status of the vat return.")]
        public int Status { get; set; }

        /// <summary>
        /// FrequencyCode is an int, while DutyCode below is a string.
        /// </summary>
        [ApiMember(Name = "FrequencyCode", DataType = "integer", IsRequired = true, Description = "Indicates the frequency at which the company should make VAT returns.")]
        public int FrequencyCode { get; set; }
        [ApiMember(Name = "DutyCode", DataType = "string", IsRequired = true, Description = "Duty code.")]
        public string DutyCode { get; set; }

        /// <summary>
        /// Validity window for the frequency; both ends are optional, so either end can be open.
        /// </summary>
        [ApiMember(Name = "FrequencyRatioValidFrom", DataType = "string", Format = "date-time", IsRequired = false, Description = "Frequency valid from date.")]
        public DateTime? FrequencyRatioValidFrom { get; set; }

        [ApiMember(Name = "FrequencyRatioValidTo", DataType = "string", Format = "date-time", IsRequired = false, Description = "Frequency valid to date.")]
        public DateTime? FrequencyRatioValidTo { get; set; }

        /// <summary>
        /// Period, payment and deadline dates are all nullable and are not checked against each
        /// other here.
        /// </summary>
        [ApiMember(Name = "PeriodStartDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Reporting period start date.")]
        public DateTime? PeriodStartDate { get; set; }

        [ApiMember(Name = "PeriodEndDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Reporting period end date.")]
        public DateTime? PeriodEndDate { get; set; }

        [ApiMember(Name = "PaymentDueDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Payment due date.")]
        public DateTime? PaymentDueDate { get; set; }

        [ApiMember(Name = "DeadlineStartDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Deadline start date.")]
        public DateTime? DeadlineStartDate { get; set; }

        [ApiMember(Name = "DeadlineDueDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Deadline due date.")]
        public DateTime? DeadlineDueDate { get; set; }

        /// <summary>
        /// Every amount is a long documented as Int64, so it holds no fractional part; a decimal
        /// value must be converted before it is assigned.
        /// </summary>
        [ApiMember(Name = "OutputVat", DataType = "integer", Format = "Int64", IsRequired = false, Description = "Output VAT amount.")]
        public long? OutputVat { get; set; }

        [ApiMember(Name = "InputVat", DataType = "integer", Format = "Int64", IsRequired = false, Description = "Input VAT amount.")]
        public long? InputVat { get; set; }

        [ApiMember(Name = "VatOnGoodsPurchase", DataType = "integer", Format = "Int64", IsRequired = false, Description = "VAT on goods purchased abroad (both the EU and third countries).")]
        public long? VatOnGoodsPurchase { get; set; }

        [ApiMember(Name = "VatOnServicesPurchase", DataType = "integer", Format = "Int64", IsRequired = false, Description = "VAT on services purchased abroad subject to a reverse charge.")]
        public long? VatOnServicesPurchase { get; set; }

        /// <summary>
        /// Boxes A to C hold values exclusive of VAT, while OutputVat and InputVat hold VAT
        /// amounts.
        /// </summary>
        [ApiMember(Name = "BoxAGoods", DataType = "integer", Format = "Int64", IsRequired = false, Description = "The value exclusive of VAT of goods purchased in other EU countries (EU purchases).")]
        public long? BoxAGoods { get; set; }

        [ApiMember(Name = "BoxAServices", DataType = "integer", Format = "Int64", IsRequired = false, Description = "The value exclusive of VAT on services purchased in other EU countries.")]
        public long? BoxAServices { get; set; }

        [ApiMember(Name = "BoxBGoodsEUReportedToEuExVat", DataType = "integer", Format = "Int64", IsRequired = false, Description = " The value of goods sold exclusive of VAT of other EU countries. To be reported top the \"EU sales exclusive of VAT system\".")]
        public long? BoxBGoodsEUReportedToEuExVat { get; set; }

        [ApiMember(Name = "BoxBGoodsEUNotReportedToEuExVat", DataType = "integer", Format = "Int64", IsRequired = false, Description = "The value of, for example, installation and assembly, distance selling and new means of transport sold exclusive of VAT to other EU customers not registered for VAT. Not to be reported to the \"EU sales exclusive of VAT\" system.")]
        public long? BoxBGoodsEUNotReportedToEuExVat { get; set; }

        [ApiMember(Name = "BoxBServices", DataType = "integer", Format = "Int64", IsRequired = false, Description = "The value of certain sales of services exclusive of VAT to other EU countries.")]
        public long? BoxBServices { get; set; }

        [ApiMember(Name = "BoxC", DataType = "integer", Format = "Int64", IsRequired = false, Description = "The value of other goods and services sold exclusive of VAT in Denmark, other EU countries and countries outside the EU.")]
        public long? BoxC { get; set; }

        /// <summary>
        /// The energy and environmental tax fields follow the same nullable long pattern as the VAT
        /// amounts.
        /// </summary>
        [ApiMember(Name = "OilAndBottledGasTax", DataType = "integer", Format = "Int64", IsRequired = false, Description = "Oil and bottled gas tax.")]
        public long? OilAndBottledGasTax { get; set; }

        [ApiMember(Name = "ElectricityTax", DataType = "integer", Format = "Int64", IsRequired = false, Description = "Electricity tax amount.")]
        public long? ElectricityTax { get; set; }

        [ApiMember(Name = "NaturalAndTownGasTax", DataType = "integer", Format = "Int64", IsRequired = false, Description = "Natural and town gas tax amount.")]
        public long? NaturalAndTownGasTax { get; set; }

        [ApiMember(Name = "CoalTax", DataType = "integer", Format = "Int64", IsRequired = false, Description = "Coal tax amount.")]
        public long? CoalTax { get; set; }

        [ApiMember(Name = "CO2Tax", DataType = "integer", Format = "Int64", IsRequired = false, Description = "CO2 tax amount.")]
        public long? CO2Tax { get; set; }

        [ApiMember(Name = "WaterTax", DataType = "integer", Format = "Int64", IsRequired = false, Description = "Water tax amount.")]
        public long? WaterTax { get; set; }

        /// <summary>
        /// Total is stored as given; no member of this class computes it from the other amounts.
        /// </summary>
        [ApiMember(Name = "Total", DataType = "integer", Format = "Int64", IsRequired = false, Description = "Total amount.")]
        public long? Total { get; set; }

        /// <summary>
        /// DeepLink and the fields down to OCRAccountNumber come from SKAT's side of the exchanges
        /// and are all optional strings.
        /// </summary>
        [ApiMember(Name = "DeepLink", DataType = "string", IsRequired = false, Description = "Deep link to SKAT system returned by submit vat returns request.")]
        public string DeepLink { get; set; }

        [ApiMember(Name = "ReceiptFileName", DataType = "string", IsRequired = false, Description = "Receipt file name.")]
        public string ReceiptFileName { get; set; }

        [ApiMember(Name = "PaymentNotPaid", DataType = "string", IsRequired = false, Description = "Not paid payment.")]
        public string PaymentNotPaid { get; set; }

        /// <summary>
        /// The three OCR fields are separate strings, with no type or format rules on this class.
        /// </summary>
        [ApiMember(Name = "OCRCardTypeCode", DataType = "string", IsRequired = false, Description = "OCR card type code.")]
        public string OCRCardTypeCode { get; set; }

        [ApiMember(Name = "OCRNumberIdentifier", DataType = "string", IsRequired = false, Description = "OCR number identifier.")]
        public string OCRNumberIdentifier { get; set; }

        [ApiMember(Name = "OCRAccountNumber", DataType = "string", IsRequired = false, Description = "OCR account number.")]
        public string OCRAccountNumber { get; set; }

        /// <summary>
        /// Who submitted the return to SKAT, kept apart from UpdateResourceId, which records the
        /// last editor.
        /// </summary>
        [ApiMember(Name = "SubmittedByResourceId", DataType = "integer", IsRequired = false, Description = "Id of the user who submitted vat returns to SKAT.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? SubmittedByResourceId { get; set; }

        /// <summary>
        /// Int32? is the same type as int?, as used on SubmittedByResourceId.
        /// </summary>
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", IsRequired = false, Description = "The id of the resource that last updated the vat return entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public Int32? UpdateResourceId { get; set; }

        /// <summary>
        /// Set together with UpdateResourceId to describe the last change to the entry.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time of when the update on the vat return entry has occured.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Free text from the SKAT service, kept as received.
        /// </summary>
        [ApiMember(Name = "Advice", DataType = "string", IsRequired = false, Description = "Advice text returned by skat service.")]
        public string Advice { get; set; }
    }
}
