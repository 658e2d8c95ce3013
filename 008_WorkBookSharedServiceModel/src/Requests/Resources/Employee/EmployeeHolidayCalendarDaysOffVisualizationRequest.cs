/*
 * Defines a GET that returns holiday calendar visualization entries for one employee within one
 * company holiday period. Both ids are required query values, and the reply is a list of
 * EmployeeHolidayCalendarVisualization.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/visualization/holidaycalendarentries", "GET")]
    public class EmployeeHolidayCalendarDaysOffVisualizationRequest : IReturn<List<EmployeeHolidayCalendarVisualization>>
    {
        /// <summary>
        /// Both ids here are non-nullable ints, so a missing value binds as 0 rather than null.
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
        /// Identifies the company holiday period the entries are drawn from.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.CompanyHolidayPeriodId,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.Integer,
            Format = RequestParameters.Format.Integer,
            IsRequired = true,
            Description = "The company holiday period id")]
        public int CompanyHolidayPeriodId { get; set; }
    }
}
