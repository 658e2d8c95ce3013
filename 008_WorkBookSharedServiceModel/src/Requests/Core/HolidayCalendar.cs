/*
 * Declares ServiceStack requests for holiday calendars and their headers. Calendars can be read by
 * id, listed by header or company, fetched in a cached visualization form, and deleted. Headers
 * can be listed or read, created (optionally copying another header), patched, deleted and
 * recalculated over a date range. GET, PUT and PATCH share /core/holidaycalendar, so the verb
 * alone picks the operation there.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Shares /core/holidaycalendar/{Id} with the delete request below; the verb chooses between
    /// them.
    /// </summary>
    [Route("/core/holidaycalendar/{Id}", "GET")]
    public class HolidayCalendarRequest : IReturn<HolidayCalendar>
    {
        /// <summary>
        /// Id of the calendar.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", IsRequired = true, Description = "Id of the calendar.")]
        public int Id { get; set; }
    }

    [Route("/core/holidaycalendar/{Id}", "DELETE")]
    public class HolidayCalendarDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the calendar.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", IsRequired = true, Description = "Id of the calendar.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both filters are nullable, so either can be omitted.
    /// </summary>
    [Route("/core/holidaycalendar", "GET")]
    public class HolidayCalendarsRequest : IReturn<List<HolidayCalendar>>
    {
        /// <summary>
        /// Id of the calendar header.
        /// </summary>
        [ApiMember(Name = "HolidayCalendarId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "Id of the calendar header.")]
        public int? HolidayCalendarId { get; set; }

        /// <summary>
        /// Id of the company.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "Id of the company.")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Unlike the plain list, both ids are required non-nullable ints, and 0 is the documented way
    /// to skip one. For example, HolidayCalendarId = 5 with CompanyId = 0 filters by header 5
    /// alone.
    /// </summary>
    [Route("/core/holidaycalendar/visualization/cache", "GET")]
    public class HolidayCalendarsVisualizationCacheRequest : IReturn<List<HolidayCalendarVisualization>>
    {
        /// <summary>
        /// Id of the calendar header.
        /// </summary>
        [ApiMember(Name = "HolidayCalendarId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "Id of the calendar header. Use 0 to not use this parameter.")]
        public int HolidayCalendarId { get; set; }

        /// <summary>
        /// Id of the company.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "Id of the company. Use 0 to not use this parameter.")]
        public int CompanyId { get; set; }

    }

    /// <summary>
    /// Two routes share this DTO. /core/holidaycalendarheaders leaves Id null, while
    /// /core/holidaycalendarheader/{Id} fills it; either way the response is a list.
    /// </summary>
    [Route("/core/holidaycalendarheaders", "GET")]
    [Route("/core/holidaycalendarheader/{Id}", "GET")]
    public class HolidayCalendarHeaderRequest : IReturn<List<HolidayCalendarHeader>>
    {
        /// <summary>
        /// Id of the calendar header.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", IsRequired = false, Description = "Id of the calendar header.")]
        public int? Id { get; set; }
    }

    /// <summary>
    /// PUT on the shared calendar path creates a header. Name is optional, and a null
    /// CopyHolidayCalendarId copies nothing, per its description.
    /// </summary>
    [Route("/core/holidaycalendar", "PUT")]
    public class HolidayCalendarHeaderCreateRequest : IReturn<HolidayCalendarHeader>
    {
        /// <summary>
        /// The name of the new header
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", ParameterType = "Query", IsRequired = false, Description = "The name of the new header")]
        public string Name { get; set; }
        /// <summary>
        /// Id of calendar header you wish to copy data from. If null nothing happens
        /// </summary>
        [ApiMember(Name = "CopyHolidayCalendarId", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = false, Description = "Id of calendar header you wish to copy data from. If null nothing happens")]
        public int? CopyHolidayCalendarId { get; set; }
    }

    /// <summary>
    /// Header fields arrive as strings in Patch. With no {Id} in the route, the header's key must
    /// travel inside the dictionary.
    /// </summary>
    [Route("/core/holidaycalendar", "Patch")]
    public class HolidayCalendarHeaderPatchRequest : IReturn<HolidayCalendarHeader>
    {
        /// <summary>
        /// Patch object
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string,string>", ParameterType = "Query", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Uses its own /header/{Id} path, so it does not collide with the calendar delete at
    /// /core/holidaycalendar/{Id}.
    /// </summary>
    [Route("/core/holidaycalendar/header/{Id}", "Delete")]
    public class HolidayCalendarHeaderDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the header
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Path", IsRequired = true, Description = "Id of the header")]
        public int Id { get; set; }
    }

    /// <summary>
    /// StartDate is a required non-nullable DateTime, so an omitted value stays DateTime.MinValue.
    /// EndDate is nullable and optional.
    /// </summary>
    [Route("/core/holidaycalendar/recalculate", "Post")]
    public class HolidayCalendarHeaderRecalculateRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the header
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Query", IsRequired = true, Description = "Id of the header")]
        public int Id { get; set; }
        /// <summary>
        /// Start of the calculation
        /// </summary>
        [ApiMember(Name = "StartDate", DataType = "string", Format = "date-time", ParameterType = "Query", IsRequired = true, Description = "Start of the calculation")]
        public DateTime StartDate { get; set; }
        /// <summary>
        /// End of the calculation
        /// </summary>
        [ApiMember(Name = "EndDate", DataType = "string", Format = "date-time", ParameterType = "Query", IsRequired = false, Description = "End of the calculation")]
        public DateTime? EndDate { get; set; }
    }

}
