using System.Collections.Generic;
using ServiceStack;
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Helpers
{
    /// <summary>
    /// Request to get a system variable
    /// </summary>
    [OpenApiExport]
    [AgentRequest]
    [ApiAttribute("Get a single system variable value")]
    [Route("/core/systemvariable/{Id}", Verbs = "GET")]
    public class SystemVariableRequest : IReturn<SystemVariablesDefinitionVisualization>
    {
        /// <summary>
        /// Id of the system variable
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "path", Name = "Id", IsRequired = true, Description = "Id of the system variable", Format = "int32")]
        [GeneratedTypeOverride("wb.SystemVariableType")]
        public SystemVariableEnum Id { get; set; }
    }

    /// <summary>
    /// Request to set the visibility of a system variable
    /// </summary>
    [ApiAttribute("Get a single system variable value")]

    [Route("/core/systemvariable/{Id}/visibility/{Visible}", Verbs = "POST")]
    public class SystemVariableVisibilityRequest : IReturnVoid
    {
        /// <summary>
        /// Id of the system variable
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "path", Name = "Id", IsRequired = true, Description = "Return a single string by its id", Format = "int32")]
        [GeneratedTypeOverride("wb.SystemVariableType")]
        public SystemVariableEnum Id { get; set; }

        /// <summary>
        /// True if the value should be shown, false otherwise
        /// </summary>
        [ApiMember(DataType = "boolean", ParameterType = "path", Name = "Visible", IsRequired = true, Description = "Sets the visibility of the system variable")]
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Request to set the value of a system variable
    /// </summary>
    [ApiAttribute("Get a single system variable value")]
    [Route("/core/systemvariable/{Id}/value", Verbs = "POST")]
    public class SystemVariableValueRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the system variable
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "path", Name = "Id", IsRequired = true, Description = "Return a single string by its id", Format = "int32")]
        [GeneratedTypeOverride("wb.SystemVariableType")]
        public SystemVariableEnum Id { get; set; }

        /// <summary>
        /// The value to set
        /// </summary>
        [ApiMember(DataType = "integer", ParameterType = "query", Name = "Value", IsRequired = true, Description = "Sets the system variables value", Format = "int32")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Request all system variable groups
    /// </summary>
    [ApiAttribute("Get all system variable groups")]
    [Route("/core/systemvariable/groups", Verbs = "GET")]
    public class SystemVariableGroupsRequest : IReturn<object>
    {

    }

    /// <summary>
    /// Request to filter system variables
    /// </summary>
    [ApiAttribute("Get system variables by filter")]
    [Route("/core/virtualization/systemvariables", Verbs = "GET")]
    public class SystemVariablesVirtualizationRequest : IReturn<List<SystemVariableVirtualization>>

    {
        /// <summary>
        /// Get system variables by group, id is group id
        /// </summary>
        public int? FilterByGroup { get; set; }

        /// <summary>
        /// Search by variable name
        /// </summary>
        public string SearchByName { get; set; }

        /// <summary>
        /// Search by variable id
        /// </summary>
        public SystemVariableEnum? SearchByNumber { get; set; }

    }

    /// <summary>
    /// Request to update a system variable
    /// </summary>
    [OpenApiExport]
    [ApiAttribute("Set a system variable")]
    [Route("/core/systemvariable", Verbs = "POST")]
    public class SystemVariableUpdateRequest : IReturnVoid
    {
        /// <summary>
        /// Id of the system variable
        /// </summary>
        [GeneratedTypeOverride("wb.SystemVariableType")]
        [ApiMember(DataType = "integer", ParameterType = "query", Name = "Id", IsRequired = true, Description = "Id of the system variable", Format = "int32")]
        public SystemVariableEnum Id { get; set; }

        /// <summary>
        /// The value to write
        /// </summary>
        [ApiMember(DataType = "string", ParameterType = "query", Name = "Value", IsRequired = false, Description = "The value that will be set in the system variable")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Request ot insert a new system variable
    /// </summary>
    [ApiAttribute("Insert new variable")]
    [Route("/core/systemvariables", Verbs="PUT")]
    public class InsertSystemVariableRequest : IReturnVoid
    {
        /// <summary>
        /// The name of the new variable
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The default value of the new variable
        /// </summary>
        public string Default { get; set; }

        /// <summary>
        /// The value type of the new variable
        /// </summary>
        public int DataType { get; set; }
    }

    /// <summary>
    /// Performs 522 dada validity checks, for testing purposes
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class CheckEnum522DataTypeValidityInternalRequest: IReturn<SystemVariableDataTypeValidityResult>
    {
        /// <summary>
        /// System variable to check against
        /// </summary>
        public SystemVariableEnum? SystemVariableId { get; set; }

        /// <summary>
        /// Value to check
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Data type to check
        /// </summary>
        public int DataType { get; set; }

        /// <summary>
        /// If null is allowed
        /// </summary>
        public bool? AllowNull { get; set; }
    }
}
