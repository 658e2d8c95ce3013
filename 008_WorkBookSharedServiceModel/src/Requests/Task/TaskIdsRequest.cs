using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    /// Returns a list of all task ids optionally filtering by external task source
    /// </summary>
    [ServiceStack.DataAnnotations.Description("Returns a list of all task IDs")]
    [Route("/task/ids", "GET")]
    public class TaskIdsRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Filters only tasks from an external source
        /// </summary>
        [ApiMember(Name = "External", ParameterType = "query", DataType = "boolean",
                IsRequired = false, Description = "If only tasks from an external source should be checked.")]
        public bool? External { get; set; }
    }
}
