/*
 * Declares a check of a forecast detail and its amounts against price quote limitations, with the
 * outcome returned as a wrapped boolean.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Logic.GrossProfitForecast;

public interface IProfitForecastPriceQuoteLimitationsLogic
{
    /// <summary>
    /// The three amounts are nullable but default to zero, so leaving one out passes 0, while a
    /// caller can still pass null explicitly.
    /// </summary>
    WorkBook.Utility.Abstractions.Result<bool> PriceQuoteLimitationsCheck(ProfitForecastPriceQuoteLimitation limitations,
                                                                    ProfitForecastDataDetail detail,
                                                                    decimal? inputAmount = 0,
                                                                    decimal? remainingFollowingYears = 0,
                                                                    decimal? remainingAmount = 0);
}
