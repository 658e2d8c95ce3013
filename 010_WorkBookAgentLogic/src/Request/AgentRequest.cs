/*
 * Request DTO for the GET route that fetches a single agent by its numeric path Id and returns an
 * AgentVisualization.
 */
using ServiceStack;
using WorkBook.Agent.Logic.DTO;

namespace WorkBook.Agent.Logic.Request
{
    [Api("Get single agent")]
    [Route("/settings/agent/{Id}", "GET", Summary = "Get a single agent by Id ")]
    public class AgentRequest : IReturn<AgentVisualization>
    {
        [ApiMember(Name = "Id", Description = "Agent Id", ParameterType = "Path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
