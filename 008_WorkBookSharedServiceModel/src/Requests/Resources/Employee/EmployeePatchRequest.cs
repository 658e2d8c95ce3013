/*
 * Sends a PATCH to /resource/employee whose changes travel as string name and value pairs, with
 * the updated Employee declared as the reply.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using Employees = WorkBook.Shared.ServiceModel.DTO.Core.Employee;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee", Verbs = "PATCH")]
    public class EmployeePatchRequest : IReturn<Employees>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
