/*
 * Checks revenue consistency between gross, its hours and purchases parts, and net.
 */
namespace WorkBook.Pipelines.Logic.Revenue
{
	public class RevenueValidator : IRevenueValidator
	{
		public bool IsGrossRevenueValid(decimal? totalGross, decimal? hours, decimal? purchases)
		{
			if (!hours.HasValue && !purchases.HasValue)
			{
				return true;
			}
			if (totalGross != (hours ?? 0) + (purchases ?? 0))
			{
				return false;
			}
			return true;
		}
		public bool IsNetRevenueValid(decimal? totalGross, decimal? totalnet)
		{
			// A null on either side makes the lifted comparison false, so the pair counts as
			// valid.
			if (totalnet > totalGross)
			{
				return false;
			}
			return true;
		}
	}
}
