/*
 * Asks for one employee's basic settings as an EmployeeBasicSettingVisualization, keyed by the
 * employee resource id in the path.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// Both routes lead to the same request and both carry {Id}, so either address fills the same
    /// Id property.
    /// </summary>
    [OpenApiExport]
    [Route("/resource/employee/basic/{Id}", Verbs = "GET", Summary = "Get the basic settings details for an employee")]
    [Route("/resource/employee/basic/visualization/{Id}", Verbs = "GET", Summary = "Get the basic settings details for an employee")]
    public class EmployeeBasicVisualizationRequest : IReturn<EmployeeBasicSettingVisualization>
    {
        [ApiMember(DataType = "integer", Format = "int32", Name = "Id", ParameterType = "path",  IsRequired = true, Description = "The employee resource Id")]
        public int Id { get; set; }
    }
}
