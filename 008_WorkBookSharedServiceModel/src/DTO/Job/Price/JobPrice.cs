/*
 * Describes one price quote on a job as a single record. The ServiceStack.DataAnnotations
 * attributes map it to a table row, with the key column PriceId and several other columns renamed
 * through Alias. The ApiMember attributes give each property its public API name, data type,
 * format, required flag and description. ForeignKeyInformation attributes name the type and key
 * field each id points at, including the enum header number for coded int fields. The class has no
 * logic or validation, so the defaults and ranges in the descriptions are not enforced by it.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Price {

	/// <summary>
	/// Carries the IExternalKey interface, and nothing in the class body adds behaviour. Every
	/// property is a plain get/set, so a value outside the ranges in its description is stored as
	/// given.
	/// </summary>
	public class JobPrice : IExternalKey {

        /// <summary>
        /// PrimaryKey plus AutoIncrement let the database assign this value on insert, and Alias
        /// maps it to the PriceId column. Table-level queries must use PriceId, while C# and the
        /// API use Id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of price quote.")]
		[PrimaryKey]
		[AutoIncrement]
		[Alias("PriceId")]
		public int Id { get; set; }

        /// <summary>
        /// This is a required link to the owning Job. Because it is a non-nullable int, an unset
        /// JobId reads as 0, so it can't be told apart from an explicit zero.
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the job the price quote belongs to.")]
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// This is stored as a plain DateTime with no check here, so the midnight-UTC rule in the
        /// description is left to the caller. For example, a value of 14:30 on the same day is kept
        /// as is.
        /// </summary>
        [ApiMember(Name = "PriceDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "The price date of the price quote. The timestamp must be set to T00:00:00.000Z")]
        public DateTime PriceDate { get; set; }

        /// <summary>
        /// The status is read from the Stat column. The 169 passed to ForeignKeyInformation is the
        /// same enum number the description names, so the two must change together. The valid codes
        /// are sparse (10, 20, 40, 50, 90), so 30 is not a valid status even though it lies between
        /// valid codes.
        /// </summary>
        [Alias("Stat")]
        [ApiMember(Name = "Status", DataType = "integer", Format = "int32", IsRequired = true, Description = "Represents the approval status of the price quote. The values must represent enum 169 - 10 (Draft), 20 (For approval), 40 (Approved internally), 50 (Approved externally), 90 (Cancelled).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 169)]
        public int Status { get; set; }

        /// <summary>
        /// Unlike Status, this id is nullable, so a quote can carry a status with no recorded
        /// resource. The column is StatResourceId.
        /// </summary>
        [Alias("StatResourceId")]
        [ApiMember(Name = "StatusResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the employee that updated the status of the price quote. Its value is always the id of the current user.")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id")]
        public int? StatusResourceId { get; set; }

        /// <summary>
        /// PriceTitle through Remark are plain strings with no length or null rule in this class. A
        /// text that is left out stays null.
        /// </summary>
        [ApiMember(Name = "PriceTitle", DataType = "string", Format = "string", IsRequired = false, Description = "The price quote title. The default value is dependant on the client setting 'Default title' under price quote settings or the 'Heading' column under Price quote defaults in the Settings module.")]
        public string PriceTitle { get; set; }

        [ApiMember(Name = "RecipientLabel", DataType = "string", Format = "string", IsRequired = false, Description = "The receiver address and contact person for the price quote.")]
        public string RecipientLabel { get; set; }

        [ApiMember(Name = "Headline", DataType = "string", Format = "string", IsRequired = false, Description = "The headline of the price quote header.")]
        public string Headline { get; set; }

        /// <summary>
        /// The description names two possible default sources for Introduction. Nothing in this
        /// class chooses between them, so a null here means no value was supplied or copied in.
        /// </summary>
        [ApiMember(Name = "Introduction", DataType = "string", Format = "string", IsRequired = false, Description = "The introduction of the price quote header. The default value is dependant on the client setting 'Introductory notes' under price quote settings or the 'Introductory notes' column under Price quote defaults in the Settings module.")]
        public string Introduction { get; set; }

        [ApiMember(Name = "Remark", DataType = "string", Format = "string", IsRequired = false, Description = "The final comment on the price quote header.")]
        public string Remark { get; set; }

        /// <summary>
        /// The column name is used exactly as spelled in the Alias, which differs from the property
        /// name. Changing the Alias points OrmLite at a different column.
        /// </summary>
        [Alias("ResponsibleResouceId")]
        [ApiMember(Name = "ResponsibleResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the resource responsible for the price quote. Defaults to current user.")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id")]
        public int? ResponsibleResourceId { get; set; }

        /// <summary>
        /// LCID is nullable so that the four-step fallback in the description can apply when it is
        /// left null. It points at LanguageDTO by Id.
        /// </summary>
        [ApiMember(Name = "LCID", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the language used on the price quote. Defaults in the following order: (1) Client settings company default language, (2) Job project owning client language, (3) System variable 142 (default language for new users), (4) English - North America")] 
        [ForeignKeyInformation(typeof(Core.LanguageDTO), "Id")]
        public int? LCID { get; set; }

        /// <summary>
        /// VATRate, ProbabilityPercent and the amount fields are nullable decimals, so "not set" is
        /// null rather than 0. Lifted arithmetic on them gives null if any operand is null; for
        /// example, AmountSale null times VATRate 25 is null, not 0.
        /// </summary>
        [ApiMember(Name = "VATRate", DataType = "number", Format = "decimal", IsRequired = false, Description = "The VAT rate on a price quote. Its default value is dependable on system variable 166 and client setting 'Enable VAT on price quote'.")]        
        public decimal? VATRate { get; set; }

        /// <summary>
        /// The default probability depends on system variable 610 and enum 1082 per the
        /// description. Unlike Status, this property declares no ForeignKeyInformation tying it to
        /// that enum.
        /// </summary>
        [ApiMember(Name = "ProbabilityPercent", DataType = "number", Format = "decimal", IsRequired = false, Description = "The probability percent on a price quote. Its default value is dependable on system variable 610 (Create new price quote: default probability percentege) and enum 1082 (Price quote probabilities).")]
        public decimal? ProbabilityPercent { get; set; }

        /// <summary>
        /// Because it is marked Obsolete, any code that reads or writes this property gets a
        /// compiler warning. It carries no ApiMember, unlike the other properties.
        /// </summary>
        [Obsolete]
        [Description("A deprecated reference to additional settings.")]
        public string ExtendedSettings { get; set; }

        /// <summary>
        /// This is the sale total in the quote's own terms. AmountSaleCurrency further down holds
        /// the currency-converted figure and is filled under different rules.
        /// </summary>
        [ApiMember(Name = "AmountSale", DataType = "number", Format = "decimal", IsRequired = false, Description = "Total amount of the sale on a price quote.")]
        public decimal? AmountSale { get; set; }

        [ApiMember(Name = "InternalComment", DataType = "string", Format = "string", IsRequired = false, Description = "Internal comment on the price quote header. It can be edited in any status of the price quote depending on the status of system variable 1048.")]
        public string InternalComment { get; set; }

        /// <summary>
        /// The boolean flags from here on are non-nullable and marked required, so a flag that is
        /// never assigned stays false.
        /// </summary>
        [ApiMember(Name = "UseActivityGrouping", DataType = "boolean", IsRequired = true, Description = "Flags whether or not activity grouping on the price quote lines is allowed.")]
        public bool UseActivityGrouping { get; set; }

        [ApiMember(Name = "AllowEditTimeSale", DataType = "boolean", IsRequired = true, Description = "Flags whether or not editing of hourly sales price on price quote lines is allowed.")]
        public bool AllowEditTimeSale { get; set; }

        /// <summary>
        /// The column is AllowEditExtExpFactor, while the property and API name spell the words
        /// out.
        /// </summary>
        [Alias("AllowEditExtExpFactor")]
        [ApiMember(Name = "AllowEditExternalExpenseFactor", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the profit margin can be edited on price quote lines.")]
        public bool AllowEditExternalExpenseFactor { get; set; }

        /// <summary>
        /// DisplayVAT through DisplaySecondaryCurrency, together with ReportLayoutId and
        /// ReportWatermarkId, each have a same-named, same-typed property on
        /// PriceQuoteDisplaySetting. Changing a type on one side needs the same change on the other
        /// to keep the two in step.
        /// </summary>
        [ApiMember(Name = "DisplayVAT", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the VAT/Tax rate should be shown on a price quote.")]
        public bool DisplayVAT { get; set; }

        [ApiMember(Name = "DisplayGrandTotal", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the total amount on a price quote should be shown.")]
        public bool DisplayGrandTotal { get; set; }

        /// <summary>
        /// DisplayPhase is an int option code. Unlike DisplayActivityData, it declares no enum
        /// header in ForeignKeyInformation, so nothing here ties its values to a list.
        /// </summary>
        [ApiMember(Name = "DisplayPhase", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the options of how the phases should be displayed on the price quote lines associated with the price quote - Only show non-zero phases, Show all phases, Hide phases.")]
        public int DisplayPhase { get; set; }

        [ApiMember(Name = "DisplayPhasePrice", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the phase on the price quote lines associated with the price quote should be shown.")]
        public bool DisplayPhasePrice { get; set; }

        [ApiMember(Name = "DisplayPhasePriceNumber", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the phase number on the price quote lines associated with the price quote should be shown.")]
        public bool DisplayPhasePriceNumber { get; set; }

        /// <summary>
        /// The valid codes are 1 to 4 from enum 443, as both the attribute and the description say.
        /// Because this is a non-nullable int, its default of 0 is outside that list until a value
        /// is set.
        /// </summary>
        [ApiMember(Name = "DisplayActivityData", DataType = "integer", Format = "int32", IsRequired = true, Description = "Represents the options for how to show the activities on the price quote lines. The values must represent enum 443 - 1 (Only show activities with the price not equal to 0), 2 (Show all Activities), 3 (Hide all activities), 4 (Only show purchases).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 443)]
        public int DisplayActivityData { get; set; }

        [ApiMember(Name = "DisplayActivityPrice", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the activity price on the price quote lines associated with the price quote should be shown.")]
        public bool DisplayActivityPrice { get; set; }

        [ApiMember(Name = "DisplayActivityHours", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the activity hours on the price quote lines associated with the price quote should be shown.")]
        public bool DisplayActivityHours { get; set; }

        [ApiMember(Name = "DisplayActivityHoursPrice", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the price of hours on activity on the price quote lines associated with the price quote should be shown.")]
        public bool DisplayActivityHoursPrice { get; set; }

        [ApiMember(Name = "DisplayActivitySeparationLine", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the activity seperation line on the price quote lines associated with the price quote should be shown.")]
        public bool DisplayActivitySeparationLine { get; set; }

        [ApiMember(Name = "DisplayActivityLineInsertion", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the activity line insertion on the price quote lines associated with the price quote should be shown.")]
        public bool DisplayActivityLineInsertion { get; set; }

        [ApiMember(Name = "DisplayBuffer", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the buffer on the price quote should be shown.")]
        public bool DisplayBuffer { get; set; }

        [ApiMember(Name = "DisplayDecimal", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the decimals on the price quote should be shown.")]
        public bool DisplayDecimal { get; set; }

        [ApiMember(Name = "DisplayPaymentSchedule", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the payment plan on the price quote should be shown.")]
        public bool DisplayPaymentSchedule { get; set; }

        [ApiMember(Name = "DisplaySecondaryCurrency", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the secondary currency on the price quote should be shown.")]
        public bool DisplaySecondaryCurrency { get; set; }

        /// <summary>
        /// The create and change pairs each hold a nullable date and a nullable employee id, stored
        /// in the CreateEmpId and ChangeEmpId columns. Those ids point at Employee, while the
        /// update pair below points at Resources.Resource.
        /// </summary>
        [ApiMember(Name = "CreateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The creation date of the price quote.")]
        public DateTime? CreateDate { get; set; }

        [Alias("CreateEmpId")]
        [ApiMember(Name = "CreateEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the employee that created the price quote.")]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int? CreateEmployeeId { get; set; }

        [ApiMember(Name = "ChangeDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The change date of the price quote.")]
        public DateTime? ChangeDate { get; set; }

        [Alias("ChangeEmpId")]
        [ApiMember(Name = "ChangeEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the employee that changed the price quote.")]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int? ChangeEmployeeId { get; set; }

        /// <summary>
        /// UpdateResourceId, UpdateDate and UpdateType form a separate update record, stored in the
        /// UpdateResId column for the id. UpdateType codes come from enum 291, named in both the
        /// attribute and the description.
        /// </summary>
        [Alias("UpdateResId")]
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the resource that last updated the price quote.")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date of when the price quote was last updated.")]
        public DateTime? UpdateDate { get; set; }

        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the type of update that has happened on the price quote. The values must represent enum 291.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        [ApiMember(Name = "ImportCode", DataType = "string", Format = "string", IsRequired = false, Description = "The import code of when importing a price quote.")]
        public string ImportCode { get; set; }

        /// <summary>
        /// The currency is required and stored in the CurrencyID column. Because it is a
        /// non-nullable int, it reads 0 when unset.
        /// </summary>
        [Alias("CurrencyID")]
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the currency associated with the price quote.")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Per the descriptions, CurrencyDate and CurrencyRate are used together to convert amounts
        /// to company currency. Both are nullable, and neither is checked against the other here.
        /// </summary>
        [ApiMember(Name = "CurrencyDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The currency date used on the price quote when calculating amount to company currency or when changing the price quote currency.")]
        public DateTime? CurrencyDate { get; set; }

        [ApiMember(Name = "CurrencyRate", DataType = "number", Format = "decimal", IsRequired = false, Description = "The currency rate used on the price quote when calculating amounts to company currency or when changing the price quote currency.")]
        public decimal? CurrencyRate { get; set; }

        /// <summary>
        /// Per the description, this amount is filled on approval or when JobPricesRequest sets
        /// IncludeCurrencyAmount. A null on a quote outside those cases is therefore expected
        /// rather than an error.
        /// </summary>
        [ApiMember(Name = "AmountSaleCurrency", DataType = "number", Format = "decimal", IsRequired = false, Description = "Set on the price quote header on approval. If JobPricesRequest is called with IncludeCurrencyAmount = true, the amount will be calculated based on the price quote lines.")]
        public decimal? AmountSaleCurrency { get; set; }

        /// <summary>
        /// The report layout and watermark ids are nullable. The "(PUT)" default in their
        /// descriptions only applies when they are left null on that call.
        /// </summary>
        [ApiMember(Name = "ReportLayoutId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id of the report used when printing the price quote. (PUT) Defaults to a default report based on the job combined with dimensions and other settings.")]
        [ForeignKeyInformation(typeof(Report.ReportLayout), "Id")]
        public int? ReportLayoutId { get; set; }

        [ApiMember(Name = "ReportWatermarkId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the report watermark used when printing the price quote. (PUT) Defaults to a default report based on the job combined with dimensions and other settings.")]
        [ForeignKeyInformation(typeof(Report.ReportWatermark), "Id")]
        public int? ReportWatermarkId { get; set; }

        /// <summary>
        /// RecieverDebtorId and DeliveryDebtorId both point at FinancialPartner by Id, and they may
        /// hold the same id. The property names are the serialized keys, so renaming either changes
        /// the public contract.
        /// </summary>
        [ApiMember(Name = "RecieverDebtorId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the reciever debtor on the price quote.")]
        [ForeignKeyInformation(typeof(FinanceAdministration.FinancialPartner), "Id")]
        public int? RecieverDebtorId { get; set; }

        /// <summary>
        /// The payment term is optional and points at PaymentTerms by Id.
        /// </summary>
        [ApiMember(Name = "PayTermId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the payment term on the price quote.")] 
        [ForeignKeyInformation(typeof(FinanceAdministration.PaymentTerm.PaymentTerms), "Id")]
        public int? PayTermId { get; set; }

        [ApiMember(Name = "DeliveryDebtorId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the delivery debtor on the price quote.")]
        [ForeignKeyInformation(typeof(FinanceAdministration.FinancialPartner), "Id")]
        public int? DeliveryDebtorId { get; set; }

        /// <summary>
        /// UnitText and Units are independent, so a quote may carry a unit label with a null count,
        /// or the reverse.
        /// </summary>
        [ApiMember(Name = "UnitText", DataType = "string", Format = "string", IsRequired = false, Description = "The unit text on the price quote.")]
        public string UnitText { get; set; }

        [ApiMember(Name = "Units", DataType = "number", Format = "decimal", IsRequired = false, Description = "Number of units on the price quote.")]
        public decimal? Units { get; set; }

        /// <summary>
        /// IgnoreDataMember leaves this property out of serialized bodies for serializers that
        /// honor it, as ServiceStack's do. It still keeps its ApiMember and its
        /// ForeignKeyInformation, which points back at JobPrice itself.
        /// </summary>
        [IgnoreDataMember]
        [ApiMember(Name = "ProjectRetainerDeliveryJobPriceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the price quote on the delivery retainer job. Only affective when system variable 1092 is enabled.")]
        [ForeignKeyInformation(typeof(JobPrice), "Id")]
        public int? ProjectRetainerDeliveryJobPriceId { get; set; }

        [ApiMember(Name = "AllowMultiResource", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the multi-resource allocation on the price quote is enabled.")]
        public bool AllowMultiResource { get; set; }

        /// <summary>
        /// Per the description, this flag concerns the delivery retainer job. It is a plain bool
        /// with no link to ProjectRetainerDeliveryJobPriceId in this class.
        /// </summary>
        [ApiMember(Name = "ProjectRetainerDeliveryCorrectionalPriceQuote", DataType = "boolean", IsRequired = true, Description = "Flags whether or not the price quote on the delivery retainer job is a correctional.")]
        public bool ProjectRetainerDeliveryCorrectionalPriceQuote { get; set; }

        [ApiMember(Name = "AllowLineCurrencies", DataType = "boolean", IsRequired = true, Description = "Flags whether or not currencies are allowed on the price quote lines.")]
        public bool AllowLineCurrencies { get; set; }

        /// <summary>
        /// This uses enum 1103, the same as PriceQuoteInformationVisualization.VATAndTaxMethod, so
        /// both fields share one code set.
        /// </summary>
        [ApiMember(Name = "VATAndTaxMethod", DataType = "integer", Format = "int32", IsRequired = true, Description = "Defines the method used for VAT/Tax on the price quote. Defaults based on company variable 72 - 'PriceQuoteVATAndTaxMethod'")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 1103)]
        public int VATAndTaxMethod { get; set; }

        /// <summary>
        /// EndDate is an optional end date. Unlike PriceDate, its description sets no time-of-day
        /// rule.
        /// </summary>
        [ApiMember(Name = "EndDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The end date of the price quote.")]
        public DateTime? EndDate { get; set; }
        
    }
}
