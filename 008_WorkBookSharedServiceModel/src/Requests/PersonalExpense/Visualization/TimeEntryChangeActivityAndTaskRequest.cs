/*
 * Models a POST that moves a set of time entries, given by id, to another activity and/or task and
 * can also set their descriptions; it answers with a bool.
 */
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    [Route("/personalexpense/timeentry/changeactivityandtask", "POST")]
    public class TimeEntryChangeActivityAndTaskRequest : IReturn<bool>
    {
        /// <summary>
        /// Ids is a list, so a null or empty list names no entries; the activity and task fields
        /// are nullable so that leaving one out can be told apart from sending 0.
        /// </summary>
        [ApiMember(Name = "Ids", Description = "Ids of the time entries in a sequence that should be changed", ParameterType = "query", DataType = "int[]", IsRequired = true)]
        public List<int> Ids { get; set; }

        [ApiMember(Description = "The activity id that the time entries should be changed to, leave blank if it should not be changed", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ActivityId { get; set; }

        [ApiMember(Description = "The task id that the time entries should be changed to, leave blank if it should not be changed", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? TaskId { get; set; }

        /// <summary>
        /// Description and InternalDescription are plain strings, so null (omitted) and empty (sent
        /// blank) reach the handler as different values.
        /// </summary>
        [ApiMember(Description = "Description for the time entry", IsRequired = false, DataType = "string", ParameterType = "query")]
        public string Description { get; set; }

        [ApiMember(Name = "InternalDescription", Description = "Internal Description", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string InternalDescription { get; set; }
    }
}
