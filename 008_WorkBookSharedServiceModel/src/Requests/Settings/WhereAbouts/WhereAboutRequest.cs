/*
 * Request contracts for the whereabout types themselves: fetching one by id, deleting one,
 * patching one, and listing them with optional filters. Single-item calls address the type through
 * {Id} in the path. The list route has no placeholder, so its filters bind from the query string
 * on a GET. Each IReturn type tells typed clients the response shape.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts
{
    [OpenApiExport]
    [Route("/settings/whereabout/{Id}", Verbs = "GET", Summary = "Get a whereabout setting based on its id.")]
    public class WhereAboutRequest : IReturn<WhereAbout>
    {
        [ApiMember(Name = "Id", Description = "Whereabout setting Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(WhereAbout), "Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// This uses the same path as WhereAboutRequest but is a separate DTO for DELETE, and it
    /// returns an int instead of the type.
    /// </summary>
    [OpenApiExport]
    [Api("Deletes Whereabout setting")]
    [Route("/settings/whereabout/{Id}", Verbs = "DELETE", Summary = "Deletes a whereabout setting based on its id.")]
    public class WhereAboutDeleteRequest : IReturn<int>
    {
        [ApiMember(Name = "Id", Description = "Whereabout setting Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(WhereAbout), "Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// As with the employee patch, the dictionary is the only member and the route has no id, so
    /// the target type must be identified inside the map.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/whereabout", Verbs = "PATCH", Summary = "Updates a whereabout setting.")]
    public class WhereAboutPatchRequest : IReturn<WhereAbout>
    {
        [ApiMember(Name = "Patch", DataType = "object", IsRequired = true, Description = "Patch whereabout type fields", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }

    [OpenApiExport]
    [Route("/settings/whereabouts", Verbs = "GET", Summary = "Gets all whereabout settings")]
    public class WhereAboutsRequest : IReturn<List<WhereAbout>>
    {
        /// <summary>
        /// All four filters are nullable, so any combination may be left out, and null means the
        /// caller did not send that filter.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "IsActive", Description = "Whereabout is active", ParameterType = "path", DataType = "boolean", IsRequired = false)]
        public bool? IsActive { get; set; }

        [ApiMember(Name = "EmployeeId", Description = "Whereabout is active", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int? EmployeeId { get; set; }

        [ApiMember(Name = "DisregardIsTimeRequired", Description = "Disregard if whereabout time tracking is required", ParameterType = "path", DataType = "boolean", IsRequired = false)]
        public bool? DisregardIsTimeRequired { get; set; }
    }
}
