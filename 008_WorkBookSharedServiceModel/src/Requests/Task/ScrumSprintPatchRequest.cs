/*
 * Request DTO that sends a partial scrum sprint update as string pairs with PATCH; the response is
 * the updated sprint.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Update a scrum sprint")]
    [Route("/scrum/sprint", VerbConstants.Patch)]
    public class ScrumSprintPatchRequest : IReturn<ScrumSprint>
    {
        /// <summary>
        /// Values are strings whatever the type of the field they target.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
