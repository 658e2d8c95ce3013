/*
 * Converts whereabout times between the stored UTC form and the browser's local time, where local
 * equals UTC minus TzOffset minutes. WhereAbouts splits an entry spanning several local days into
 * one entry per day, each built by the private constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;

namespace WorkBook.Settings.Logic.WhereAbout.DTO
{
    public class AddWhereAboutDto
    {
        public AddWhereAboutDto()
        {
        }

        /// <summary>
        /// Builds the entry for the day that is `days` after the local start date. It keeps
        /// FromLocal's date, takes hour and minute from FromLocal and ToLocal with seconds dropped,
        /// converts back to UTC and shifts by `days`. Example with TzOffset -60, From Mon 08:00 and
        /// To Wed 16:30 UTC: days = 1 gives Tue 08:00 to Tue 16:30 UTC.
        /// </summary>
        private AddWhereAboutDto(AddWhereAboutDto obj, int days)
        {
            Id = obj.Id;
            Type = obj.Type;
            From = obj.ConvertToUTC(new DateTime(obj.FromLocal.Year, obj.FromLocal.Month, obj.FromLocal.Day, obj.FromLocal.Hour, obj.FromLocal.Minute, 0)).AddDays(days);
            To = obj.ConvertToUTC(new DateTime(obj.FromLocal.Year, obj.FromLocal.Month, obj.FromLocal.Day, obj.ToLocal.Hour, obj.ToLocal.Minute, 0)).AddDays(days);
            EmployeeId = obj.EmployeeId;
            AllDay = obj.AllDay;
            Comment = obj.Comment;
            TzOffset = obj.TzOffset;
        }

        public AddWhereAboutDto(EmployeeWhereabout employeeWhereabout)
        {
            Id = employeeWhereabout.Id;
            Type = employeeWhereabout.WhereType;
            From = employeeWhereabout.From;
            To = employeeWhereabout.To;
            EmployeeId = employeeWhereabout.EmployeeId;
            AllDay = employeeWhereabout.AllDay;
            Comment = employeeWhereabout.Comment;
            // A missing offset becomes 0, so local and UTC values are then equal.
            TzOffset = employeeWhereabout.TzOffset.HasValue ? employeeWhereabout.TzOffset.Value : 0;
        }

        public int Id { get; set; }
        public int Type { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public DateTime FromLocal => ConvertToLocal(From);
        public DateTime ToLocal => ConvertToLocal(To);
        public int EmployeeId { get; set; }
        public bool? AllDay { get; set; }
        public string Comment { get; set; }
        public int TzOffset { get; set; }
        public int MinutesFrom => From.Minute;
        public int MinutesTo => To.Minute;
        /// <summary>
        /// Counts calendar days between the local dates, so an entry ending on its start day gives
        /// 0.
        /// </summary>
        public int DaysBetween => (ToLocal.Date - FromLocal.Date).Days;

        // converts datetime in db to browser time
        private DateTime ConvertToLocal(DateTime dateTime)
        {
            return dateTime.AddMinutes(TzOffset * -1);
        }

        // converts datetime from browser so it can be stored correctly in db (which uses utc)
        private DateTime ConvertToUTC(DateTime dateTime)
        {
            return dateTime.AddMinutes(TzOffset);
        }

        /// <summary>
        /// Builds a new list on each read, one entry per local day including both ends. A
        /// DaysBetween of -1 gives an empty list, and any lower value makes Enumerable.Range throw.
        /// </summary>
        public IReadOnlyCollection<AddWhereAboutDto> WhereAbouts => Enumerable.Range(0, DaysBetween + 1).Select(x => new AddWhereAboutDto(this, x)).ToList();
    }
}
