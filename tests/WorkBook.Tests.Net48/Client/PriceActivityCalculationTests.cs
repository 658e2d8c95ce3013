// The price activity figures the job price screens work out on the client (PriceActivityCalculation, over the
// JobPriceActivity proxy): the gross amount from time, material, external sale and extra sale, then gross profit
// (gross less external cost) and contribution margin (gross profit less time and material cost), each step reading
// what the step before it wrote; and the extra sale as what the gross amount holds beyond the rest.
extern alias client;

using client::WorkBook.Server.Services.JobBook.JobPrice;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class PriceActivityCalculationTests
    {
        private static JobPriceActivity Activity() => new JobPriceActivity
        {
            TNum = 5m, TSale = 100m, TCost = 60m, MatSale = 200m, MatCost = 150m, ExtCost = 100m, ExtProfit = 1.1m,
        };

        [Fact]
        public void ReCalculate_works_out_gross_then_gross_profit_then_contribution_margin_from_the_new_gross()
        {
            var activity = Activity();
            activity.ExtraSale = 190m;
            activity.AmtGrs = 1m;
            activity.AmtGP = 1m;

            PriceActivityCalculation.ReCalculate(activity);

            Assert.Equal(1000m, activity.AmtGrs);
            Assert.Equal(900m, activity.AmtGP);
            Assert.Equal(450m, activity.AmtCM);
        }

        [Fact]
        public void Extra_sale_is_the_gross_amount_beyond_time_material_and_external_sale_and_gives_the_gross_back()
        {
            var activity = Activity();
            activity.AmtGrs = 1000m;

            var extraSale = PriceActivityCalculation.CalculateExtraSale(activity);
            activity.ExtraSale = extraSale;

            Assert.Equal(190m, extraSale);
            Assert.Equal(1000m, PriceActivityCalculation.CalculateNewAmtGrs(activity));
        }
    }
}
