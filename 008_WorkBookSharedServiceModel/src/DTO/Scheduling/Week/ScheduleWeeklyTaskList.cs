/*
 * Holds one day of a resource's weekly schedule as an OrmLite row keyed by the auto-increment
 * RecId column, with nullable resource, login session, date, day color and maximum hours.
 * DetailList carries Ignore, so OrmLite neither reads nor writes it, and callers must fill it with
 * ScheduleWeeklyDetailList rows themselves.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Reporting.Statistic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling.Week
{
    public class ScheduleWeeklyTaskList
    {
        [Alias("ResId"), ForeignKeyInformation(typeof(Resource), "Id", "", (int)wbEnums.Foreign_Keys.Resource)]
        public int? ResourceId { get; set; }

        [Alias("LoginSessionId")]
        public int? SessionId { get; set; }

        public DateTime? DayDate { get; set; }

        [Alias("RecId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public int? DayColorId { get; set; }

        [Alias("HrsMax")]
        public decimal? HoursMax { get; set; }

        [Ignore]
        public List<ScheduleWeeklyDetailList> DetailList { get; set; }
    }
}
