/*
 * Defines a price quote phase both as an OrmLite row and as the request for PUT /job/price/phase,
 * with IReturn declaring a JobPricePhase as the typed response. JobPricePhaseVisualization
 * inherits every mapped column and adds two phase totals.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using DataAnnotations = ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Price
{
    [Route("/job/price/phase", Verbs = "PUT", Summary = "Insert a price header phase.")]
    public class JobPricePhase : IReturn<JobPricePhase>
    {

        [DataAnnotations.Alias("RecId")]
        [DataAnnotations.PrimaryKey]
        [DataAnnotations.Description("Read only")]
        public int Id { get; set; }
        [DataAnnotations.Description("Read only")]
        [ForeignKeyInformation(typeof(JobPrice), "Id", "", 0)]
        public int PriceId { get; set; }
        [DataAnnotations.Alias("PhaseNum")]
        [DataAnnotations.Description("Read only")]
        public int PhaseNumber { get; set; }
        [DataAnnotations.Alias("PhaseName")]
        public string Name { get; set; }
        [DataAnnotations.Alias("PhaseDescription")]
        public string Description { get; set; }
        /// <summary>
        /// A wbEnum value under the PageBreak header, the same header that the note page break
        /// uses.
        /// </summary>
        [DataAnnotations.Alias("PhasePageBreak")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)enumHeaderId.PageBreak)]
        public int PageBreak { get; set; }
        public int? ColorId { get; set; }
    }


    public class JobPricePhaseVisualization : JobPricePhase
    {
        /// <summary>
        /// Both totals are nullable, so a phase can report null instead of 0.
        /// </summary>
        [DataAnnotations.Description("The amount net sum quoted on the phase based on price quote lines in company currency.")]
        public decimal? JobPriceActivityAmount { get; set; }
        [DataAnnotations.Description("The amount net sum quoted on the phase based on price quote lines in price quote currency.")]
        public decimal? JobPriceActivityAmountCurrency { get; set; }
    }
}
