/*
 * Declares calculations for probability-weighted expected revenue spread over months, and for
 * spreading extras and discounts across quote figures.
 */
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Pipelines.Logic.Revenue
{
	public interface IRevenueCalculations
	{
		Result<ExpectedPipelineRevenue> CalculateExpectedReneues(decimal? totalNet, decimal? totalGross, decimal? probability, int months);
		void DitributeExtrasAndDiscounts(PriceQuoteFiguresDTO priceQuoteFigures);
	}
}
