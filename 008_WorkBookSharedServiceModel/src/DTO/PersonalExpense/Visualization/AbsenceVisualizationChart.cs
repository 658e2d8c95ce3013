/*
 * Carries one absence row for a chart: which resource, what kind of day and its display color, an
 * optional start and end date and a description, with StartDate read from the FerieBeginDate
 * column.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
   public class AbsenceVisualizationChart
    {
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), displayProperty: "")]
        public int ResourceId { get; set; }       
        public int DayTypeId { get; set; }
        public string DayColor { get; set; }       
        [Alias("FerieBeginDate")]
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }       
        public  string Description { get; set; }
    }
}
