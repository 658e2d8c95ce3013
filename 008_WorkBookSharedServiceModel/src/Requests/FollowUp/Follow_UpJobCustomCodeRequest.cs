/*
 * Parameterless GET request that returns custom code follow-up items for jobs as
 * Follow_UpJobCustomCode entries; it has no filters to bind.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followUp/customcodes", "GET", Summary = "Get the follow up items of custom codes on jobs thats missing values")]
    public class Follow_UpJobCustomCodeRequest : IReturn<List<Follow_UpJobCustomCode>>
	{
    }
}
