/*
 * Declares a GET request for tasks imported from a calendar that returns bare integer ids.
 * ResourceId is an optional nullable query filter, so it can be left out.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/task/imported/visualization/resource", "GET", Summary = "Get all calender imported task")]
    public class TasksImportetFromCalenderVisualizationRequest : IReturn <List<int>>
    {
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", Description = "the resource you want the information for",
          IsRequired = false, ParameterType = "query")]
        public int? ResourceId { get; set; }
    }
}
