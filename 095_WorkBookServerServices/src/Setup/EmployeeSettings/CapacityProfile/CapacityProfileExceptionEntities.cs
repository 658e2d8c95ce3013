/*
 * LINQ to SQL entity and result shapes for capacity exceptions, their resources and flex time
 * surcharges. A [Column] attribute without a Name maps to the column named like the property, so a
 * property's spelling must match its column. CapProfileException and ResCapProfileExceptionHeader
 * map the same table with different column sets and are tracked as two separate entity types.
 * EmpCalcFlexList_TFResult rows come from the capacity profile context's table-valued function
 * wrapper. Non-nullable properties such as ValidFrom, ValidTo, IsActive and FromDate cannot hold a
 * database NULL: reading a row with NULL there fails.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the capacity profile exceptions and the flex time surcharges that the client's
// CapacityProfileDomainContext loads and the server lacked (written from its proxy entities of this namespace, on the
// tables 008's DTOs alias).
namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    /// <summary>
    /// The client's CapProfileException entity of this namespace, on dbo.ResCapProfileExceptions.
    /// </summary>
    [Table(Name = "dbo.ResCapProfileExceptions")]
    public class CapProfileException
    {
        /// <summary>
        /// Most columns come in sets of seven weekdays (Add, Ideal, Norm, Total and office
        /// start/end times). They are listed alphabetically, which is harmless because columns are
        /// matched by name, not position.
        /// </summary>
        [Column]
        public decimal? AddFri { get; set; }

        [Column]
        public decimal? AddMon { get; set; }

        [Column]
        public decimal? AddSat { get; set; }

        [Column]
        public decimal? AddSun { get; set; }

        [Column]
        public decimal? AddThu { get; set; }

        [Column]
        public decimal? AddTue { get; set; }

        [Column]
        public decimal? AddWed { get; set; }

        /// <summary>
        /// The key is not marked IsDbGenerated, so an insert through the table would send this
        /// property's value; ResCapProfileExceptionAdd returns an id through its output parameter
        /// instead.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CapProfileExceptionId { get; set; }

        [Column]
        public decimal? IdealFri { get; set; }

        [Column]
        public decimal? IdealMon { get; set; }

        [Column]
        public decimal? IdealSat { get; set; }

        [Column]
        public decimal? IdealSun { get; set; }

        [Column]
        public decimal? IdealThu { get; set; }

        [Column]
        public decimal? IdealTue { get; set; }

        [Column]
        public decimal? IdealWed { get; set; }

        [Column]
        public decimal? NormFri { get; set; }

        [Column]
        public decimal? NormMon { get; set; }

        [Column]
        public decimal? NormSat { get; set; }

        [Column]
        public decimal? NormSun { get; set; }

        [Column]
        public decimal? NormThu { get; set; }

        [Column]
        public decimal? NormTue { get; set; }

        [Column]
        public decimal? NormWed { get; set; }

        /// <summary>
        /// Office hours are start/end pairs per weekday; null leaves a value unset, and nothing in
        /// this class checks that a start precedes its end.
        /// </summary>
        [Column]
        public DateTime? OfficeHrsFriEnd { get; set; }

        [Column]
        public DateTime? OfficeHrsFriStart { get; set; }

        [Column]
        public DateTime? OfficeHrsMonEnd { get; set; }

        [Column]
        public DateTime? OfficeHrsMonStart { get; set; }

        [Column]
        public DateTime? OfficeHrsSatEnd { get; set; }

        [Column]
        public DateTime? OfficeHrsSatStart { get; set; }

        [Column]
        public DateTime? OfficeHrsSunEnd { get; set; }

        [Column]
        public DateTime? OfficeHrsSunStart { get; set; }

        [Column]
        public DateTime? OfficeHrsThuEnd { get; set; }

        [Column]
        public DateTime? OfficeHrsThuStart { get; set; }

        [Column]
        public DateTime? OfficeHrsTueEnd { get; set; }

        [Column]
        public DateTime? OfficeHrsTueStart { get; set; }

        [Column]
        public DateTime? OfficeHrsWedEnd { get; set; }

        [Column]
        public DateTime? OfficeHrsWedStart { get; set; }

        [Column]
        public string Title { get; set; }

        [Column]
        public decimal? TotalFri { get; set; }

        [Column]
        public decimal? TotalMon { get; set; }

        [Column]
        public decimal? TotalSat { get; set; }

        [Column]
        public decimal? TotalSun { get; set; }

        [Column]
        public decimal? TotalThu { get; set; }

        [Column]
        public decimal? TotalTue { get; set; }

        [Column]
        public decimal? TotalWed { get; set; }

        /// <summary>
        /// ValidFrom and ValidTo are non-nullable, unlike the weekday values, so every mapped row
        /// must carry both dates.
        /// </summary>
        [Column]
        public DateTime ValidFrom { get; set; }

        [Column]
        public DateTime ValidTo { get; set; }
    }

    /// <summary>
    /// The client's ResCapProfileExceptionHeader entity of this namespace, on dbo.ResCapProfileExceptions.
    /// </summary>
    [Table(Name = "dbo.ResCapProfileExceptions")]
    public class ResCapProfileExceptionHeader
    {
        /// <summary>
        /// Uses the same key column as CapProfileException, so one exception appears as one row in
        /// either shape.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CapProfileExceptionId { get; set; }

        [Column]
        public string Title { get; set; }
    }

    /// <summary>
    /// The client's FlexTimeSurcharge entity of this namespace, on dbo.FlexTimeSurcharge.
    /// </summary>
    [Table(Name = "dbo.FlexTimeSurcharge")]
    public class FlexTimeSurcharge
    {
        /// <summary>
        /// EmpId ties a surcharge to one employee. It has no association attribute, so there is no
        /// navigation property to the employee.
        /// </summary>
        [Column]
        public int EmpId { get; set; }

        /// <summary>
        /// The key is not database generated here, so an insert through this table sends the value
        /// set on the object.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int FlexTimeSurchargeId { get; set; }

        [Column]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Nullable threshold and the two factors may be empty, while FromDate and IsActive must be
        /// present on every row.
        /// </summary>
        [Column]
        public decimal? FromOverNormHours { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Column]
        public decimal? OffDaySurchargeFactor { get; set; }

        [Column]
        public decimal? WorkDaySurchargeFactor { get; set; }
    }

    /// <summary>
    /// The client's CapProfileExceptionResourceList entity of this namespace (no table: the profile resources with whether the exception holds them, projected by the service).
    /// </summary>
    public class CapProfileExceptionResourceList
    {
        /// <summary>
        /// The two [Key] properties form a composite key: one row per resource per exception. This
        /// allows the same resource to appear under several exceptions.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CapProfileExceptionId { get; set; }

        [Column]
        public bool IsAdded { get; set; }

        /// <summary>
        /// Without a Table attribute, this type cannot be queried through GetTable. The Column
        /// attributes only describe its shape.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column]
        public string ResourceName { get; set; }
    }

    /// <summary>
    /// The client's EmpCalcFlexList_TFResult entity of this namespace: a row of dbo.EmpCalcFlexList_TF.
    /// </summary>
    public class EmpCalcFlexList_TFResult
    {
        [Column]
        public string AbsenceDescr { get; set; }

        [Column]
        public int? CompId { get; set; }

        [Column]
        public string DayApproveComment { get; set; }

        /// <summary>
        /// DayDate alone is the key, so rows of one function call must have distinct dates for the
        /// client to tell them apart.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public DateTime? DayDate { get; set; }

        [Column]
        public int? DayTypeId { get; set; }

        [Column]
        public string DayTypeName { get; set; }

        [Column]
        public string EmpName { get; set; }

        [Column]
        public decimal? Flex { get; set; }

        [Column]
        public string FlexAdjustComment { get; set; }

        /// <summary>
        /// FlexAjust and flexToday are spelled as the function's result columns are matched by
        /// name; renaming them breaks materialization.
        /// </summary>
        [Column]
        public decimal? FlexAjust { get; set; }

        [Column]
        public decimal? flexToday { get; set; }

        [Column]
        public decimal? FromOverNormHours { get; set; }

        [Column]
        public decimal? HoursOverNormHours { get; set; }

        [Column]
        public decimal? HrsBooked { get; set; }

        [Column]
        public decimal? HrsHoli { get; set; }

        [Column]
        public decimal? HrsIdeal { get; set; }

        [Column]
        public decimal? HrsNorm { get; set; }

        [Column]
        public decimal? HrsReg { get; set; }

        [Column]
        public decimal? HrsRegWithoutSurcharge { get; set; }

        [Column]
        public int? ResId { get; set; }

        [Column]
        public decimal? Surcharge { get; set; }

        [Column]
        public decimal? SurchargeFactor { get; set; }
    }

    /// <summary>
    /// A resource of a capacity profile exception (dbo.ResCapProfileExceptionsResource, 008's CapacityExceptionProfileResources).
    /// </summary>
    [Table(Name = "dbo.ResCapProfileExceptionsResource")]
    public class ResCapProfileExceptionResource
    {
        /// <summary>
        /// The database assigns RecordId on insert, and LINQ to SQL reads the generated value back
        /// into the object after SubmitChanges.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId { get; set; }

        /// <summary>
        /// These two ids carry no association attributes, so nothing at this layer prevents the
        /// same exception and resource pair from being stored twice.
        /// </summary>
        [Column]
        public int CapProfileExceptionId { get; set; }

        [Column]
        public int ResourceId { get; set; }
    }
}
