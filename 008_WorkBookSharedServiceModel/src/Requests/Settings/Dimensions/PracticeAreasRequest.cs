/*
 * Request DTO with no parameters; a GET on the plural route returns the whole list of practice
 * areas.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/practiceareas", HttpMethods.Get, Summary = "Get the data for practice area")]
public class PracticeAreasRequest : IReturn<List<PracticeArea>>
{
}
