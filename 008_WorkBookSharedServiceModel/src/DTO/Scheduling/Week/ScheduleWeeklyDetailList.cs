/*
 * Holds one detail row under a weekly schedule day, mapped for ServiceStack OrmLite. RecId is the
 * auto-increment key, Alias attributes name the RefId and HrsUsed columns, and every other value
 * is nullable.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Reporting.Statistic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling.Week
{
    public class ScheduleWeeklyDetailList
    {
        [Alias("RecId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("RefId")]
        public int? ReferenceId { get; set; }

        [Alias("HrsUsed")]
        public decimal? HoursUsed { get; set; }

        public int? DayTypeId { get; set; }
    }
}
