/*
 * Lists basic settings for employees in one call; unlike the single-employee request it has no
 * properties, so the call carries no filter.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/basic/visualization", Verbs = "GET", Summary = "Get the basic settings details for all employees")]
    public class EmployeesBasicVisualizationRequest : IReturn<List<EmployeeBasicSettingVisualization>>
    {
    }
}
