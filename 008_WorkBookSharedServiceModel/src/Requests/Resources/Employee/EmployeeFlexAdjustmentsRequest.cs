/*
 * Defines a GET that lists flex adjustments as a list of EmployeeFlexAdjustment; unlike
 * EmployeeFlexAdjustmentRequest, both filters are optional and nullable.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Responses.ClassifiedTable; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    [Route("/resource/employee/employeeflexadjustments", "GET")]
    public class EmployeeFlexAdjustmentsRequest : IReturn<List<EmployeeFlexAdjustment>>
    {
        /// <summary>
        /// Null when omitted, so the handler can tell a missing employee from id 0.
        /// </summary>
        [ApiMember(
           Name = RequestParameters.EmployeeId,
           ParameterType = RequestParameters.Type.Query,
           DataType = RequestParameters.Type.Integer,
           Format = RequestParameters.Format.Integer,
           IsRequired = false,
           Description = "The employee Id")]
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Nullable, so an omitted date stays null instead of DateTime.MinValue.
        /// </summary>
        [ApiMember(
            Name = RequestParameters.DayDate,
            ParameterType = RequestParameters.Type.Query,
            DataType = RequestParameters.Type.String,
            Format = RequestParameters.Format.DateTime,
            IsRequired = false,
            Description = "Flex time date")]
        public DateTime? DayDate { get; set; }
    }
}
