using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.SystemVariables;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.SystemVariable
{
    /// <summary>
    /// Gets a system variable log visualization based on a system variable id
    /// </summary>
    [Route("/settings/systemvariable/{Id}/changelog/visualization", Verbs = "GET", Summary = "Get a selected system variable change log")]
    public class SystemVariableChangeLogVisualizationRequest : IReturn<List<SystemVariableVisualizationLog>>
    {
        /// <summary>
        /// Id of the system variable
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "System variable Id", IsRequired = true, 
            ParameterType = "Query")]
        [Shared.ServiceModel.Attributes.GeneratedTypeOverride("wb.SystemVariableType")]
        public SystemVariableEnum Id { get; set; }
    }
}
