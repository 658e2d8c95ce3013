/*
 * Defines a GET that reads the flex adjustment for one employee on one day, both taken as query
 * values. It returns a single EmployeeFlexAdjustment, the same type that
 * AdjustEmployeeFlexDayRequest returns.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/employeeflexadjustment", "GET")]
    public class EmployeeFlexAdjustmentRequest : IReturn<EmployeeFlexAdjustment>
    {
        /// <summary>
        /// Non-nullable, so an omitted id binds as 0.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.EmployeeId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = true,
            Description = "The employee Id")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Documented as a date-time string; when omitted it binds as DateTime.MinValue.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.DayDate,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.String,
            Format = RequestParameters.Format.DateTime,
            IsRequired = true,
            Description = "Flex time date")]
        public DateTime DayDate { get; set; }
    }
}
