/*
 * Request DTO with no parameters; a GET on the plural route returns the whole list of profit
 * centers.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
[Route("/settings/dimensions/profitcenters", HttpMethods.Get, Summary = "Get the data for profit center")]
public class ProfitCentersRequest : IReturn<List<ProfitCenter>>
{
}
