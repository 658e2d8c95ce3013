/*
 * Carries bonus totals for one Id with no key or Alias attributes, so every property maps to a
 * column of the same name, and any amount may be null.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Bonus
{
    public class JobBonusSumationVisualization
    {
        public int Id { get; set; }

        public decimal? CalculationBonus { get; set; }

        public decimal? ResourceBonus { get; set; }

        public decimal? JobBonusBasic { get; set; }

        public decimal? JobBonusTotal { get; set; }

        public decimal? TotalBonus { get; set; }

        public decimal? JobBonusGrossProfit { get; set; }

        public decimal? JobBonusGrossProfitAfterBonus { get; set; }
    }
}
