using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Task
{
    /// <summary>
    /// Get a list of all task colors
    /// </summary>
    [Api("Get all colors")]
    [Route("/settings/colors", Verbs = "GET", Summary = "Get a list of TaskColors")]
    public class TaskColorsRequest : IReturn<List<TaskColor>>
    {

    }
}
