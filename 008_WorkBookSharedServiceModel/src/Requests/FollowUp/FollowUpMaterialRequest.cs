/*
 * GET request listing material follow-up entries as FollowUpMaterialRequestDTO items; ResourceId
 * is an optional query filter that is null when absent.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/materials", "GET", Summary = "Material follow-up list")]
	public class FollowUpMaterialRequest : IReturn<List<FollowUpMaterialRequestDTO>>
	{
		[ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id")]
		public Int32? ResourceId { get; set; }
	}
}
