/*
 * Gathers a profit forecast into one object: its header values, the companies it covers, its
 * nested data rows and the review counters from ProfitForecastReviewItemsVisualization. None of
 * its members has a key or OrmLite attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast
{
    public class ProfitForecastVirtualization
    {
        public int Id { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// This points at a ProfitForecastMethod by number only; the NetOrGross and limitation
        /// settings below use the same enum types as that class.
        /// </summary>
        public int MethodId { get; set; }

        public DateTime StartDate { get; set; }

        public int Months { get; set; }

        public DateTime CreateDate { get; set; }

        public int CreateResourceId { get; set; }

        public List<int> Companies { get; set; }

        public bool LimitedAccess { get; set; }

        public bool OnlyActual { get; set; }

        public DateTime FinanceYearStartDate { get; set; }

        public string CurrencyISOcode { get; set; }

        public int ApprovalStatus { get; set; }
        public bool Active { get; set; }
        public bool Publish { get; set; }

        /// <summary>
        /// Neither this list nor Companies has an initializer, so both stay null until filled.
        /// </summary>
        public List<ProfitForecastDataVirtualization> Datas { get; set; }

        public ProfitForecastReviewItemsVisualization ReviewedItems { get; set; }

        public Shared.Constants.ProfitForecastNetOrGross NetOrGross { get; set; }
        public Shared.Constants.ProfitForecastPriceQuoteLimitation PriceQuoteLimitations { get; set; }
        public Shared.Constants.ProfitForecastPriceQuoteLimitation PriceQuoteLimitationsTimeAndMaterial { get; set; }

    }
}
