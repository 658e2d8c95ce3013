using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// Gets a list of positions in DTO format from database.
    /// </summary>
    [OpenApiExport]
    [Route("/resource/employee/positions", Verbs = "GET")]
    public class EmployeePositionsRequest : IReturn<IEnumerable<EmployeePositionDTO>>
    {
    }

    /// <summary>
    /// If Id is defined, the record is returned in DTO format from database
    /// </summary>
    [Route("/resource/employee/position/{Id}")]
    public class EmployeePositionRequest : IReturn<EmployeePositionDTO>
    {
        /// <summary> 
        /// If defined get record by Id
        /// </summary>
        [ApiMember(Name = "Id", Description = "If defined get record by Id", DataType = "integer", Format = "int32", IsRequired = false)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Title travels in the query string, so long titles and descriptions end up in the URL.
    /// </summary>
    [OpenApiExport]
    [Route("/resource/employee/positions", Verbs = "PUT", Summary = "add new row to postions")]
    public class PositionPutRequest : IReturn<EmployeePositionDTO>
    {
        [ApiMember(Name = "Title", Description = "The title of the new position", DataType = "string", ParameterType = "query", IsRequired = true)]
        public string Title { get; set; }

        [ApiMember(Name = "Description", Description = "The description of the new position", DataType = "string", ParameterType = "query", IsRequired = false)]
        public string Description { get; set; }

        /// <summary>
        /// Optional link to a group scheduling resource. SchedulingResourceEmployeePositionRequest
        /// looks positions up by this link.
        /// </summary>
        [ApiMember(Name = "GroupSchedulingResourceId", Description = "The Id of the group scheduling resource", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false)]
        public int? GroupSchedulingResourceId { get; set; }
    }

    [Route("/resource/employee/positions", Verbs = "PATCH", Summary = "Updates postions")]
    public class PositionPatchRequest : IReturn<EmployeePositionDTO>
    {
        /// <summary>
        /// The keys are field names and the values are strings. The route has no Id, so the
        /// position to update has to be identified inside the map. The handler converts each value
        /// to its field type.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Bound from the {Id} path segment, so it is always present. The boolean result reports the
    /// outcome.
    /// </summary>
    [OpenApiExport]
    [Route("/resource/employee/positions/{Id}", Verbs = "DELETE", Summary = "Deletes a postion")]
    public class PositionDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id in postion table
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the consulting center", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns the position for a group scheduling resource. Returns null if position does not exist.
    /// </summary>
    [Route("/resource/employee/{Id}/schedulinggroup/position", Verbs = "GET", Summary = "Gets a position associated with a scheduling resource.")]
    public class SchedulingResourceEmployeePositionRequest : IReturn<EmployeePositionDTO>
    {
        /// <summary>
        /// This Id is the scheduling resource id, not a position id. When no position is linked,
        /// the result is null.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Resource Id for a scheduling resource for which to get associated position.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
