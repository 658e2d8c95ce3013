/*
 * Lighter row for an employee's holiday period, holding the period description and used and
 * remaining totals. Unlike EmployeeHolidayPeriodDetailsVisualization, the used and remaining
 * totals are read from the columns TotalHoliUsed and HoliRest rather than computed, so they can be
 * null.
 */
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Vehicle; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    /// <summary>
    /// With no class-level Alias, OrmLite maps this type by its class name.
    /// </summary>
    public class EmployeeHolidayPeriodSimpleDetailsVisualization
    {
        [PrimaryKey, AutoIncrement, Alias("RecId")]
        public int Id { get; set; }

        [PrimaryKey, Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        [PrimaryKey, Alias("CompHoliPeriodId")]
        [ForeignKeyInformation(typeof(Settings.Company.CompanyHolidayPeriod), nameof(Settings.Company.CompanyHolidayPeriod.Id))]
        public int CompanyHolidayPeriodId { get; set; }
        [Alias("HoliPeriodDescr")]
        public string HolidayPeriodDescription{ get; set; }

        [Alias("TotalHoliUsed")]
        public decimal? HolidaysUsedTotal { get; set; }

        [Alias("HoliRest")]
        public decimal? HolidaysRemainingTotal { get; set; }

        [Alias("HoliUsed")]
        public decimal? EarnedUsed { get; set; }
    }
}
