/*
 * Contract for setting profit forecast dimensions for one dimension number and an optional
 * reference type, given a dictionary and a list of dimension entries.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

public interface IProfitForecastDimensionDataService
{
    void SetDimensions(int? referenceTypeId, int dimensionNumber, Dictionary<int, ProfitForecastDataDimensionVirtualization> dimensionPQNR, List<ProfitForecastDataDimensionVirtualization> dimensions);
}
