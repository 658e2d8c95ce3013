/*
 * GET request for price quote follow-up entries awaiting approval, returned as
 * FollowUpPriceQuoteForApprovalDTO items; ResourceId optionally picks whose entries to list and is
 * null when omitted.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/pricequotes", "GET", Summary = "Price Quote follow-up list")]
	public class FollowUpPriceQuotesRequest : IReturn<List<FollowUpPriceQuoteForApprovalDTO>>
	{
		[ApiMember(Name = "ResourceId", ParameterType="query", DataType="integer", Format="int32", IsRequired = false, Description = "Id of the person you wish to get the entry list for.")]        
		public Int32? ResourceId { get; set; }
	}
}
