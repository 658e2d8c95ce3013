using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    /// <summary>
    /// Get list of Employees. Used in Weekly Scheduling
    /// </summary>
    [Route("/schedule/weekly/visualization/users", HttpMethods.Post)]
    public class ScheduleWeeklyUserListRequest : IReturn<List<ScheduleWeeklyUserList>>
    {
        /// <summary>
        /// Has no ApiMember, so it is bound like the other fields but left out of the API docs.
        /// When omitted it is zero.
        /// </summary>
        public int SessionId { get; set; }
        /// <summary>
        /// Has no ApiMember and defaults to zero when absent. The route has no placeholder, so it
        /// comes only from the body or query.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Determines from which date the data should be collected
        /// </summary>
        [ApiMember(Name = "FromDate", Description = "Determines from which date the data should be collected. Default is today", ParameterType = "query",
        DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Determines which scope of resources should be collected
        /// </summary>
        [ApiMember(Name = "Scope", Description = "Determines which scope of resources should be collected", ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int Scope { get; set; }
        /// <summary>
        /// Determines a specific Scope instead of all
        /// </summary>
        [ApiMember(Name = "ScopeReferenceId", Description = "Determines a specific Scope instead of all. Default is null", ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ScopeReferenceId { get; set; }
        /// <summary>
        /// Determines if contacts should be collected
        /// </summary>
        [ApiMember(Name = "ShowContacts", Description = "Determines if contacts should be collected. Default is false", ParameterType = "query",
            DataType = "boolean", IsRequired = false)]
        public bool? ShowContacts { get; set; }
        /// <summary>
        /// Determines the period range for which the data should be collected
        /// </summary>
        [ApiMember(Name = "ShowType", Description = "Determines the period range for which the data should be collected", ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int ShowType { get; set; }
        /// <summary>
        /// Nullable with no ApiMember, so an omitted value stays null rather than zero.
        /// </summary>
        public int? UniqId { get; set; }

        /// <summary>
        /// The format should be '1-1,2-1' (resource-DimensionType) for dimension filter. For task fields format should be '-1_1,-5_3' (where left value is from settingId and right is the value)
        /// </summary>
        public string ExtendedFilter { get; set; }
    }
}
