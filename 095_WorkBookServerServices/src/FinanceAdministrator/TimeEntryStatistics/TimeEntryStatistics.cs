/*
 * Maps the rows of two database result sets onto plain classes and serves them through a domain
 * service to authenticated callers in the Employee role. GetTimeReg8WeekStatisticsResult and
 * GetTimeEntry8WeekDetailsResult carry Column attributes that name each private storage field and
 * its SQL type, so LINQ to SQL can fill them from the DataContext's GetTimeReg8WeekStatistics and
 * GetTimeEntry8WeekDetails calls. The domain service passes the caller's arguments to those calls,
 * putting the current local time in place of a date in year 1. It then projects every result row
 * into a TimeReg or BusinessLogic.Sidebar object for the client. Neither result class shares
 * state, and their setters write only when the value changes.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.TimeEntryStatistics
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// One row of the statistics result. Every property follows one pattern: a nullable private
    /// field named by the Column attribute's Storage, a getter that returns it, and a setter that
    /// writes only when the new value differs. Adding a column means adding a field and a property
    /// whose Storage and DbType match the result set.
    /// </summary>
    public class GetTimeReg8WeekStatisticsResult
    {
        /// <summary>
        /// Nullable because the Int column is mapped without NOT NULL, so a null from the database
        /// stays null instead of becoming 0.
        /// </summary>
        private int? _EmpId;
        private string _EmployeeName;
        private string _CompanyDepartment;
        private DateTime? _FirstDate;
        /// <summary>
        /// W1 to W8 map Decimal(18,2) columns, so a value from the database has at most two decimal
        /// places and up to 16 digits before the point.
        /// </summary>
        private decimal? _W1;
        private decimal? _W2;
        private decimal? _W3;
        private decimal? _W4;
        private decimal? _W5;
        private decimal? _W6;
        private decimal? _W7;
        private decimal? _W8;
        /// <summary>
        /// MarkW1 to MarkW8 are nullable Int columns, mapped and compared exactly like EmpId.
        /// </summary>
        private int? _MarkW1;
        private int? _MarkW2;
        private int? _MarkW3;
        private int? _MarkW4;
        private int? _MarkW5;
        private int? _MarkW6;
        private int? _MarkW7;
        private int? _MarkW8;

        public GetTimeReg8WeekStatisticsResult()
        {
        }

        /// <summary>
        /// Storage names the private field, so LINQ to SQL writes the column value straight into
        /// _EmpId when it builds a row, without going through the setter. Renaming the field
        /// without updating Storage breaks the mapping.
        /// </summary>
        [Column(Storage="_EmpId", DbType="Int")]
        public int? EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                int? nullable = this._EmpId;
                int? nullable2 = value;
                // Two nullable ints count as different when their values differ or exactly one of
                // them is null. GetValueOrDefault alone is not enough, because null and 0 both
                // give 0. Example: old null and new 0 compare as 0 == 0, but HasValue is false
                // against true, so the field is written.
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._EmpId = value;
                }
            }
        }

        [Column(Storage="_EmployeeName", DbType="NVarChar(MAX)")]
        public string EmployeeName
        {
            get
            {
                return this._EmployeeName;
            }
            set
            {
                // String != compares by content, so assigning an equal string leaves the field
                // alone, while null against an empty string counts as a change.
                if (this._EmployeeName != value)
                {
                    this._EmployeeName = value;
                }
            }
        }

        [Column(Storage="_CompanyDepartment", DbType="NVarChar(MAX)")]
        public string CompanyDepartment
        {
            get
            {
                return this._CompanyDepartment;
            }
            set
            {
                if (this._CompanyDepartment != value)
                {
                    this._CompanyDepartment = value;
                }
            }
        }

        [Column(Storage="_FirstDate", DbType="DateTime")]
        public DateTime? FirstDate
        {
            get
            {
                return this._FirstDate;
            }
            set
            {
                DateTime? nullable = this._FirstDate;
                DateTime? nullable2 = value;
                // Values are compared only when both sides have one. A null against any date, or
                // two different dates, causes the write, and two nulls do not.
                if ((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this._FirstDate = value;
                }
            }
        }

        [Column(Storage="_W1", DbType="Decimal(18,2)")]
        public decimal? W1
        {
            get
            {
                return this._W1;
            }
            set
            {
                decimal? nullable = this._W1;
                decimal? nullable2 = value;
                // Same rule as EmpId, and decimal comparison is numeric, so 1.5 and 1.50 are equal
                // and do not cause a write.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._W1 = value;
                }
            }
        }

        [Column(Storage="_W2", DbType="Decimal(18,2)")]
        public decimal? W2
        {
            get
            {
                return this._W2;
            }
            set
            {
                decimal? nullable = this._W2;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._W2 = value;
                }
            }
        }

        [Column(Storage="_W3", DbType="Decimal(18,2)")]
        public decimal? W3
        {
            get
            {
                return this._W3;
            }
            set
            {
                decimal? nullable = this._W3;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._W3 = value;
                }
            }
        }

        [Column(Storage="_W4", DbType="Decimal(18,2)")]
        public decimal? W4
        {
            get
            {
                return this._W4;
            }
            set
            {
                decimal? nullable = this._W4;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._W4 = value;
                }
            }
        }

        [Column(Storage="_W5", DbType="Decimal(18,2)")]
        public decimal? W5
        {
            get
            {
                return this._W5;
            }
            set
            {
                decimal? nullable = this._W5;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._W5 = value;
                }
            }
        }

        [Column(Storage="_W6", DbType="Decimal(18,2)")]
        public decimal? W6
        {
            get
            {
                return this._W6;
            }
            set
            {
                decimal? nullable = this._W6;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._W6 = value;
                }
            }
        }

        [Column(Storage="_W7", DbType="Decimal(18,2)")]
        public decimal? W7
        {
            get
            {
                return this._W7;
            }
            set
            {
                decimal? nullable = this._W7;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._W7 = value;
                }
            }
        }

        [Column(Storage="_W8", DbType="Decimal(18,2)")]
        public decimal? W8
        {
            get
            {
                return this._W8;
            }
            set
            {
                decimal? nullable = this._W8;
                decimal? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._W8 = value;
                }
            }
        }

        [Column(Storage="_MarkW1", DbType="Int")]
        public int? MarkW1
        {
            get
            {
                return this._MarkW1;
            }
            set
            {
                int? nullable = this._MarkW1;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._MarkW1 = value;
                }
            }
        }

        [Column(Storage="_MarkW2", DbType="Int")]
        public int? MarkW2
        {
            get
            {
                return this._MarkW2;
            }
            set
            {
                int? nullable = this._MarkW2;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._MarkW2 = value;
                }
            }
        }

        [Column(Storage="_MarkW3", DbType="Int")]
        public int? MarkW3
        {
            get
            {
                return this._MarkW3;
            }
            set
            {
                int? nullable = this._MarkW3;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._MarkW3 = value;
                }
            }
        }

        [Column(Storage="_MarkW4", DbType="Int")]
        public int? MarkW4
        {
            get
            {
                return this._MarkW4;
            }
            set
            {
                int? nullable = this._MarkW4;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._MarkW4 = value;
                }
            }
        }

        [Column(Storage="_MarkW5", DbType="Int")]
        public int? MarkW5
        {
            get
            {
                return this._MarkW5;
            }
            set
            {
                int? nullable = this._MarkW5;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._MarkW5 = value;
                }
            }
        }

        [Column(Storage="_MarkW6", DbType="Int")]
        public int? MarkW6
        {
            get
            {
                return this._MarkW6;
            }
            set
            {
                int? nullable = this._MarkW6;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._MarkW6 = value;
                }
            }
        }

        [Column(Storage="_MarkW7", DbType="Int")]
        public int? MarkW7
        {
            get
            {
                return this._MarkW7;
            }
            set
            {
                int? nullable = this._MarkW7;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._MarkW7 = value;
                }
            }
        }

        /// <summary>
        /// GetTimeEntryStatistics copies each of W1 to W8 and MarkW1 to MarkW8 to the same-named
        /// TimeReg property, so a new column here also needs a matching assignment there.
        /// </summary>
        [Column(Storage="_MarkW8", DbType="Int")]
        public int? MarkW8
        {
            get
            {
                return this._MarkW8;
            }
            set
            {
                int? nullable = this._MarkW8;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._MarkW8 = value;
                }
            }
        }
    }

    /// <summary>
    /// One row of the details result, which GetStatisticsDetail projects into
    /// BusinessLogic.Sidebar. KeyId is the only non-nullable column, and every other column may
    /// come back null.
    /// </summary>
    public class GetTimeEntry8WeekDetailsResult
    {
        private int _KeyId;
        private int? _EnumVal;
        private string _Label;
        private string _Value;
        private bool? _IsHeadLine;

        public GetTimeEntry8WeekDetailsResult()
        {
        }

        /// <summary>
        /// Mapped as a database-generated identity with AutoSync.Always, so LINQ to SQL treats the
        /// value as owned by the database. GetStatisticsDetail copies it to the Sidebar KeyId
        /// unchanged.
        /// </summary>
        [Column(Storage="_KeyId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int KeyId
        {
            get
            {
                return this._KeyId;
            }
            set
            {
                if (this._KeyId != value)
                {
                    this._KeyId = value;
                }
            }
        }

        [Column(Storage="_EnumVal", DbType="Int")]
        public int? EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                int? nullable = this._EnumVal;
                int? nullable2 = value;
                if ((((int) nullable.GetValueOrDefault()) != ((int) nullable2.GetValueOrDefault())) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._EnumVal = value;
                }
            }
        }

        /// <summary>
        /// Label is NVarChar(200) and Value is NVarChar(400), and GetStatisticsDetail trims both
        /// before they reach the client.
        /// </summary>
        [Column(Storage="_Label", DbType="NVarChar(200)")]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if (this._Label != value)
                {
                    this._Label = value;
                }
            }
        }

        [Column(Storage="_Value", DbType="NVarChar(400)")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this._Value != value)
                {
                    this._Value = value;
                }
            }
        }

        [Column(Storage="_IsHeadLine", DbType="Bit")]
        public bool? IsHeadLine
        {
            get
            {
                return this._IsHeadLine;
            }
            set
            {
                bool? nullable = this._IsHeadLine;
                bool? nullable2 = value;
                // Null and false both give false from GetValueOrDefault, so only the HasValue
                // check lets the setter switch between them.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._IsHeadLine = value;
                }
            }
        }
    }

    /// <summary>
    /// EnableClientAccess exposes the public methods below to clients. Each call needs an
    /// authenticated caller in the Employee role, and the base class supplies DataContext.
    /// </summary>
    [EnableClientAccess, RequiresRole("Employee"), RequiresAuthentication]
    public class TimeEntryStatisticsDomainService : WorkBookDomainService<TimeEntryStatisticsDataClassesDataContext>
    {
        /// <summary>
        /// Returns one TimeReg per statistics row for company compId, starting at fromDate. Both
        /// arguments are copied into nullable locals because the DataContext call takes nullable
        /// parameters.
        /// </summary>
        public IQueryable<TimeReg> GetTimeEntryStatistics(int compId, DateTime fromDate)
        {
            int? companyId = compId;
            DateTime? nullable2 = fromDate;
            // An unset DateTime (default or MinValue) falls in year 1, so a caller that sends no
            // date gets the current local time instead. Any other date in year 1 is replaced the
            // same way.
            if (fromDate.Year == 1)
            {
                nullable2 = new DateTime?(DateTime.Now);
            }
            // EmployeeName goes to Name, CompanyDepartment to Department and FirstDate to
            // FromDate, and the rest go to same-named properties. No row is filtered or reordered
            // here.
            return (from item in base.DataContext.GetTimeReg8WeekStatistics(companyId, nullable2) select new TimeReg { EmpId = item.EmpId, Name = item.EmployeeName, Department = item.CompanyDepartment, W1 = item.W1, W2 = item.W2, W3 = item.W3, W4 = item.W4, W5 = item.W5, W6 = item.W6, W7 = item.W7, W8 = item.W8, MarkW1 = item.MarkW1, MarkW2 = item.MarkW2, MarkW3 = item.MarkW3, MarkW4 = item.MarkW4, MarkW5 = item.MarkW5, MarkW6 = item.MarkW6, MarkW7 = item.MarkW7, MarkW8 = item.MarkW8, FromDate = item.FirstDate });
        }

        /// <summary>
        /// Returns the detail lines for one employee as Sidebar items, with the same year-1 date
        /// fallback as GetTimeEntryStatistics.
        /// </summary>
        public IQueryable<BusinessLogic.Sidebar> GetStatisticsDetail(DateTime fromDate, int empId, int fullPeriod)
        {
            DateTime? nullable = fromDate;
            int? nullable2 = empId;
            // fullPeriod becomes a flag that is true for any positive number and false otherwise.
            // For example, 2 passes true, while 0 or -1 passes false.
            bool? nullable3 = fullPeriod > 0;
            if (fromDate.Year == 1)
            {
                nullable = new DateTime?(DateTime.Now);
            }
            // A null IsHeadLine is reported as false. Label and Value are trimmed, and a null
            // Label or Value is passed on as null.
            return (from item in base.DataContext.GetTimeEntry8WeekDetails(nullable, nullable2, nullable3) select new BusinessLogic.Sidebar { IsHeadLine = item.IsHeadLine ?? false, KeyId = item.KeyId, Label = (item.Label != null) ? item.Label.Trim() : null, Value = (item.Value != null) ? item.Value.Trim() : null });
        }
    }
}
