/*
 * Asks for the follow-up items for tasks with unregistered hours. The message has no properties,
 * so the caller cannot narrow the list through the request.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followUp/yesterdaystimeentries", "GET", Summary ="Get the follow up items for tasks with unregistered work hours")]
    public class Follow_UpYesterdaysTimeEntriesRequest : IReturn<List<Follow_UpYesterdaysTimeEntriesVisualization>>
    {
    }
}
