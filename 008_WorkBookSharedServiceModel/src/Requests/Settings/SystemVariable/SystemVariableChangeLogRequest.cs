using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.SystemVariables;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.SystemVariable
{
    /// <summary>
    /// Gets a system variable change log
    /// </summary>
    [Route("/settings/systemvariable/changelog", Verbs = "GET", Summary = "Get change log for all system variables")]
    public class SystemVariableChangeLogRequest : IReturn<List<SystemVariableLog>>
    {
    }
}
