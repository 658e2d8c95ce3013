/*
 * Fetches the finance time cube for one employee on one day, keyed by EmployeeId and DayDate. An
 * omitted DayDate becomes DateTime.MinValue because the property is not nullable.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/cube/time", Verbs = "GET", Summary = "Returns a single finance time cube.")]
    public class CubeTimeRequest : IReturn<CubeTime>
    {
        [ApiMember(Name = "EmployeeId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The employee id of the finance time cube you wish to get.")]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "DayDate", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "Body", Description = "The date of the finance time cube you wish to get.")]
        public DateTime DayDate { get; set; }
    }
}
