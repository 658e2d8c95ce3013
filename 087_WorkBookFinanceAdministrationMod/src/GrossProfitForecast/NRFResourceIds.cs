using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

/// <summary>
/// The employees of one profit forecast data row (NRF) by their access: responsibles (ReviewAccess) and viewers
/// (PublishViewAccess) of its ProfitForecastDataResponsibleEmployee rows. Written from its users, the profit forecast view's
/// GetNRFResources and its callers (ProfitForecastService.28); no file declares it.
/// </summary>
public class NRFResourceIds
{
    public HashSet<int> NRFResponsibles { get; set; }

    public HashSet<int> NRFViewers { get; set; }
}
