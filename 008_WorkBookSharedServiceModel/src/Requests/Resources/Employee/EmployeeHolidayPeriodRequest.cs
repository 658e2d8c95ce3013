/*
 * Defines a GET that fetches one EmployeeHolidayPeriod by the Id taken from the route segment.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/holidayperiod/{Id}", "GET")]
    public class EmployeeHolidayPeriodRequest : IReturn<EmployeeHolidayPeriod>
    {
        /// <summary>
        /// The {Id} path segment fills this; the API docs list it as a required integer.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.Id,
            ParameterType = RequestParameters.Type.Path,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = true,
            Description = "The id of the holiday period")]
        public int Id { get; set; }
    }
}
