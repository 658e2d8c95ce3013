/*
 * GET request listing mileage follow-up entries as GetJobMileageForApprovalDTO items; ResourceId
 * is an optional query filter that stays null when absent.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;


namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/mileages", "GET", Summary = "Milege follow-up list")]
	public class FollowUpMileages : IReturn<List<GetJobMileageForApprovalDTO>>
	{
		[ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id")]
		public Int32? ResourceId { get; set; }
	}
}
