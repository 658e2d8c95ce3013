/*
 * Lists resources with employee details, narrowed by three optional filters that default to null
 * and, with no path variables, come from the query string.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employeesvisualization", Verbs = "GET")]
    [OpenApiExport]
    public class ResourceWithEmployeesVisualizationRequest : IReturn<List<ResourceWithEmployeeVisualization>>
    {
        public int? CompanyId { get; set; }
        public bool? Active { get; set; }
        public int? ApplicationAccessRoleId { get; set; }
    }
}
