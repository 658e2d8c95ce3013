using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Visualization
{
    /// <summary>
    /// Has no table alias; Id is auto-increment but carries no PrimaryKey attribute. RGB is text
    /// such as "(255,0,0)", not a hex code.
    /// </summary>
    public class HolidayVisualization
    {
        /// <summary>
        /// Unique identifier of JobDayOff.
        /// DB: RecordId
        /// </summary>
        [Alias("RecordId")]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Date of day off.
        /// DB: DayOff
        /// </summary>
        [Alias("DayOff")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Name of day off.
        /// DB: DayOffName
        /// </summary>
        [Alias("DayOffName")]
        public string Title { get; set; }

        /// <summary>
        /// The color of the day off. The format of the color is '(r,g,b)'.
        /// DB: RGB
        /// </summary>
        public string RGB { get; set; }

        /// <summary>
        /// DB: DaytypeId
        /// </summary>
        [Alias("DaytypeId")]
        public int DayTypeId { get; set; }
    }
}
