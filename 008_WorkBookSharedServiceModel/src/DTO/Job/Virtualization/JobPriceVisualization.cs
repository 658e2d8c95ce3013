using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization
{
    /// <summary>
    /// Represents a job price quote.
    /// This is the type returned from REST service(s)
    /// </summary>
    public class JobPriceVisualization
    {
        /// <summary>
        /// The id of price quote. In Framework, this property is known as 'PriceId'.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of price quote.",  DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(JobPrice), "Id")] 
        public int JobPriceId { get; set; }


        /// <summary>
        /// The id of price quote. In Framework, this property is known as 'PriceId'.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of price quote.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id => JobPriceId;

        /// <summary>
        /// The id of the job the price quote belongs to.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The id of the job the price quote belongs to.", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// The name of the job the price quote belongs to.
        /// </summary>
        [ApiMember(Name = "JobName", Description = "The name of the job the price quote belongs to.", DataType = "string", Format = "string", IsRequired = true)]
        public string JobName { get; set; }

        /// <summary>
        /// The price date of the price quote.
        /// </summary>
        [ApiMember(Name = "PriceDate", Description = "The price date of the price quote.", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime PriceDate { get; set; }

        /// <summary>
        /// Represents the approval status of the price quote.
        /// The values must represent enum <value>169</value> - 10 (Draft), 20 (For approval), 40 (Approved internally), 50 (Approved externally), 90 (Cancelled).
        /// </summary>
        [ApiMember(Name = "Status", Description = "Represents the approval status of the price quote. The values must represent enum 169 - 10 (Draft), 20 (For approval), 40 (Approved internally), 50 (Approved externally), 90 (Cancelled).",  DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 169)]
        [Alias("Stat")]
        public int Status { get; set; }

        /// <summary>
        /// The id of the employee that updated the status of the price quote. Its value is always the id of the current user.
        /// </summary>
        [ApiMember(Name = "StatusResourceId", Description = "The id of the employee that updated the status of the price quote. Its value is always the id of the current user.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        [Alias("StatResourceId")]
        public int? StatusResourceId { get; set; }

        /// <summary>
        /// The price quote title.
        /// The default value is dependant on the client setting 'Default title'
        /// under price quote settings or the 'Heading' column under Price quote defaults in the Settings module.
        /// </summary>
        [ApiMember(Name = "PriceTitle", Description = "The price quote title. The default value is dependant on the client setting 'Default title' under price quote settings or the 'Heading' column under Price quote defaults in the Settings module.",  DataType = "string", Format = "string", IsRequired = false)]
        public string PriceTitle { get; set; }

        /// <summary>
        /// The receiver address and contact person for the price quote.
        /// </summary>
        [ApiMember(Name = "RecipientLabel", Description = "The receiver address and contact person for the price quote.", DataType = "string", Format = "string", IsRequired = false)]
        public string RecipientLabel { get; set; }

        /// <summary>
        /// The headline of the price quote header.
        /// </summary>
        [ApiMember(Name = "Headline", Description = "The headline of the price quote header.", DataType = "string", Format = "string", IsRequired = false)]
        public string Headline { get; set; }

        /// <summary>
        /// The introduction of the price quote header.
        /// The default value is dependant on the client setting 'Introductory notes'
        /// under price quote settings or the 'Introductory notes' column under Price quote defaults in the Settings module.
        /// </summary>
        [ApiMember(Name = "Introduction", Description = "The introduction of the price quote header. The default value is dependant on the client setting 'Introductory notes' under price quote settings or the 'Introductory notes' column under Price quote defaults in the Settings module.",  DataType = "string", Format = "string", IsRequired = false)]
        public string Introduction { get; set; }

        /// <summary>
        /// The final comment on the price quote header.
        /// </summary>
        [ApiMember(Name = "Remark", Description = "The final comment on the price quote header.", DataType = "string", Format = "string", IsRequired = false)]
        public string Remark { get; set; }

        /// <summary>
        /// The id of the resource responsible for the price quote. Defaults to current user.
        /// </summary>
        [ApiMember(Name = "ResponsibleResourceId", Description = "The id of the resource responsible for the price quote. Defaults to current user.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        [Alias("ResponsibleResouceId")]
        public int? ResponsibleResourceId { get; set; }

        /// <summary>
        /// The id of the language used on the price quote. Defaults in the following order: (1) Client settings company default language,
        /// (2) Job project owning client language, (3) System variable 142 (default language for new users), (4) English - North America
        /// </summary>
        [ApiMember(Name = "LCID", Description =
            "The id of the language used on the price quote. Defaults in the following order: " +
            "(1) Client settings company default language, " +
            "(2) Job project owning client language, " +
            "(3) System variable 142 (default language for new users), " +
            "(4) English - North America",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Core.LanguageDTO), "Id")]
        public int? LCID { get; set; }

        /// <summary>
        /// The VAT rate on a price quote. Its default value is dependable on system variable 166
        /// and client setting 'Enable VAT on price quote'.
        /// </summary>
        [ApiMember(Name = "VATRate", Description = "The VAT rate on a price quote. Its default value is dependable on system variable 166 and client setting 'Enable VAT on price quote'.",  DataType = "number", Format = "decimal", IsRequired = false)]
        public decimal? VATRate { get; set; }
    
        /// <summary>
        /// The probability percent on a price quote. Its default value is dependable
        /// on system variable 610 (Create new price quote: default probability percentege) and enum
        /// <value>1082</value> (Price quote probabilities).
        /// </summary>
        [ApiMember(Name = "ProbabilityPercent", Description = "The probability percent on a price quote. Its default value is dependable on system variable 610 (Create new price quote: default probability percentege) and enum 1082 (Price quote probabilities).", DataType = "number", Format = "decimal", IsRequired = false)]
        public decimal? ProbabilityPercent { get; set; }

        /// <summary>
        /// A deprecated reference to additional settings.
        /// </summary>
        [Obsolete]
        [Description("A deprecated reference to additional settings.")]
        public string ExtendedSettings { get; set; }

        /// <summary>
        /// Total amount of the sale on a price quote.
        /// </summary>
        [ApiMember(Name = "AmountSale", Description = "Total amount of the sale on a price quote.", DataType = "number", Format = "decimal", IsRequired = false)]
        public decimal? AmountSale { get; set; }

        /// <summary>
        /// Internal comment on the price quote header. It can be edited in any status of the price quote depending on the status of system variable 1048.
        /// </summary>
        [ApiMember(Name = "InternalComment", Description = "Internal comment on the price quote header. It can be edited in any status of the price quote depending on the status of system variable 1048.", DataType = "string", Format = "string", IsRequired = false)]
        public string InternalComment { get; set; }

        /// <summary>
        /// Flags whether or not activity grouping on the price quote lines is allowed.
        /// </summary>
        [ApiMember(Name = "UseActivityGrouping", Description = "Flags whether or not activity grouping on the price quote lines is allowed.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool UseActivityGrouping { get; set; }

        /// <summary>
        /// Flags whether or not editing of hourly sales price on price quote lines is allowed.
        /// </summary>
        [ApiMember(Name = "AllowEditTimeSale", Description = "Flags whether or not editing of hourly sales price on price quote lines is allowed.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool AllowEditTimeSale { get; set; }

        /// <summary>
        /// Flags whether or not the profit margin can be edited on price quote lines.
        /// </summary>
        [ApiMember(Name = "AllowEditExternalExpenseFactor", Description = "Flags whether or not the profit margin can be edited on price quote lines.", DataType = "boolean", Format = "bool", IsRequired = true)]
        [Alias("AllowEditExtExpFactor")]
        public bool AllowEditExternalExpenseFactor { get; set; }

        /// <summary>
        /// Flags whether or not the VAT/Tax rate should be shown on a price quote.
        /// </summary>
        [ApiMember(Name = "DisplayVAT", Description = "Flags whether or not the VAT/Tax rate should be shown on a price quote.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayVAT { get; set; }

        /// <summary>
        /// Flags whether or not the total amount on a price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayGrandTotal", Description = "Flags whether or not the total amount on a price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayGrandTotal { get; set; }

        /// <summary>
        /// Represents the options of how the phases should be displayed on the price quote lines associated with the price quote - Only show non-zero phases, Show all phases, Hide phases.
        /// </summary>
        [ApiMember(Name = "DisplayPhase", Description = "Represents the options of how the phases should be displayed on the price quote lines associated with the price quote - Only show non-zero phases, Show all phases, Hide phases.", DataType = "integer", Format = "int32", IsRequired = false)]
        public int DisplayPhase { get; set; }

        /// <summary>
        /// Flags whether or not the phase on the price quote lines associated with the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayPhasePrice", Description = "Flags whether or not the phase on the price quote lines associated with the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayPhasePrice { get; set; }

        /// <summary>
        /// Flags whether or not the phase number on the price quote lines associated with the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayPhasePriceNumber", Description = "Flags whether or not the phase number on the price quote lines associated with the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayPhasePriceNumber { get; set; }

        /// <summary>
        /// Represents the options for how to show the activities on the price quote lines. The values must represent enum <value>443</value> - 1 (Only show activities with the price not equal to 0), 2 (Show all Activities), 3 (Hide all activities), 4 (Only show purchases).
        /// </summary>
        [ApiMember(Name = "DisplayActivityData", Description = "Represents the options for how to show the activities on the price quote lines. The values must represent enum 443 - 1 (Only show activities with the price not equal to 0), 2 (Show all Activities), 3 (Hide all activities), 4 (Only show purchases).",  DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 443)]
        public int DisplayActivityData { get; set; }

        /// <summary>
        /// Flags whether or not the activity price on the price quote lines associated with the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayActivityPrice", Description = "Flags whether or not the activity price on the price quote lines associated with the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayActivityPrice { get; set; }

        /// <summary>
        /// Flags whether or not the activity hours on the price quote lines associated with the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayActivityHours", Description = "Flags whether or not the activity hours on the price quote lines associated with the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayActivityHours { get; set; }

        /// <summary>
        /// Flags whether or not the price of hours on activity on the price quote lines associated with the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayActivityHoursPrice", Description = "Flags whether or not the price of hours on activity on the price quote lines associated with the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayActivityHoursPrice { get; set; }

        /// <summary>
        /// Flags whether or not the activity seperation line on the price quote lines associated with the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayActivitySeparationLine", Description = "Flags whether or not the activity seperation line on the price quote lines associated with the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayActivitySeparationLine { get; set; }

        /// <summary>
        /// Flags whether or not the activity line insertion on the price quote lines associated with the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayActivityLineInsertion", Description = "Flags whether or not the activity line insertion on the price quote lines associated with the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayActivityLineInsertion { get; set; }

        /// <summary>
        /// Flags whether or not the buffer on the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayBuffer", Description = "Flags whether or not the buffer on the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayBuffer { get; set; }

        /// <summary>
        /// Flags whether or not the decimals on the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayDecimal", Description = "Flags whether or not the decimals on the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayDecimal { get; set; }

        /// <summary>
        /// Flags whether or not the payment plan on the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplayPaymentSchedule", Description = "Flags whether or not the payment plan on the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplayPaymentSchedule { get; set; }

        /// <summary>
        /// Flags whether or not the secondary currency on the price quote should be shown.
        /// </summary>
        [ApiMember(Name = "DisplaySecondaryCurrency", Description = "Flags whether or not the secondary currency on the price quote should be shown.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool DisplaySecondaryCurrency { get; set; }

        /// <summary>
        /// The creation date of the price quote.
        /// </summary>
        [ApiMember(Name = "CreateDate", Description = "The creation date of the price quote.", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// The id of the employee that created the price quote.
        /// </summary>
        [ApiMember(Name = "CreateEmployeeId", Description = "The id of the employee that created the price quote.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        [Alias("CreateEmpId")]
        public int? CreateEmployeeId { get; set; }

        /// <summary>
        /// The change date of the price quote.
        /// </summary>
        [ApiMember(Name = "ChangeDate", Description = "The change date of the price quote.", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? ChangeDate { get; set; }

        /// <summary>
        /// The id of the employee that changed the price quote.
        /// </summary>
        [ApiMember(Name = "ChangeEmployeeId", Description = "The id of the employee that changed the price quote.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        [Alias("ChangeEmpId")]
        public int? ChangeEmployeeId { get; set; }

        /// <summary>
        /// The id of the resource that last updated the price quote.
        /// </summary>
        [ApiMember(Name = "UpdateResourceId", Description = "The id of the resource that last updated the price quote.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// The date of when the price quote was last updated.
        /// </summary>
        [ApiMember(Name = "UpdateDate", Description = "The date of when the price quote was last updated.", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Represents the type of update that has happened on the price quote. The values must represent enum <value>291</value>.
        /// </summary>
        [ApiMember(Name = "UpdateType", Description = "Represents the type of update that has happened on the price quote. The values must represent enum 291.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// The import code of when importing a price quote.
        /// </summary>
        [ApiMember(Name = "ImportCode", Description = "The import code of when importing a price quote.", DataType = "string", Format = "string", IsRequired = false)]
        public string ImportCode { get; set; }

        /// <summary>
        /// Id of the currency associated with the price quote.
        /// </summary>
        [ApiMember(Name = "JobPriceCurrencyId", Description = "Id of the currency associated with the price quote.", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        [Alias("CurrencyID")]
        public int JobPriceCurrencyId { get; set; }

        /// <summary>
        /// The currency date used on the price quote when calculating amount to company currency
        /// or when changing the price quote currency.
        /// </summary>
        [ApiMember(Name = "JobPriceCurrencyDate", Description = "The currency date used on the price quote when calculating amount to company currency or when changing the price quote currency.", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? JobPriceCurrencyDate { get; set; }

        /// <summary>
        /// The currency rate used on the price quote when calculating amounts to company currency
        /// or when changing the price quote currency.
        /// </summary>
        [ApiMember(Name = "JobPriceCurrencyRate", Description = "The currency rate used on the price quote when calculating amounts to company currency or when changing the price quote currency.", DataType = "number", Format = "decimal", IsRequired = false)]
        public decimal? JobPriceCurrencyRate { get; set; }

        /// <summary>
        /// Set on the price quote header on approval. If JobPricesRequest is called with
        /// IncludeCurrencyAmount = true, the amount will be calculated based on the price quote lines.
        /// </summary>
        [ApiMember(Name = "AmountSaleCurrency", Description = "Set on the price quote header on approval. If JobPricesRequest is called with IncludeCurrencyAmount = true, the amount will be calculated based on the price quote lines.", DataType = "number", Format = "decimal", IsRequired = false)]
        public decimal? AmountSaleCurrency { get; set; }

        /// <summary>
        /// The Id of the report used when printing the price quote. (PUT) Defaults
        /// to a default report based on the job combined with dimensions and other settings.
        /// </summary>
        [ApiMember(Name = "ReportLayoutId", Description = "The Id of the report used when printing the price quote. (PUT) Defaults to a default report based on the job combined with dimensions and other settings.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(ReportLayout), "Id")]
        public int? ReportLayoutId { get; set; }

        /// <summary>
        /// The id of the report watermark used when printing the price quote. (PUT)
        /// Defaults to a default report based on the job combined with dimensions and other settings.
        /// </summary>
        [ApiMember(Name = "ReportWatermarkId", Description = "The id of the report watermark used when printing the price quote. (PUT) Defaults to a default report based on the job combined with dimensions and other settings.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(ReportWatermark), "Id")]
        public int? ReportWatermarkId { get; set; }

        /// <summary>
        /// The id of the reciever debtor on the price quote.
        /// </summary>
        [ApiMember(Name = "RecieverDebtorId", Description = "The id of the reciever debtor on the price quote.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int? RecieverDebtorId { get; set; }

        /// <summary>
        /// The id of the payment term on the price quote.
        /// </summary>
        [ApiMember(Name = "PayTermId", Description = "The id of the payment term on the price quote.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(PaymentTerms), "Id")]
        public int? PayTermId { get; set; }

        /// <summary>
        /// The id of the delivery debtor on the price quote.
        /// </summary>
        [ApiMember(Name = "DeliveryDebtorId", Description = "The id of the delivery debtor on the price quote.",  DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(FinancialPartner), "Id")]
        public int? DeliveryDebtorId { get; set; }

        /// <summary>
        /// The unit text on the price quote.
        /// </summary>
        [ApiMember(Name = "UnitText", Description = "The unit text on the price quote.", DataType = "string", Format = "string", IsRequired = false)]
        public string UnitText { get; set; }

        /// <summary>
        /// Number of units on the price quote.
        /// </summary>
        [ApiMember(Name = "Units", Description = "Number of units on the price quote.", DataType = "number", Format = "decimal", IsRequired = false)]
        public decimal Units { get; set; }

        /// <summary>
        /// Set on the price quote header on approval. If JobPricesRequest is called with
        /// IncludeCurrencyAmount = true, the sum will be calculated based on the price quote lines.
        /// </summary>
        [ApiMember(Name = "AmountSaleCurrencySum", Description = "Set on the price quote header on approval. If JobPricesRequest is called with IncludeCurrencyAmount = true, the sum will be calculated based on the price quote lines.", DataType = "number", Format = "decimal", IsRequired = false)]
        public decimal? AmountSaleCurrencySum { get; set; }

        /// <summary>
        /// Flags whether or not the multi-resource allocation on the price quote is enabled.
        /// </summary>
        [ApiMember(Name = "JobPriceAllowMultiResource", Description = "Flags whether or not the multi-resource allocation on the price quote is enabled.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool JobPriceAllowMultiResource { get; set; }

        /// <summary>
        /// Flags whether or not currencies are allowed on the price quote lines.
        /// </summary>
        [ApiMember(Name = "AllowLineCurrencies", Description = "Flags whether or not currencies are allowed on the price quote lines.", DataType = "boolean", Format = "bool", IsRequired = true)]
        public bool AllowLineCurrencies { get; set; }

        /// <summary>
        /// Id of the customer associated with the job the price quote belongs to.
        /// </summary>
        [ApiMember(Name = "CustomerId", Description = "Id of the customer associated with the job the price quote belongs to.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int? CustomerId { get; set; }
    }
}
