/*
 * Request DTO for a PATCH on the region route: the body carries a dictionary of field changes, and
 * the updated Region comes back.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/region", HttpMethods.Patch, Summary = " Updates region")]
public class RegionPatchRequest : IReturn<Region>
{
	public Dictionary<string, String> Patch { get; set; } = null!;
}
