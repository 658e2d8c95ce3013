/*
 * Defines three request contracts that return CapacityVisualization lists. The first addresses one
 * resource and task by path, the second posts many resource/task references, and the third posts
 * many task ids. All three repeat the same nullable option flags, so a null flag means the client
 * left it out and the service's default applies. PeriodType picks how output is grouped. Only the
 * multi-reference request adds IncludeEmptyCapacity.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants.ReadonlyAllowedVerbs;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    /// <summary>
    /// ResourceId and TaskId are path segments, so the route matches only when both appear in the
    /// URL. The period and all flags come from the query string.
    /// </summary>
    [Route("/resource/{ResourceId}/task/{TaskId}/capacity/visualization", 
        Verbs = AllowedVerbs.Get, 
        Summary = "Gets a visual representation of bookings and how much capacity is available, " +
                  "without having a task resource element")]
    public class CapacityVisualizationRequest : IReturn<List<CapacityVisualization>>
    {
        /// <summary>
        /// ApiMember only feeds ServiceStack's metadata and generated API docs. IsRequired = true
        /// is not a check by itself; binding depends on the route template, which cannot match
        /// without this segment.
        /// </summary>
        [ApiMember(Name = "ResourceId",
            ParameterType = "path",
            DataType = "Integer",
            IsRequired = true,
            Description = "The id of the resource")]
        public int ResourceId { get; set; }
        
        [ApiMember(Name = "TaskId",
            ParameterType = "path",
            DataType = "Integer",
            IsRequired = true,
            Description = "The id of the task")]
        public int TaskId { get; set; }
        
        /// <summary>
        /// StartDate and EndDate default separately, each to the task's date. For example, setting
        /// StartDate alone gives a period from that date to the task's end date.
        /// </summary>
        [ApiMember(Name = "StartDate",
            ParameterType = "query",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            Description = "The start date of the period (Default task start date)")]
        public DateTime? StartDate { get; set; }
        
        [ApiMember(Name = "EndDate",
            ParameterType = "query",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            Description = "The end date of the period (Default task end date)")]
        public DateTime? EndDate { get; set; }
        
        /// <summary>
        /// These flags are nullable bools rather than bools, so a query string without the key
        /// binds null instead of false. That lets the service tell a flag left out from one turned
        /// off, so keep them nullable when editing.
        /// </summary>
        [ApiMember(Name = "SummarizeVisualization",
            DataType = "boolean",
            IsRequired = false,
            Description = "If the visualization should be summarized for a single entry")]
        public bool? SummarizeVisualization { get; set; }
        
        [ApiMember(Name = "IncludeTotalApproval",
            DataType = "boolean",
            IsRequired = false,
            Description = "If true, the visualization will include the amount of approved hours for bookings")]
        public bool? IncludeTotalApproval { get; set; }

        [ApiMember(Name = "IncludeIdealAndFlex",
            DataType = "boolean",
            IsRequired = false,
            Description = "If true, the visualization will include the ideal and flex hours for the resource")]
        public bool? IncludeIdealAndFlex { get; set; }
        
        [ApiMember(Name = "IgnorePast",
            DataType = "boolean",
            IsRequired = false,
            Description = "If past dates should be ignored")]
        public bool? IgnorePast { get; set; }
        
        /// <summary>
        /// Example of the rule in the description: a day with 7.5 hours of capacity and 3 booked
        /// shows 4.5 available if it lies ahead, but a past day shows no available capacity.
        /// </summary>
        [ApiMember(Name = "IncludeAvailableCapacity",
            DataType = "boolean",
            IsRequired = false,
            Description = "If available capacity (capacity minus booked) should be included in output (days in past never have capacity)")]
        public bool? IncludeAvailableCapacity { get; set; }
        
        [ApiMember(Name = "IncludeAbsence",
            DataType = "boolean",
            IsRequired = false,
            Description="If absence (capacity daytype information and holiday hours) should be included in output. Does not work with summarization.")]
        public bool? IncludeAbsence { get; set; }
        
        /// <summary>
        /// Binding accepts any int, but only 1, 2 and 3 are documented, and null means day. With 2,
        /// a three-week period comes back as week entries instead of 21 day entries.
        /// </summary>
        [ApiMember(Name = "PeriodType",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description="If the data should be summarized in 1: day, 2: week, 3: month (default: day)")]
        public int? PeriodType { get; set; }
        
        [ApiMember(Name = "IncludeCurrentHours",
            DataType = "boolean",
            IsRequired = false,
            Description = "If the data should also include data for hours (including total and others) made today or later")]
        public bool? IncludeCurrentHours { get; set; }
        
        /// <summary>
        /// This flag matters only for resources whose booking level is 24 hours or unlimited; the
        /// description gives it no effect for other levels.
        /// </summary>
        [ApiMember(Name = "CapacityUseFlexWhenUnlimited",
            DataType = "boolean",
            IsRequired = false,
            Description = "If the booking level is set to 24 hours or unlimited, it will calculate capacity as if it it used flex 100%")]
        public bool? CapacityUseFlexWhenUnlimited { get; set; }
    }
    /// <summary>
    /// The References list travels in the POST body, and there is no top-level StartDate or
    /// EndDate, so each reference carries its own period. Its flags mirror those of
    /// CapacityVisualizationRequest, so copy any option change to the sibling classes to keep
    /// clients consistent.
    /// </summary>
    [Route("/resource/references/capacity/visualization", Verbs = AllowedVerbs.Post, 
        Summary = "Gets a visual representation of bookings and how much capacity is available for multiple resources. "  + 
                  "For calls with task resources, hours used for the task is also included.")]
    public class CapacityVisualizationMultiRequest : IReturn<List<CapacityVisualization>>
    {
        /// <summary>
        /// IsRequired = false in the metadata, so the list may come as null or empty. Each
        /// TaskAndResource pairs a resource with a task, and summarizing yields one entry for each
        /// pair.
        /// </summary>
        [ApiMember(Name = "References",
            ParameterType = "query",
            DataType = "List of resources and tasks, Nullable StartDate and EndDate",
            IsRequired = false,
            Description = "The ids of the task/resource elements. Also includes optional start and end dates.")]
        public List<TaskAndResource> References { get; set; }
        
        [ApiMember(Name = "SummarizeVisualization",
            DataType = "boolean",
            IsRequired = false,
            Description = "If the visualization should be summarized for each reference")]
        public bool? SummarizeVisualization { get; set; }
        
        [ApiMember(Name = "IncludeTotalApproval",
            DataType = "boolean",
            IsRequired = false,
            Description = "If true, the visualization will include the amount of approved hours for bookings")]
        public bool? IncludeTotalApproval { get; set; }
        
        [ApiMember(Name = "IncludeIdealAndFlex",
            DataType = "boolean",
            IsRequired = false,
            Description = "If true, the visualization will include the ideal and flex hours for the resource")]
        public bool? IncludeIdealAndFlex { get; set; }
        
        [ApiMember(Name = "IgnorePast",
            DataType = "boolean",
            IsRequired = false,
            Description = "If past dates should be ignored")]
        public bool? IgnorePast { get; set; }
    
        [ApiMember(Name = "IncludeAvailableCapacity",
            DataType = "boolean",
            IsRequired = false,
            Description = "If available capacity (capacity minus booked) should be included in output (days in past never have capacity)")]
        public bool? IncludeAvailableCapacity { get; set; }
        
        [ApiMember(Name = "IncludeAbsence",
            DataType = "boolean",
            IsRequired = false,
            Description="If absence (capacity daytype information and holiday hours) should be included in output. Does not work with summarization.")]
        public bool? IncludeAbsence { get; set; }
        
        [ApiMember(Name = "PeriodType",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description="If the data should be summarized in 1: day, 2: week, 3: month (default: day)")]
        public int? PeriodType { get; set; }
        
        [ApiMember(Name = "IncludeCurrentHours",
            DataType = "boolean",
            IsRequired = false,
            Description = "If the data should also include data for hours (including total and others) made today or later")]
        public bool? IncludeCurrentHours { get; set; }
        
        [ApiMember(Name = "CapacityUseFlexWhenUnlimited",
            DataType = "boolean",
            IsRequired = false,
            Description = "If the booking level is set to 24 hours or unlimited, it will calculate capacity as if it it used flex 100%")]
        public bool? CapacityUseFlexWhenUnlimited { get; set; }
        
        /// <summary>
        /// This flag appears only on this class of the three. It replaces an absent capacity with
        /// zero-filled capacity instead of leaving the resource without rows.
        /// </summary>
        [ApiMember(Name = "IncludeEmptyCapacity",
            DataType = "boolean",
            IsRequired = false,
            Description = "If the capacity doesn't exist for the user, it will return capacity filled with 0")]
        public bool? IncludeEmptyCapacity { get; set; }
    }
    
    /// <summary>
    /// Takes task ids but no resource ids. One optional StartDate/EndDate pair is shared by every
    /// task instead of dates per reference.
    /// </summary>
    [Route("/resource/references/capacity/task/visualization", Verbs = AllowedVerbs.Post, 
        Summary = "Gets a visual representation of bookings and how much capacity is available for multiple resources. " +
                  "For calls with task resources, hours used for the task is also included.")]
    public class CapacityVisualizationTaskMultiRequest : IReturn<List<CapacityVisualization>>
    {
        /// <summary>
        /// A null or empty list still binds. What a call with no ids returns depends on the
        /// service.
        /// </summary>
        [ApiMember(Name = "TaskIds",
            ParameterType = "query",
            DataType = "List of tasks",
            IsRequired = false,
            Description = "The ids of the task elements")]
        public List<int> TaskIds { get; set; }

        /// <summary>
        /// Set both dates or neither to get a shared window. Per the descriptions, an unset date
        /// leaves each task on its own start-to-end duration.
        /// </summary>
        [ApiMember(Name = "StartDate",
            ParameterType = "query",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            Description = "The start date of the period. If not set, each task will return capacity for the start and end date duration")]
        public DateTime? StartDate { get; set; }

        [ApiMember(Name = "EndDate",
            ParameterType = "query",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            Description = "The end date of the period. If not set, each task will return capacity for the start and end date duration")]
        public DateTime? EndDate { get; set; }

        [ApiMember(Name = "SummarizeVisualization",
            DataType = "boolean",
            IsRequired = false,
            Description = "If the visualization should be summarized for each reference")]
        public bool? SummarizeVisualization { get; set; }

        [ApiMember(Name = "IncludeTotalApproval",
            DataType = "boolean",
            IsRequired = false,
            Description = "If true, the visualization will include the amount of approved hours for bookings")]
        public bool? IncludeTotalApproval { get; set; }

        [ApiMember(Name = "IncludeIdealAndFlex",
            DataType = "boolean",
            IsRequired = false,
            Description = "If true, the visualization will include the ideal and flex hours for the resource")]
        public bool? IncludeIdealAndFlex { get; set; }

        [ApiMember(Name = "IgnorePast",
            DataType = "boolean",
            IsRequired = false,
            Description = "If past dates should be ignored")]
        public bool? IgnorePast { get; set; }

        [ApiMember(Name = "IncludeAvailableCapacity",
            DataType = "boolean",
            IsRequired = false,
            Description =
                "If available capacity (capacity minus booked) should be included in output (days in past never have capacity)")]
        public bool? IncludeAvailableCapacity { get; set; }

        [ApiMember(Name = "IncludeAbsence",
            DataType = "boolean",
            IsRequired = false,
            Description =
                "If absence (capacity daytype information and holiday hours) should be included in output. Does not work with summarization.")]
        public bool? IncludeAbsence { get; set; }

        /// <summary>
        /// Same documented values as the other requests: 1 day, 2 week, 3 month, and null for day.
        /// </summary>
        [ApiMember(Name = "PeriodType",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            Description = "If the data should be summarized in 1: day, 2: week, 3: month (default: day)")]
        public int? PeriodType { get; set; }

        [ApiMember(Name = "IncludeCurrentHours",
            DataType = "boolean",
            IsRequired = false,
            Description =
                "If the data should also include data for hours (including total and others) made today or later")]
        public bool? IncludeCurrentHours { get; set; }

        [ApiMember(Name = "CapacityUseFlexWhenUnlimited",
            DataType = "boolean",
            IsRequired = false,
            Description =
                "If the booking level is set to 24 hours or unlimited, it will calculate capacity as if it it used flex 100%")]
        public bool? CapacityUseFlexWhenUnlimited { get; set; }
    }
}
