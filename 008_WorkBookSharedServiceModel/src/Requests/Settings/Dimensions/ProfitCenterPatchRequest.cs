/*
 * Request DTO for a PATCH on the profit center route: the body carries a dictionary of field
 * changes, and the updated ProfitCenter comes back.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/profitcenter", HttpMethods.Patch, Summary = " Updates profit center")]
public class ProfitCenterPatchRequest : IReturn<ProfitCenter>
{
	public Dictionary<string, String> Patch { get; set; } = null!;
}
