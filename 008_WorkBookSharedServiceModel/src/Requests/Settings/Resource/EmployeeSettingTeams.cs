/*
 * GET request DTO that names one employee in the {ResourceId} route segment and replies with a
 * list of EmployeeTeamJoinVisualization rows for the teams that employee is affiliated with.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    [Route("/settings/employee/{ResourceId}/visualization/teams", "GET", Summary = "Returns a list of teams specifying which the given employee is affiliated with")]
    public class EmployeeSettingTeams : IReturn<List<EmployeeTeamJoinVisualization>>
    {
        [ApiMember(Name = "ResourceId", Description = "The ID of the resource", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

}
