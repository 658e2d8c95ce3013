/*
 * CapacityOverview reads rows from the CapView source, one per resource and date, combining the
 * employee name and company, the day type with its name, holiday, normal, ideal and booked hours,
 * the exception profile id and name, and a comment. Its properties rename the columns: HrsNorm
 * becomes BasicEntry, HrsIdeal becomes IdealEntry and HrsHoli becomes HolidayEntry.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using Attributes;
    using Core;
    using ServiceStack.DataAnnotations;
    using System;

    [Alias("CapView")]
    public class CapacityOverview
    {
        /// <summary>
        /// Id reads RecId but is not marked as a key; ResourceId and Date are the properties marked
        /// PrimaryKey.
        /// </summary>
        [Alias("RecId")]
        public long Id { get; set; }

        [PrimaryKey]
        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [PrimaryKey]
        [Alias("DayDate")]
        public DateTime Date { get; set; }

        [Alias("DayTypeId")]
        public int DayTypeId { get; set; }

        [Alias("DayTypeName")]
        public string DayTypeName { get; set; }

        /// <summary>
        /// All four hour fields are nullable, unlike the matching columns in Capacity, so a row can
        /// carry no value for a day.
        /// </summary>
        [Alias("HrsHoli")]
        public decimal? HolidayEntry { get; set; }

        [Alias("HrsNorm")]
        public decimal? BasicEntry { get; set; }

        [Alias("HrsIdeal")]
        public decimal? IdealEntry { get; set; }

        [Alias("HrsBooked")]
        public decimal? BookedEntry { get; set; }

        [Alias("CapProfileExceptionId")]
        public int? ExceptionId { get; set; }

        [Alias("CapProfileExceptionName")]
        public string ExceptionName { get; set; }

        [Alias("DayApproveComment")]
        public string Comment { get; set; }
    }
}
