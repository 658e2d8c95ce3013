/*
 * Declares checks that a pipeline's gross and net revenue figures are consistent.
 */
namespace WorkBook.Pipelines.Logic.Revenue
{
	public interface IRevenueValidator
	{
		bool IsGrossRevenueValid(decimal? totalGross, decimal? hours, decimal? purchases);
		bool IsNetRevenueValid(decimal? totalGross, decimal? totalnet);
	}
}
