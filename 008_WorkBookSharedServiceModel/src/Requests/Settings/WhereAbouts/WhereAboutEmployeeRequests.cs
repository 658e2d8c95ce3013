/*
 * Request contracts for reading, adding, duplicating, patching and deleting single employee
 * whereabout profiles. Each class pairs a route and verb with an IReturn type that tells typed
 * clients how to read the response. Reads, deletes and duplicates address one profile by its own
 * Id, while adds are keyed by the employee in the path. Two add contracts share the same fields:
 * the older one is marked obsolete and returns a single profile, while the newer one returns a
 * list. One delete contract has no route and is limited to in-process calls.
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
    /// Id here is the profile's own id, not an employee id. GET and DELETE on this path are
    /// separate DTOs with different return types.
    /// </summary>
    [Route("/employee/whereabout/{Id}", Verbs = "GET", Summary = "Gets a single whereabout profile.")]
    public class EmployeeWhereAboutRequest : IReturn<EmployeeWhereabout>
    {
        [ApiMember(Name = "Id", Description = "Whereabout profile Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(EmployeeWhereabout), "Id")]
        public int Id { get; set; }
    }

    [OpenApiExport]
    [Route("/employee/whereabout/{Id}", Verbs = "DELETE", Summary = "Deletes a single whereabout profile.")]
    public class EmployeeWhereAboutDeleteRequest : IReturn<int>
    {
        [ApiMember(Name = "Id", Description = "Whereabout profile Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(EmployeeWhereabout), "Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// It has no Route, and Restrict limits it to InProcess access with no visibility, so it can
    /// only be executed from code inside the same host and stays out of the metadata pages. It
    /// returns bool instead of the int returned by the public delete.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class EmployeeWhereAboutDeleteInternalRequest : IReturn<bool>
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// PUT and POST both bind to this DTO, and the response type is a list of profiles. Example:
    /// POST /employees/7/whereabouts with From, To and Type 2 binds EmployeeId 7 and Type 2, leaves
    /// AllDay null, and sets TzOffset to 0.
    /// </summary>
    [OpenApiExport]
    [Route("/employees/{EmployeeId}/whereabouts", Verbs = "PUT,POST", Summary = "Adds employee whereabout.")]
    public class AddEmployeeWhereabout : IReturn<List<EmployeeWhereabout>>
    {
        [ApiMember(Name = "EmployeeId", Description = "Employee id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// From and To are nullable even though they are marked required, so a missing value
        /// reaches the service as null.
        /// </summary>
        [ApiMember(Name = "From", Description = "Date which the profile is active from.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Date which the profile is active until.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime? To { get; set; }

        [ApiMember(Name = "AllDay", Description = "Flags if the whereabout spans the entire day.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? AllDay { get; set; }

        [ApiMember(Name = "Type", Description = "The whereabout type id.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(WhereAbout), "Id")]
        public int Type { get; set; }

        [ApiMember(Name = "Comment", Description = "A comment.", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string Comment { get; set; }

        /// <summary>
        /// TzOffset is a plain int counted in minutes, and it is 0 when omitted.
        /// </summary>
        [ApiMember(Name = "TzOffset", Description = "Timezone offset in minutes", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int TzOffset { get; set; }
    }

    /// <summary>
    /// Because it is Obsolete, code that references it gets a compiler warning. Its members match
    /// AddEmployeeWhereabout field for field, but it accepts only PUT on the singular path and
    /// returns one EmployeeWhereabout.
    /// </summary>
    [OpenApiExport]
    [Route("/employee/{EmployeeId}/whereabout", Verbs = "PUT", Summary = "Adds a single whereabout profile.")]
    [Obsolete("Use AddEmployeeWhereabout instead")]
    public class EmployeeWhereAboutAdd : IReturn<EmployeeWhereabout>
    {
        [ApiMember(Name = "EmployeeId", Description = "Employee id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        [ApiMember(Name = "From", Description = "Date which the profile is active from.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Date which the profile is active until.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime? To { get; set; }

        [ApiMember(Name = "AllDay", Description = "Flags if the whereabout spans the entire day.", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? AllDay { get; set; }

        [ApiMember(Name = "Type", Description = "The whereabout type id.", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(WhereAbout), "Id")]
        public int Type { get; set; }

        [ApiMember(Name = "Comment", Description = "A comment.", ParameterType = "body", DataType = "string", IsRequired = false)]
        public string Comment { get; set; }

        [ApiMember(Name = "TzOffset", Description = "Timezone offset in minutes", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false)]
        public int TzOffset { get; set; }
    }

    /// <summary>
    /// Id names an existing EmployeeWhereabout record, not an employee. Date is non-nullable, so a
    /// body without it binds DateTime.MinValue.
    /// </summary>
    [Route("/employee/whereabout/duplicate", Verbs = "POST", Summary = "Duplicates a whereabout entry to a different date.")]
    public class EmployeeWhereAboutDuplicateRequest : IReturn<EmployeeWhereabout>
    {
        [ApiMember(Name = "Id", Description = "Whereabout record Id", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true)]
        [ForeignKeyInformation(typeof(EmployeeWhereabout), "Id")]
        public int Id { get; set; }

        [ApiMember(Name = "Date", Description = "Date which the duplicate entry should be.", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// The route has no placeholder and the DTO has only the Patch map, so whatever identifies the
    /// profile must travel inside the dictionary next to the field names and values. Every value is
    /// a string, so a number is sent as its text.
    /// </summary>
    [OpenApiExport]
    [Route("/employee/whereabout/", Verbs = "PATCH", Summary = "Updates a whereabout profile.")]
    public class EmployeeWhereAboutPatchRequest : IReturn<EmployeeWhereabout>
    {
        [ApiMember(Name = "Patch", DataType = "object", IsRequired = true, Description = "Patch employee whereabout fields", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
