/*
 * Maps a company's holiday periods for LINQ to SQL and RIA Services, and adds two table accessors
 * to the partial AbsenceDataClassesDataContext. RIA Services identifies a period by
 * CompHoliPeriodId and CompId together, while LINQ to SQL's primary key is CompHoliPeriodId alone.
 * The accessors give callers the period table and the RessFerie table from the same context, so
 * both share one connection and one change tracker.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// A company's holiday period (dbo.CompHoliPeriod), as the client's absence list loads the periods (its
    /// CompHoliPeriod, keyed by period and company).
    /// </summary>
    [Table(Name = "dbo.CompHoliPeriod")]
    public class CompHoliPeriod
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompHoliPeriodId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        /// <summary>
        /// [Required] and [StringLength(200)] are checked by RIA Services validation on the client
        /// and the server. CanBeNull=false tells LINQ to SQL the column takes no null.
        /// </summary>
        [Required]
        [StringLength(200)]
        [Column(DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string HoliPeriodDescr { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime HoliStartDate { get; set; }

        [Column(DbType = "DateTime NOT NULL")]
        public DateTime HoliEndDate { get; set; }

        /// <summary>
        /// SQL Real maps to float, a single-precision value, so day and hour defaults such as 2.5
        /// are stored exactly, but some decimals are rounded.
        /// </summary>
        [Column(DbType = "Real NOT NULL")]
        public float HoliDayQtyDefault { get; set; }

        [Column(DbType = "Real NOT NULL")]
        public float HoliHrsQtyDefault { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsClosed { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool HidePeriod { get; set; }
    }

    public partial class AbsenceDataClassesDataContext
    {
        public Table<CompHoliPeriod> CompHoliPeriods
        {
            // Each read asks the context for the table of the mapped type; queries on it run
            // against this context.
            get { return GetTable<CompHoliPeriod>(); }
        }

        /// <summary>
        /// RessFerie comes from the Setup.EmployeeSettings namespace but is reached through this
        /// context, so changes to it submit together with the periods.
        /// </summary>
        public Table<WorkBook.Server.Services.Setup.EmployeeSettings.RessFerie> RessFeries
        {
            get { return GetTable<WorkBook.Server.Services.Setup.EmployeeSettings.RessFerie>(); }
        }
    }
}
