/*
 * Declares requests that read and save a Gantt's state as a string keyed by Name. The GET and POST
 * requests share one route and differ only by verb.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.DataGridState; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/core/gantt/state/{Name}", "GET", Summary = "Gets the state for a Gantt")]
    public class GanttStateRequest : IReturn<string>
    {
        public string Name { get; set; }
    }

    [Route("/core/gantt/state/{Name}", "POST", Summary = "Saves the state for a Gantt")]
    public class SaveGanttStateRequest : IReturnVoid
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
