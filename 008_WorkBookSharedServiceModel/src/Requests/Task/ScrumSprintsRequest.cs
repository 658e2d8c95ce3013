/*
 * Request DTO with no fields that lists every scrum sprint with a GET to /scrum/sprints.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.DTO.TimeRegistration; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Get all scrum sprints")]
    [Route("/scrum/sprints", VerbConstants.Get)]
    public class ScrumSprintsRequest : IReturn<List<ScrumSprint>>
    {
    }
}
