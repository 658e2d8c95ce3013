/*
 * Request DTO for a PATCH on the practice area route: the body carries a dictionary of field
 * changes, and the updated PracticeArea comes back.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/practicearea", HttpMethods.Patch, Summary = " Updates practice area")]
public class PracticeAreaPatchRequest : IReturn<PracticeArea>
{
	public Dictionary<string, String> Patch { get; set; } = null!;
}
