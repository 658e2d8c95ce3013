/*
 * Checks a profit forecast price quote total against the remaining amount under the chosen
 * limitation. The total is the input amount, plus the remaining amount for following years, plus
 * the detail's amount; a null part counts as zero. The total and the remaining amount are both
 * rounded to whole units before they are compared. A failed check returns an error Result with a
 * fixed code. A passed check, or NoLimitation, returns Success(true). An enum value that no case
 * handles throws.
 */
using System;
// using WorkBook.FinanceAdministration.Logic.Exceptions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.GrossProfitForecast;

public class ProfitForecastPriceQuoteLimitationsLogic : IProfitForecastPriceQuoteLimitationsLogic
{
    public Result<bool> PriceQuoteLimitationsCheck(
        ProfitForecastPriceQuoteLimitation limitations,
        ProfitForecastDataDetail detail,
        decimal? inputAmount,
        decimal? remainingFollowingYears,
        decimal? remainingAmount)
    {
        decimal priceQuoteAmount = (inputAmount ?? 0)
            + (remainingFollowingYears ?? 0)
            + (detail?.Amount ?? 0);
        
        // Rounding uses AwayFromZero, so 150.4 becomes 150 and 150.5 becomes 151. If the total is
        // 150.4 and the remaining amount is 150.5, MatchAmount compares 150 with 151 and fails.
        decimal roundedPriceQuoteAmount = Math.Round(priceQuoteAmount, MidpointRounding.AwayFromZero);
        decimal roundedRemainingAmount = Math.Round(remainingAmount ?? 0, MidpointRounding.AwayFromZero);
        
        switch (limitations)
        {
            // The guarded cases come first, so the plain case labels below match only once the
            // check has passed.
            case ProfitForecastPriceQuoteLimitation.MatchAmount when roundedPriceQuoteAmount != roundedRemainingAmount:
                {
                    return Result.Error<bool>(65831);
                }
            case ProfitForecastPriceQuoteLimitation.LessThanSpecifiedAmount when roundedPriceQuoteAmount > roundedRemainingAmount:
                {
                    return Result.Error<bool>(65832);
                }
            case ProfitForecastPriceQuoteLimitation.MatchAmount:
            case ProfitForecastPriceQuoteLimitation.LessThanSpecifiedAmount:
            case ProfitForecastPriceQuoteLimitation.NoLimitation:
                return Result.Success(true);
            // This covers enum values added without a case here; they throw instead of passing
            // silently.
            default:
                throw new WorkBookServerException($"Case {limitations} is not handled.");
        }
    }
}
