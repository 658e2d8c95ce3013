using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>
    /// The client's HolidayCalendarHeader entity of this namespace, on dbo.HolidayCalendarHeader.
    /// </summary>
    [Table(Name = "dbo.HolidayCalendarHeader")]
    public class HolidayCalendarHeader
    {
        [Column]
        public string CalendarName { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int HolidayCalendarId { get; set; }
    }
}
