/*
 * Request contract for listing one employee's whereabout profiles, optionally narrowed to one
 * record or a date range. EmployeeId comes from the path, and the other three members are
 * nullable, so each stays null unless the caller sets it.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts
{
    [OpenApiExport]
    [Route("/employee/{EmployeeId}/whereabouts", Verbs = "GET", Summary = "Gets all whereabout profiles for a given employee. Can also filter between two dates.")]
    public class EmployeeWhereAboutsRequest : IReturn<List<EmployeeWhereaboutVisualization>>
    {
        [ApiMember(Name = "EmployeeId", Description = "Employee id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "Id", Description = "Record id", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }

        /// <summary>
        /// From and To are separate nullables, so a request may carry either, both or neither, and
        /// the DTO itself does not compare them.
        /// </summary>
        [ApiMember(Name = "From", Description = "Date from which we want profiles from.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Date until which we want profiles from.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? To { get; set; }
    }
}
