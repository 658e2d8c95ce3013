using ServiceStack;
using System.Collections.Generic;
// using WorkBook.Shared.Constants.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataAnnotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request to get a list of departments optionally filtered by company Id
    /// </summary>
    [OpenApiExport]
    [Api("Get a list of all departments in the system")]
    [Route("/core/departments", "GET")]
    public class DepartmentsRequest : IReturn<List<Department>>
    {
        /// <summary>
        /// Optional. A specific company Id to filter by.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Departments belonging to a specific company Id")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Optional. Get active or inactive companies departments
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Departments belonging to a specific company Id")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Request to get a single department with specific Id
    /// </summary>
    [OpenApiExport]
    [Api("Get a single department by its id")]
    [Route("/core/department/{Id}", "GET", Summary = "Get a single department")]
    public class DepartmentRequest : IReturn<Department>
    {
        /// <summary>
        /// The Id of the department to get.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of specific Department")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to patch all the fields in a department
    /// </summary>
    [OpenApiExport]
    [Route("/core/department", "PATCH", Summary = "Patch request to update a single department")]
    public class DepartmentPatchRequest : IReturn<Department>
    {
        /// <summary>
        /// The id of the department to update, and all the fields to update
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, DataType = "object", ParameterType = "body", Description = "Patch Object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request to Delete a department with a specific Id.
    /// Only available for admins
    /// </summary>
    [Route("/core/department/{Id}", "DELETE", Summary = "Deletes a single department")]
    public class DepartmentDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Specific Id of the department to delete.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id of specific Department")]
        public int Id { get; set; }
    }

    /// <summary>
    /// An request to merge two departments
    /// </summary>
    [Route("/core/department/{Id}/merge/{MergeId}", "POST", Summary = "Request to merge two departments")]
    public class DepartmentMergeRequest : IReturn<bool>
    {
        /// <summary>
        /// The Id of the merge department. 
        /// The returned department or deleted if MergeId is present, will contain its properties, if the properties are empty or null on its own properties
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id of the merge department")]
        public int Id { get; set; }
        /// <summary>
        /// The Id of the department to merge into this one.
        /// If not set on the request the Department with the Id, will be deleted. 
        /// </summary>
        [ApiMember(Name = "MergeId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id of the department to merge into")]
        public int MergeId { get; set; }
        /// <summary>
        /// The Id of the company the departments to be merged belong to.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id of the company for the departments, to be merged")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Request to get a list of visualization departments optionally filtered by company Id
    /// </summary>
    [Api("Get a list of all visualization departments in the system")]
    [Route("/core/visualization/departments")]
    public class DepartmentsWithCompanyInitialsRequest : IReturn<List<DepartmentVisualization>>
    {
        /// <summary>
        /// Optional. A specific company Id to filter by.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Departments belonging to a specific company Id")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Optional. Get active or inactive companies departments
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Get departments belonging to active/nonactive companies")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Request a visualization single department with specific Id
    /// </summary>
    [Api("Get a single visualization department by its id")]
    [Route("/core/visualization/department/{Id}")]
    public class DepartmentWithCompanyInitialsRequest : IReturn<DepartmentVisualization>
    {
        /// <summary>
        /// The Id of the department to get.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Id of specific Department")]
        public int Id { get; set; }
    }
}
