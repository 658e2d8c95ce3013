/*
 * CapacityPlanEmployeeVisualization is a flat shape for one plan employee and day, holding the day
 * type and four hour values, with no aliases or keys.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using System;
    using ServiceStack.DataAnnotations;

    [DatabaseTable(false)]
    public class CapacityPlanEmployeeVisualization
    {
        public int CapacityPlanEmployeeId { get; set; }

        public int DayTypeId { get; set; }

        public decimal HoursNormal { get; set; }

        public decimal HoursMax { get; set; }

        public decimal HoursIdeal { get; set; }

        public decimal HoursHoliday { get; set; }

        public DateTime DayDate { get; set; }
    }
}
