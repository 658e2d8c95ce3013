/*
 * Request DTOs for employee monthly target rows: a filtered list, one row by id, a patch and a
 * delete. The list filters are nullable and are sent only when given, while the single-row GET and
 * the DELETE name their row in the {Id} route segment.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    [Route("/settings/employee/monthly/targets", "GET", Summary = "Gets a list of all employee monthly target values.")]
    public class EmployeeMonthlyTargetsRequest : IReturn<List<EmployeeMonthlyTarget>>
    {
        [ApiMember(Name = "EmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id of the resource you want data for")]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// A numeric code for the kind of value; null when not sent, so no type filter is given.
        /// </summary>
        [ApiMember(Name = "ValueType", DataType = "integer", Format = "int32", IsRequired = false, Description = "the type of values you want Sales target etc.")]
        public int? ValueType { get; set; }
    }

    [Route("/settings/employee/monthly/{Id}/target", "GET", Summary = "Gets a single line from employee monthly target values based on Id.")]
    public class EmployeeMonthlyTargetRequest : IReturn<EmployeeMonthlyTarget>
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the line you want data for")]
        public int Id { get; set; }
    }

    [Route("/settings/employee/monthly/target", "PATCH", Summary = "Updates an employee monthly target value.")]
    public class EmployeeMonthlyTargetPatchRequest : IReturn<EmployeeMonthlyTarget>
    {
        /// <summary>
        /// The class has no other property and the PATCH route has no {Id} segment, so this
        /// dictionary is all the request carries.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/settings/employee/monthly/{Id}", "DELETE", Summary = "Deletes an employee monthly value")]
    public class EmployeeMonthlyTargetDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// IReturnVoid: a typed client gets no value back for the delete.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the line you want deleted")]
        public int Id { get; set; }
    }
}
