/*
 * Copies forecast amounts from a dictionary of source values onto the matching objects in a list,
 * changing those objects in place and returning nothing. A lookup is built over the list first.
 * Each dictionary entry is then matched against it, either by forecast data id (reference type 4)
 * or by a detail id plus the given dimension number. Entries without a match are skipped.
 */
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

public class ProfitForecastDimensionDataService : IProfitForecastDimensionDataService
{
    public void SetDimensions(int? referenceTypeId, int dimensionNumber, Dictionary<int, ProfitForecastDataDimensionVirtualization> dimensionPQNR,
        List<ProfitForecastDataDimensionVirtualization> dimensions)
    {
        // The lookup allows duplicate keys. For example, detail 17 in dimension 2 gets the key
        // "17_2". When several objects share a key, only the first one is updated.
        var dimensionLu = referenceTypeId == 4 
            ? dimensions.ToLookup(x => x.ProfitForecastDataId.ToString(), x => x)
            : dimensions.ToLookup(x => $"{x.DimensionDetailId}_{x.DimensionNumber}", x => x);

        foreach (var dimension in dimensionPQNR)
        {
            ProfitForecastDataDimensionVirtualization? dimensionObj = new ProfitForecastDataDimensionVirtualization();
            
            if (referenceTypeId == 4)
            {
                dimensionObj = dimensionLu[dimension.Key.ToString()].FirstOrDefault();
            }
            else
            {
                // The dictionary key is read as a dimension detail id and paired with the
                // dimensionNumber argument. As a result, only list entries with that dimension
                // number can match.
                string dimensionLuString = $"{dimension.Key}_{dimensionNumber}";
                dimensionObj = dimensionLu[dimensionLuString].FirstOrDefault();
            }

            // A missing key gives an empty sequence, so FirstOrDefault returns null and the entry
            // is skipped.
            if (dimensionObj == null) continue;
            
            // Only these ten amounts are overwritten. Every other field on the matched object
            // keeps its value.
            dimensionObj.PriceQuoteNetOrGrossRevenue = dimension.Value.PriceQuoteNetOrGrossRevenue;
            dimensionObj.RemainingAmount = dimension.Value.RemainingAmount;
            dimensionObj.PreviousActuals = dimension.Value.PreviousActuals;
            dimensionObj.PreviousActualsIC = dimension.Value.PreviousActualsIC;
            dimensionObj.YearToDateActuals = dimension.Value.YearToDateActuals;
            dimensionObj.YearToDateActualsIC = dimension.Value.YearToDateActualsIC;
            dimensionObj.PlanAmount = dimension.Value.PlanAmount;
            dimensionObj.RemainingFollowingYears = dimension.Value.RemainingFollowingYears;
            dimensionObj.RemainingFollowingYearsPipeline = dimension.Value.RemainingFollowingYearsPipeline;
            dimensionObj.RemainingFollowingYearsIC = dimension.Value.RemainingFollowingYearsIC;
        }

    }
}
