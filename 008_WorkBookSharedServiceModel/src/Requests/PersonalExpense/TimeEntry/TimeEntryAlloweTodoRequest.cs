/*
 * Describes the GET request for the to-do entries that a resource may enter time on. ServiceStack
 * binds the three optional query values, and the typed client expects a list of
 * TimeEntryAllowedEntryDTO back.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Api("Get all entries, an user has access to do time entry upon")]
    [Route("/personalexpense/timeentry/allowed/todos", "GET")]
    public class TimeEntryAlloweTodoRequest : IReturn<List<TimeEntryAllowedEntryDTO>>
    {
        [ApiMember(Description = "Resource id to look at, defualt to current user if undefined", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Both flags are nullable, so null means the caller sent nothing, which stays separate
        /// from an explicit false.
        /// </summary>
        [ApiMember(Description = "Include completed tasks, default to false", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? Completed { get; set; }

        [ApiMember(Description = "Include future tasks, default to false", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? Future { get; set; }
    }
}
