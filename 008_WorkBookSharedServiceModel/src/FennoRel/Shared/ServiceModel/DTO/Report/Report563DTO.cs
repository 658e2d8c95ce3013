/*
 * Describes one day row of an employee day-type report, pairing a date with its day type, weekday
 * and optional car, client and job ids. DayTypeId and WeekDay use ForeignKeyInformation tied to
 * wbEnum headers, and the first five properties carry a Description text.
 */
using System;
using System.ComponentModel;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System.ComponentModel.DataAnnotations;
// using Weboffice.Data; (namespace held by no part)
// using Weboffice.ServiceModel; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(false)]
    public class Report563DTO
    {
        /// <summary>
        /// Holds the raw day-type number, while WeekDay is a string filled with text from its enum
        /// header.
        /// </summary>
        [Description("The type of the day based on enum 339")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", WorkBook.Shared.ServiceModel.Attributes.EnumForeignKey.TimesheetDayType)]
        public int DayTypeId { get; set; }

        [Description("The name of the employee")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(Resource), nameof(Resource.Name))]
        public string EmpName { get; set; }

        /// <summary>
        /// Non-nullable, so each row carries a date. The same oldest date of the data set is
        /// repeated on every row.
        /// </summary>
        [Description("This contains the oldest date in the data set")]
        public DateTime Oldest { get; set; }

        [Description("The date of the entry")]
        public DateTime Day { get; set; }

        [Description("The weekday, this will translated from the enum")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", WorkBook.Shared.ServiceModel.Attributes.EnumForeignKey.WeekDayNumber)]
        public string WeekDay { get; set; }

        // The columns 045's Report563DataService orders the rows of a day by (written from that caller).
        public int? CarId { get; set; }

        public int? ClientId { get; set; }

        public int? JobId { get; set; }
    }
}
