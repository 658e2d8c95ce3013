/*
 * Asks for one system variable definition: the route takes Id from the URL path, and the typed
 * response is SystemVariablesDefinitionVisualization. The route names no HTTP verb, so
 * ServiceStack matches it for any verb.
 */
using WorkBook.Agent.Logic.DTO;
using ServiceStack;

namespace WorkBook.Agent.Logic.Request
{
    [ServiceStack.Route("/core/systemvariable/{Id}")]
    public class SystemVariableRequest : ServiceStack.IReturn<WorkBook.Agent.Logic.DTO.SystemVariablesDefinitionVisualization>
    {
        [ApiMember(Name = "Id", Description = "Return a single string by its id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }
}
