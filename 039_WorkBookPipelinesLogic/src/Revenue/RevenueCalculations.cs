/*
 * Computes probability-weighted expected revenue, total and monthly, rounded to two places with
 * halves away from zero. Also folds a quote's extra sale and discount into hours and purchases in
 * proportion to their size.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Pipelines.Logic.Revenue
{
	public class RevenueCalculations : IRevenueCalculations
	{
		public Result<ExpectedPipelineRevenue> CalculateExpectedReneues(decimal? totalNet, decimal? totalGross, decimal? probability, int months)
		{
			var expectedRevenue = new ExpectedPipelineRevenue();
			// A month count of 0 becomes 1 so the monthly division cannot divide by zero.
			months = months == 0 ? 1 : months;
			if (totalNet.HasValue && probability.HasValue)
			{
				// Probability is multiplied as given, so net 1000 at 0.25 gives 250, which is
				// 20.83 a month over 12 months.
				expectedRevenue.NetExpectedRevenue = Math.Round(totalNet.Value * probability.Value, 2, MidpointRounding.AwayFromZero);
			}
			if (expectedRevenue.NetExpectedRevenue.HasValue)
			{
				expectedRevenue.NetExpectedMonthlyRevenue = Math.Round(expectedRevenue.NetExpectedRevenue.Value / months, 2, MidpointRounding.AwayFromZero);
			}
			if (totalGross.HasValue && probability.HasValue)
			{
				expectedRevenue.GrossExpectedRevenue = Math.Round(totalGross.Value * probability.Value, 2, MidpointRounding.AwayFromZero);
			}
			if (expectedRevenue.GrossExpectedRevenue.HasValue)
			{
				expectedRevenue.GrossExpectedMonthlyRevenue = Math.Round(expectedRevenue.GrossExpectedRevenue.Value / months, 2, MidpointRounding.AwayFromZero);
			}
			return Result.Success(expectedRevenue);
		}

		public void DitributeExtrasAndDiscounts(PriceQuoteFiguresDTO priceQuoteFigures)
		{
			var hasHoursPurchases = false;
			// The sum check rules out figures like 5 and -5, which would make the shares below
			// divide by zero.
			if (priceQuoteFigures.Hours != 0 && priceQuoteFigures.Purchases != 0 && priceQuoteFigures.Hours + priceQuoteFigures.Purchases != 0)
			{
				hasHoursPurchases = true;
			}
			if (hasHoursPurchases == true)
			{
				// Both shares use the original totals and are computed before either figure
				// changes. Hours 300, purchases 100, extra 40 and discount 20 give purchases 115
				// and hours 345.
				var purchasesMult = priceQuoteFigures.Purchases / (priceQuoteFigures.Purchases + priceQuoteFigures.Hours);
				var hoursMult = priceQuoteFigures.Hours / (priceQuoteFigures.Purchases + priceQuoteFigures.Hours);
				priceQuoteFigures.Purchases += purchasesMult * priceQuoteFigures.ExtraSale + purchasesMult * priceQuoteFigures.Discount;
				priceQuoteFigures.Hours += hoursMult * priceQuoteFigures.ExtraSale + hoursMult * priceQuoteFigures.Discount;
			} else
			{
				// When only purchases is nonzero, everything goes to purchases; every other case,
				// including both figures being zero, sends it to hours.
				if (priceQuoteFigures.Purchases != 0 && priceQuoteFigures.Hours == 0)
				{
					priceQuoteFigures.Purchases += priceQuoteFigures.ExtraSale + priceQuoteFigures.Discount;
				} else
				{
					priceQuoteFigures.Hours += priceQuoteFigures.ExtraSale + priceQuoteFigures.Discount;
				}
			}
		}
	}
	public class ExpectedPipelineRevenue
	{
		public decimal? NetExpectedRevenue { get; internal set; }
		public decimal? NetExpectedMonthlyRevenue { get; internal set; }
		public decimal? GrossExpectedRevenue { get; internal set; }
		public decimal? GrossExpectedMonthlyRevenue { get; internal set; }
	}
}
