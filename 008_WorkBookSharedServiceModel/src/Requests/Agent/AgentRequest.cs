/*
 * Request DTOs for the agent settings endpoints: reading one agent or a list, adding, patching,
 * deleting, and reading an agent's last run time. No class contains logic. Each IReturn type tells
 * ServiceStack typed clients which response type to deserialize.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Agent
{
    /// <summary>
    /// Qualified with the Attributes namespace because, inside this namespace, the bare name
    /// AgentRequest would also match the request class declared just below.
    /// </summary>
    [Attributes.AgentRequest]
    [Api("Get single agent")]
    [Route("/settings/agent/{Id}", Verbs = "GET", Summary = "Get a single agent by Id ")]
    public class AgentRequest : IReturn<DTO.Agent.AgentVisualization>
    {
        /// <summary>
        /// Id of the Agent
        /// </summary>
        [ApiMember(Name = "Id", Description = "Agent Id", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route has no placeholder, so Id is read from the query string or body, and an omitted Id
    /// arrives as 0.
    /// </summary>
    [Api("Get agents")]
    [Route("/settings/agents", Verbs = "GET", Summary = "Get agents ")]
    public class AgentsRequest : IReturn<System.Collections.Generic.List<DTO.Agent.AgentVisualization>>
    {
        /// <summary>
        /// Id of the Agent
        /// </summary>
        [ApiMember(Name = "Id", Description = "Agent Id", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Sent as PUT to the same path that the update request uses with PATCH, so only the verb tells
    /// insert and update apart.
    /// </summary>
    [Api("Add agent")]
    [Route("/settings/agent/", Verbs = "PUT", Summary = "Add agent")]
    public class AgentInsertRequest : IReturn<DTO.Agent.Agent>
    {
        [ApiMember(Name = "AgentSetupId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Agent setup id to base the agent on.")]
        public int AgentSetupId { get; set; }
    }

    [Api("Update agent")]
    [Route("/settings/agent/", Verbs = "PATCH", Summary = "Update agent")]
    public class AgentUpdateRequest : IReturn<DTO.Agent.AgentVisualization>
    {
        /// <summary>
        /// Each change travels as a string value under a string key, whatever the type of the
        /// target field.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string,string>", IsRequired = true, Description = "Patch dictionary of changes.")]
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Id is not in the route template, so it has to come from the query string or body.
    /// </summary>
    [Api("Delete agent")]
    [Route("/setings/agent", Verbs = "DELETE", Summary = "Delete agent")]
    public class AgentDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the agent you wish to delete.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// IReturn&lt;DateTime?&gt; allows a null response, which typed clients receive as a null
    /// value.
    /// </summary>
    [Api("Agent last run date")]
    [Route("/settings/agent/lastrun", Verbs = "GET", Summary = "Gets the last date the agent was run")]
    public class AgentLastRunRequest : IReturn<System.DateTime?>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the agent you wish to load the last run date.")]
        public int Id { get; set; }
    }
}
