/*
 * A read model for one resource's flex balance on one day. It brings together norm, ideal, booked,
 * registered and holiday hours with flex adjustments, surcharge figures and comments.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Visualization
{
    public class FlexDayVisualization
    {
        /// <summary>
        /// Built from the resource id, an underscore and the day's short date; for example,
        /// resource 12 gives "12_" followed by the date. ToString("d") follows the current culture,
        /// so the same day can produce different keys on machines with different settings. The
        /// property is get-only, so it is always derived and never stored from input.
        /// </summary>
        [PrimaryKey]
        public string Id => $"{ResourceId}_{DayDate.Date.ToString("d")}";
        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Shared.ServiceModel.DTO.Resources.Resource), "Id")]
        public Int32 ResourceId { get; set; }
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public Int32 CompanyId { get; set; }
        [Alias("EmpName")]
        public string EmployeeName { get; set; }
        public DateTime DayDate { get; set; }
        public Int32 DayTypeId { get; set; }
        public string DayTypeName { get; set; }
        [Alias("HrsHoli")]
        public Decimal HoursHoliday { get; set; }
        [Alias("HrsNorm")]
        public Decimal HoursNorm { get; set; }
        [Alias("HrsIdeal")]
        public Decimal HoursIdeal { get; set; }
        //planned hours
        [Alias("HrsBooked")]
        public Decimal HoursBooked { get; set; }
        //registered hours
        [Alias("HrsReg")]
        public Decimal HoursRegistered { get; set; }
        /// <summary>
        /// FlexAdjust, FlexToday and Flex are plain decimals with no calculation in this class, so
        /// whoever fills the row must supply them.
        /// </summary>
        public Decimal FlexAdjust { get; set; }
        public Decimal FlexToday { get; set; }
        public Decimal Flex { get; set; }
        public string DayApproveComment { get; set; }
        public string FlexAdjustComment { get; set; }
        /// <summary>
        /// The registered hours with surcharges left out, unlike HoursRegistered.
        /// </summary>
        [Alias("HrsRegWithoutSurcharge")]
        public decimal HoursRegisteredWithoutSurcharge { get; set; }
        public Decimal FromOverNormHours { get; set; }
        public Decimal HoursOverNormHours { get; set; }
        public Decimal Surcharge { get; set; }
        public Decimal SurchargeFactor { get; set; }
        /// <summary>
        /// The absence description is stored as AbsenceDescr.
        /// </summary>
        [Alias("AbsenceDescr")]
        public string Description { get; set; }
    }
}
