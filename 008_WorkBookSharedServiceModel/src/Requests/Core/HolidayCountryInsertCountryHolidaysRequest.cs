/*
 * Declares the PUT request that imports one country's holidays into a chosen calendar from a given
 * date, replying with a list of HolidayCalendar entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// The path has no placeholders, so CountryId, CalendarId and FromDate are bound from the query
    /// string or the body.
    /// </summary>
    [Route("/country/holiday/specific", "PUT", Summary = "Insert country specific holidays in a calendar")]
    public class HolidayCountryInsertCountryHolidaysRequest :  IReturn<List<HolidayCalendar>>
    {
        [ApiMember(Name = "CountryId", ParameterType = "Path", Description = "The country id of the country you want to import holidays from", IsRequired = true, DataType = "integer", Format = "int32")]
        public int CountryId { get; set; }

        [ApiMember(Name = "CalendarId", ParameterType = "Path", Description = "The calendar id of the calendar you want to import holidays to.", IsRequired = true, DataType = "integer", Format = "int32")]
        public int CalendarId { get; set; }

        /// <summary>
        /// As a non-nullable DateTime, FromDate becomes DateTime.MinValue when omitted rather than
        /// null.
        /// </summary>
        [ApiMember(Name = "FromDate", ParameterType = "Path", Description = "The date you want to import holidays from.", IsRequired = true, DataType = "string", Format = "date-time")]
        public DateTime FromDate { get; set; }
    }
}
