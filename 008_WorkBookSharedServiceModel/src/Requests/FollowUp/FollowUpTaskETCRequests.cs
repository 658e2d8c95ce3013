/*
 * Asks for the task ETC requests as a list of TaskListEtc. The resource id is optional and narrows
 * the list to one resource.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/tasketcs", "GET", Summary = "Task ETC requests list")]
    public class FollowUpTaskETCRequests : IReturn<List<TaskListEtc>>
    {
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer",
             Format = "int32", IsRequired = false, Description = "Id")]
        public int? ResourceId { get; set; }
    }
}
