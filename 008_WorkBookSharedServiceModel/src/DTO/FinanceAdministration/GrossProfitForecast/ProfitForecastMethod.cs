/*
 * Describes one gross-profit forecast method, serving both as an OrmLite table row and as the
 * ServiceStack request body for PUT at /finance/profitforecast/method. Aliases map some properties
 * to column names that differ, and the rest map by their own names. Boolean flags cover price
 * quote statuses, pipeline stages, budget, customer types, on-hold jobs and probability use. Enum
 * settings choose net or gross, the quote valuation and the limitations, with defaults from the
 * initializers.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast
{
    /// <summary>
    /// The route binds PUT at this path to the class, and IReturn&lt;ProfitForecastMethod&gt; types
    /// the reply as this same class, so a typed client expects a method object back.
    /// </summary>
    [Route("/finance/profitforecast/method", "PUT", Summary = "Creates a new forecast method")]
    public class ProfitForecastMethod
        : IReturn<ProfitForecastMethod>
    {
        /// <summary>
        /// The database generates this key on insert and stores it in column
        /// ProfitForecastMethodId.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ProfitForecastMethodId")]
        public int Id { get; set; }


        [Alias("ProfitForecastMethodName")]
        public string Name { get; set; }

        /// <summary>
        /// The four quote-status flags use shortened Stat column names; properties without an
        /// Alias, from the pipeline flags onward, map to columns of the same name.
        /// </summary>
        [Alias("IncludePriceQuoteStat10")]
        public bool IncludePriceQuoteStatus10 { get; set; }
        [Alias("IncludePriceQuoteStat20")]
        public bool IncludePriceQuoteStatus20 { get; set; }
        [Alias("IncludePriceQuoteStat40")]
        public bool IncludePriceQuoteStatus40 { get; set; }
        [Alias("IncludePriceQuoteStat50")]
        public bool IncludePriceQuoteStatus50 { get; set; }

        public bool IncludePipelineStage0 { get; set; }
        public bool IncludePipelineStage1 { get; set; }
        public bool IncludePipelineStage2 { get; set; }
        public bool IncludePipelineStage3 { get; set; }
        public bool IncludePipelineStage4 { get; set; }
        public bool IncludePipelineStage5 { get; set; }

        public bool IncludeBudget { get; set; }

        public bool IncludeCustomerType1 { get; set; }
        public bool IncludeCustomerType2 { get; set; }
        public bool IncludeCustomerType3 { get; set; }
        public bool IncludeCustomerType4 { get; set; }
        public bool IncludeCustomerType5 { get; set; }
        public bool IncludeCustomerType6 { get; set; }

        public bool IncludeJobOnHold { get; set; }

        public bool UseProbabilityOnPriceQuotes { get; set; }
        public bool UseProbabilityOnPipeline { get; set; }

        /// <summary>
        /// This has no initializer, so a new instance starts at whichever member of the enum has
        /// the value zero.
        /// </summary>
        public Shared.Constants.ProfitForecastNetOrGross NetOrGross { get; set; }

        public bool ExcludeNonBillableJobs { get; set; }

        /// <summary>
        /// These initializers give a new instance Estimated valuation and Actual limitations for
        /// both the regular and the time-and-material settings, so a request that leaves those
        /// fields out keeps these values.
        /// </summary>
        public Shared.Constants.ProfitForecastMethodPriceQuote PricequoteForecastMethod { get; set; } = Shared.Constants.ProfitForecastMethodPriceQuote.Estimated;

        /// <summary>
        /// This is typed int rather than an enum; its default is the numeric value of
        /// ProfitForecastMethodPriceQuote.Estimated, so it holds that enum's numbers without the
        /// enum type.
        /// </summary>
        public int PiplineForecastMethod { get; set; } = (int)Shared.Constants.ProfitForecastMethodPriceQuote.Estimated;

        public Shared.Constants.ProfitForecastPriceQuoteLimitation PriceQuoteLimitations { get; set; }= Shared.Constants.ProfitForecastPriceQuoteLimitation.Actual;

        public Shared.Constants.ProfitForecastPriceQuoteLimitation PriceQuoteLimitationsTimeAndMaterial { get; set; } = Shared.Constants.ProfitForecastPriceQuoteLimitation.Actual;

        public Shared.Constants.ProfitForecastMethodPriceQuote PriceQuoteForecastMethodTimeAndMaterial { get; set; } = Shared.Constants.ProfitForecastMethodPriceQuote.Estimated;


    }
}
