/*
 * POST request and read shape for updating a pipeline, extending PipelineBase with stage,
 * responsible, and revenue, profit and price-quote totals. The job link is stored inverted: the
 * HasNoJobAttached column fills NoJobAttached, which is hidden from serialization, and JobAttached
 * exposes its negation instead.
 */
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Project; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    [Route("/pipeline", "POST", Summary = "Update an existing pipeline")]
    public class PipelineVisualization : PipelineBase
    {
        public int PipelineStage { set; get; }
        public int? ResourceTypeId { set; get; }
        public int? ResourceResponsibleId { set; get; }
        public decimal? ProfitAmountValue { set; get; }
        public decimal? ProfitAmountMonthValue { set; get; }
        public decimal? GrossExpectedRevenue { set; get; }
        public decimal? GrossExpectedMonthlyRevenue { set; get; }
        public decimal? PriceQuotesGrossRevenue { set; get; }
        public decimal? PriceQuotesGrossHours { set; get; }
        public decimal? PriceQuotesGrossPurchases { set; get; }
        public decimal? PriceQuotesCost { set; get; }
        public decimal? PriceQuotesNetRevenue { set; get; }
        [Alias("HasNoJobAttached")]
        [IgnoreDataMember]
        public bool NoJobAttached { set; get; }

        /// <summary>
        /// Ignore keeps JobAttached out of OrmLite mapping. Setting it to true stores NoJobAttached
        /// as false, so a column value of true reads back as JobAttached false.
        /// </summary>
        [Ignore]
        public bool JobAttached { set { NoJobAttached = !value; } get { return !NoJobAttached; } }
    }
}
