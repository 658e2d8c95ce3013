/*
 * Holds several plain data shapes for price quotes. They are a table-mapped set of display and
 * report choices keyed by a reference pair, two small cost holders, an API-exported summary of one
 * quote with its links and tax settings, and a table of source-to-revision quote pairs. None of
 * the classes has logic, and their collection properties stay null until assigned. The summary's
 * SourcePriceQuoteId and RevisionPriceQuoteId describe the same two ends that a JobPriceRevision
 * row joins.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Price {
    /// <summary>
    /// Alias gives the table name PriceQuoteDisplaySettings in plural form, while the class name is
    /// singular. Each display field and both report ids have a same-named, same-typed property on
    /// JobPrice.
    /// </summary>
    [Alias("PriceQuoteDisplaySettings")]
    public class PriceQuoteDisplaySetting {

        [PrimaryKey]
        [AutoIncrement]       
        public int Id { get; set; }

        /// <summary>
        /// ReferenceType and ReferenceId are read as a pair to say what a row belongs to, and
        /// unlike the report ids neither carries ForeignKeyInformation. ReferenceType is a short,
        /// so a value above 32767 won't fit.
        /// </summary>
        public short ReferenceType { get; set; }
        public int ReferenceId { get; set; }
        public bool DisplayVAT { get; set; }
        public bool DisplayGrandTotal { get; set; }
        /// <summary>
        /// DisplayPhase and DisplayActivityData are int codes, matching JobPrice. JobPrice ties
        /// DisplayActivityData to enum 443, but this class does not repeat that link.
        /// </summary>
        public int DisplayPhase { get; set; }
        public bool DisplayPhasePrice { get; set; }
        public bool DisplayPhasePriceNumber { get; set; }
        public int DisplayActivityData { get; set; }
        public bool DisplayActivityPrice { get; set; }
        public bool DisplayActivityHours { get; set; }
        public bool DisplayActivityHoursPrice { get; set; }
        public bool DisplayActivitySeparationLine { get; set; }
        public bool DisplayActivityLineInsertion { get; set; }
        public bool DisplayDecimal { get; set; }
        public bool DisplayPaymentSchedule { get; set; }
        public bool DisplaySecondaryCurrency { get; set; }

        [ForeignKeyInformation(typeof(Report.ReportLayout), "Id")]
        public int? ReportLayoutId { get; set; }

        [ForeignKeyInformation(typeof(Report.ReportWatermark), "Id")]
        public int? ReportWatermarkId { get; set; }

        public bool DisplayBuffer { get; set; }

    }

    /// <summary>
    /// This is a plain holder with no attributes: an activity id and two decimal amounts, each 0
    /// until set.
    /// </summary>
    public class PriceQuoteDetailActivityCostVisualization {

        public int ActivityId { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountPurchases { get; set; }

    }

    /// <summary>
    /// ActivityAmountPurchases is null until assigned, so readers must check it before indexing.
    /// Each int key holds one decimal; setting a repeat key through the indexer overwrites it,
    /// while Add throws.
    /// </summary>
    public class PriceQuoteJobCostVisualization {

        public int JobId { get; set; }

        public System.Collections.Generic.Dictionary<int, decimal> ActivityAmountPurchases { get; set; }

    }

    /// <summary>
    /// This read-only summary of one quote carries OpenApiExport, and each of its ids carries
    /// ForeignKeyInformation naming its target type.
    /// </summary>
    [OpenApiExport]
    public class PriceQuoteInformationVisualization
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The price quote ID.")]
        [ForeignKeyInformation(typeof(JobPrice), "Id")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated job ID")]
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        [ApiMember(Name = "TeamId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated resource team ID")]
        [ForeignKeyInformation(typeof(Resources.ResourceTeam), "Id")]
        public int TeamId { get; set; }

        [ApiMember(Name = "ClientId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated client ID")]
        [ForeignKeyInformation(typeof(Resources.Customer), "Id")]
        public int ClientId { get; set; }

        /// <summary>
        /// Because this is a HashSet, each activity line id is held only once; adding 7 twice
        /// leaves one entry. The set is null until assigned.
        /// </summary>
        [ApiMember(Name = "ActivityLineIds", Description = "Activity line IDs of the price quote.", IsRequired = true, DataType = "array")]
        [ForeignKeyInformation(typeof(JobPriceActivity), "Id")]
        public System.Collections.Generic.HashSet<int> ActivityLineIds { get; set; }

        [ApiMember(Name = "AllowMultiResource", DataType = "boolean", IsRequired = true, Description = "Indicates if multi-resource allocation is enabled on the price quote. If it is, activity lines cannot be given a resource directly.")]
        public bool AllowMultiResource { get; set; }

        [ApiMember(Name = "HasCurrencyReferences", DataType = "boolean", IsRequired = true, Description = "Indicates whether there are currency references defined on the price quote.")]
        public bool HasCurrencyReferences { get; set; }

        /// <summary>
        /// Both revision ids are nullable. Per the descriptions, a quote that is not a revision
        /// leaves SourcePriceQuoteId null, and a quote never revised leaves RevisionPriceQuoteId
        /// null.
        /// </summary>
        [ApiMember(Name = "SourcePriceQuoteId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Source price quote ID. Only populated the price quote has been generated as a revision based on a source price quote, this ID points to that source.")]
        [ForeignKeyInformation(typeof(JobPrice), "Id")]
        public int? SourcePriceQuoteId { get; set; }

        [ApiMember(Name = "RevisionPriceQuoteId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Revision price quote ID. Only populated the price quote has been used to generate a price quote revision, this ID points to that revision.")]
        [ForeignKeyInformation(typeof(JobPrice), "Id")]
        public int? RevisionPriceQuoteId { get; set; }

        [ApiMember(Name = "ShowVATOrTax", DataType = "boolean", IsRequired = true, Description = "Indicates VAT/Tax is to be shown on the price quote based on the client settings.")]
        public bool ShowVATOrTax { get; set; }

        /// <summary>
        /// This uses the same enum 1103 as JobPrice.VATAndTaxMethod, while SalesTaxMethodID below
        /// uses enum 664 instead.
        /// </summary>
        [ApiMember(Name = "VATAndTaxMethod", DataType = "integer", Format = "int32", IsRequired = true, Description = "Indicates if VAT/Tax is based on the header or line level")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 1103)]
        public int VATAndTaxMethod { get; set; }

        [ApiMember(Name = "SalesTaxMethodID", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated company VAT/Tax setting.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 664)]
        public int? SalesTaxMethodID { get; set; }
    }

    /// <summary>
    /// Used to look-up revision relations
    /// </summary>
    public class JobPriceRevision
    {
        /// <summary>
        /// Each row links one source quote (JobPriceId) to one revised quote (RevisionJobPriceId).
        /// Both are non-nullable and point at JobPrice by Id, so a row always names both ends.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Price quote ID of the source price quote used to create a price quote revision.
        /// </summary>
        [Description("Price quote ID of the source price quote used to create a price quote revision.")]
        [ForeignKeyInformation(typeof(JobPrice), "Id")]
        public int JobPriceId { get; set; }

        /// <summary>
        /// Price quote ID of the revised price quote based on the source.
        /// </summary>
        [Description("Price quote ID of the revised price quote based on the source.")]
        [ForeignKeyInformation(typeof(JobPrice), "Id")]
        public int RevisionJobPriceId { get; set; }
    }

}
