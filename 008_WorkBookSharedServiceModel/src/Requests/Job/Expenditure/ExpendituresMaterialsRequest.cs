/*
 * Declares seven GET requests for a job's material expenditures, one for each route segment: all,
 * date, activity, task, employee, type and sum. Each binds JobId from the {JobId} route segment
 * and a nullable From/To window from the query string. Each IReturn names the list type a typed
 * client deserializes. The requests share this shape and carry no logic, so adding a view means a
 * new route, response type and handler rather than a change to these classes.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{

    /// <summary>
    /// Gets job expenditure data for grid visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/materials/all", "GET", Summary = "Get records for the grid")]
    public class ExpendituresMaterialsAllRequest : IReturn<List<ExpendituresMaterialsAll>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Nullable, so an omitted From binds as null; IsRequired only documents the field and does
        /// not reject the request.
        /// </summary>
        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        /// <summary>
        /// The DTO does not compare the two dates, so a To earlier than From reaches the handler
        /// unchanged.
        /// </summary>
        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }
    /// <summary>
    /// Gets job expenditure data for grid visualization, grouped by date.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/materials/date", "GET", Summary = "Get records for the grid")]
    public class ExpendituresMaterialsDateSumRequest : IReturn<List<ExpendituresMaterialsDateSum>>
    {
        /// <summary>
        /// Takes the same job and window as the full listing; only the route and the response list
        /// differ.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// The activity and task requests share a route prefix and inputs but return different
    /// visualization types.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/materials/activity", "GET", Summary = "Gets job material data grouped by activity")]
    public class ExpendituresMaterialsActivitySumVisualizationRequest : IReturn<List<ExpendituresMaterialsVisualization>>
    {
        /// <summary>
        /// Documented as a path parameter, which matches where the route takes it; ServiceStack
        /// fills JobId from the route segment in every request in this file.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Documented as optional here and as required in the sibling requests; the nullable type
        /// accepts a missing value in both.
        /// </summary>
        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = false, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = false, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    [Route("/job/{JobId}/Expenditure/visualization/materials/task", "GET", Summary = "Gets job material data grouped by task")]
    public class ExpendituresMaterialsTaskSumVisualizationRequest : IReturn<List<ExpendituresMaterialsTaskVisualization>>
    {
        /// <summary>
        /// Its ApiMember documents JobId as a query parameter, but the {JobId} route segment is
        /// what fills it.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// Gets job expenditure data for grid visualization, grouped by employee.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/materials/employee", "GET", Summary = "Get records for the grid")]
    public class ExpendituresMaterialsEmployeeSumRequest : IReturn<List<ExpendituresMaterialsEmployeeSum>>
    {
        /// <summary>
        /// The employee, type and sum requests below repeat the job-and-window inputs. Each is its
        /// own class so that its route and response type stay distinct.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// Gets job expenditure data for grid visualization, grouped by type.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/materials/type", "GET", Summary = "Get records for the grid")]
    public class ExpendituresMaterialsTypeRequest : IReturn<List<ExpendituresMaterialsTypeSum>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Binds null when omitted, like every From in this file.
        /// </summary>
        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// Gets job expenditure data sums for grid visualization.
    /// </summary>
    [Route("/job/{JobId}/Expenditure/visualization/materials/sum", "GET", Summary = "Get records for the grid")]
    public class ExpendituresMaterialSumRequest : IReturn<List<ExpendituresMaterialSum>>
    {
        /// <summary>
        /// Its IReturn still declares a list, so clients deserialize an array even for this sum
        /// view.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "From", Description = "Filter from date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? From { get; set; }

        [ApiMember(Name = "To", Description = "Filter to date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime? To { get; set; }
    }
}
