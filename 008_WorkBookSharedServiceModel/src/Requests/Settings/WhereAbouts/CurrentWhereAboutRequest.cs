/*
 * Request contracts for reading and changing employees' current whereabouts, listing absences and
 * recent changes, and reading whereabout logs over ServiceStack. Each class binds an HTTP route
 * and verb set to a DTO, and its IReturn type fixes what a typed client deserializes the response
 * into. A path placeholder such as {Id} fills the property of the same name, and the other
 * properties come from the query string or body. The classes share no state and need no call
 * order; each request is sent on its own.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts
{
    /// <summary>
    /// Id is nullable here and is read from the query string rather than the path, so a caller can
    /// leave it out and it arrives as null.
    /// </summary>
    [Route("/employees/visualization/whereabout/current", Verbs = "GET", Summary = "Gets the current whereabout of all online employees")]
    public class CurrentWhereAbout : IReturn<List<WhereaboutVisualization>>
    {
        [ApiMember(Name = "Employee id", Description = "Specific employee to get.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int? Id { get; set; }
    }

    /// <summary>
    /// One DTO carries both GET and PUT on the same path, so ServiceStack picks the handler by HTTP
    /// verb. For example, PUT /employee/42/whereabout/current?WhereType=3 binds Id 42, WhereType 3
    /// and AccessabilityType 0.
    /// </summary>
    [Route("/employee/{Id}/whereabout/current", Verbs = "GET", Summary = "Get the current whereabout based on employee id.")]
    [Route("/employee/{Id}/whereabout/current", Verbs = "PUT", Summary = "Add a current whereabout based on employee id.")]
    public class CurrentWhereAboutRequest : IReturn<EmployeeCurrentWhereabout>
    {
        [ApiMember(Name = "Id", Description = "Employee Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int Id { get; set; }

        /// <summary>
        /// WhereType and AccessabilityType are non-nullable ints, so an omitted value arrives as 0
        /// and cannot be told apart from an explicit 0.
        /// </summary>
        [ApiMember(Name = "Type Id", Description = "The whereabout type id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        [ForeignKeyInformation(typeof(WhereAbout), "Id")]
        public int WhereType { get; set; }

        [ApiMember(Name = "Accessability Type id", Description = "The accessability type id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int AccessabilityType { get; set; }
    }

    /// <summary>
    /// DELETE shares the path with the GET and PUT above but has its own DTO, so its typed response
    /// is an int instead of EmployeeCurrentWhereabout.
    /// </summary>
    [Route("/employee/{Id}/whereabout/current", Verbs = "DELETE", Summary = "Deletes the current whereabout based on employee id.")]
    public class CurrentWhereAboutDeleteRequest : IReturn<int>
    {
        [ApiMember(Name = "Id", Description = "Employee Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int Id { get; set; }
    }

    [Route("/employees/whereabout/current", Verbs = "GET", Summary = "Gets all employees current whereabout")]
    public class CurrentWhereAboutsRequest : IReturn<List<EmployeeCurrentWhereabout>>
    {
        /// <summary>
        /// Nullable, so three states reach the service: null when the query omits it, true, or
        /// false.
        /// </summary>
        [ApiMember(Name = "OnlyOutOfOffice", Description = "Filter if only to return those whom are out of office.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? OnlyOutOfOffice { get; set; }
    }

    [OpenApiExport]
    [Route("/employees/whereabout/absencetoday", Verbs = "GET", Summary = "Gets all employees with absence today")]
    public class WhereAboutsAllAbsenceRequest : IReturn<List<int>>
    {
        /// <summary>
        /// The Period codes are a plain nullable int with no enum, so a value outside 0 to 3 still
        /// binds without error; the response holds only ints.
        /// </summary>
        [ApiMember(Name = "Period", Description = "Period (0 = today [default], 1 = this week, 2 = this month, 3 = next month)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Period { get; set; }
    }

    [Route("/employees/whereabout/allowed/employees", "GET", Summary = "Get a list of resource ids that the current user are allowed to see in the finance time entry module")]
    public class WhereAboutsEmployeesListRequest : IReturn<List<int>>
    {
        /// <summary>
        /// CompanyId is a non-nullable int, so a request without it binds 0.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on company.", ParameterType = "query", DataType = "boolean", IsRequired = true)]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "Active", Description = "Filter on active.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
    }

    [Route("/employees/whereabout/changes", "GET", Summary = "Get a list of resource ids which has a change in Whereabout")]
    public class WhereAboutsChangesRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Null when omitted; any fallback window is up to the service.
        /// </summary>
        [ApiMember(Name = "LookbackInMinutes", Description = "Amount of minutes from now to look back in the past for changes of whereabouts. Default is 5 minutes", ParameterType = "query", DataType = "integer", IsRequired = false)]
        public int? LookbackInMinutes { get; set; }

    }

    /// <summary>
    /// All four filters are non-nullable, so omitted dates bind to DateTime.MinValue and omitted
    /// ids to 0. The typed response is a read-only collection.
    /// </summary>
    [Route("/employees/whereabout/logs", "GET", Summary = "Get a list of whereabout logs")]
    public class EmployeeWhereaboutLogsRequest : IReturn<IReadOnlyCollection<EmployeeWhereaboutVisualization>>
    {
        [ApiMember(Name = "From", Description = "Filter on from date.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime From { get; set; }

        [ApiMember(Name = "To", Description = "Filter on to date.", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime To { get; set; }

        [ApiMember(Name = "EmployeeId", Description = "Employee id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "EmployeeWhereaboutId", Description = "Employee Whereabout Id.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int EmployeeWhereaboutId { get; set; }
    }
}
