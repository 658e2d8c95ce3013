/*
 * Request DTO with no parameters; a GET on the plural route returns the whole list of regions.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/regions", HttpMethods.Get, Summary = "Get the data for regions")]
public class RegionsRequest : IReturn<List<Region>>
{
}
