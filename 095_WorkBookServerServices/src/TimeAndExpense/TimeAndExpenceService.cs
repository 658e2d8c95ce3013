using System;
using System.Linq.Expressions;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Configuration;
using System.Web.UI;
using System.Data.Linq;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// The metadata class named here lends its attributes to this type's properties of the same
    /// name. Its [Key] on EmployeeId therefore becomes the entity key that RIA Services domain
    /// services require, without putting the attribute on the mapped class itself.
    /// </summary>
    [MetadataType(typeof(GetAbsenceListStatusResultMetaData))]
    public class GetAbsenceListStatusResult
    {
        /// <summary>
        /// LINQ to SQL writes this field directly when it materializes rows, because the column
        /// mapping names it as Storage. The property setter is therefore skipped while rows are
        /// read.
        /// </summary>
        private int _EmployeeId;

        private System.Nullable<decimal> _Transferred;

        private System.Nullable<float> _HoliDayQty;

        private System.Nullable<decimal> _ExtraFixed;

        private System.Nullable<decimal> _HolidayLeave;

        private System.Nullable<decimal> _WithdrawnInSalary;

        private System.Nullable<decimal> _Earned;

        private System.Nullable<decimal> _TotalHoliUsed;

        private System.Nullable<decimal> _DaysRemaining;

        private System.Nullable<decimal> _FlexAccountHours;

        /// <summary>
        /// The NOT NULL column matches the non-nullable int. Because EmployeeId is also the entity
        /// key, each row is expected to carry a distinct EmployeeId so clients can tell rows apart.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int NOT NULL")]
        public int EmployeeId
        {
            get
            {
                return _EmployeeId;
            }
            set
            {
                // The setter raises no change notification, so this equality check only skips
                // rewriting a value that is already equal.
                if ((_EmployeeId != value))
                {
                    this._EmployeeId = value;
                }
            }
        }

        /// <summary>
        /// SQL Server stores Money with four decimal places, which decimal holds exactly; for
        /// example, 12.3456 round-trips unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transferred", DbType="Money")]
        public System.Nullable<decimal> Transferred
        {
            get
            {
                return this._Transferred;
            }
            set
            {
                // For nullable decimals, the lifted != treats two nulls as equal and treats null
                // against any value as different. Going from null to 0 is stored, while null to
                // null is skipped.
                if ((this._Transferred != value))
                {
                    this._Transferred = value;
                }
            }
        }
        
        /// <summary>
        /// Real is SQL Server's single-precision type and is mapped here to float rather than
        /// decimal. A value such as 0.1 comes back approximated, and the != check below compares
        /// exact binary values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliDayQty", DbType="Real")]
        public System.Nullable<float> HoliDayQty
        {
            get
            {
                return this._HoliDayQty;
            }
            set
            {
                if ((this._HoliDayQty != value))
                {
                    this._HoliDayQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraFixed", DbType="Money")]
        public System.Nullable<decimal> ExtraFixed
        {
            get
            {
                return this._ExtraFixed;
            }
            set
            {
                if ((this._ExtraFixed != value))
                {
                    this._ExtraFixed = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HolidayLeave", DbType="Money")]
        public System.Nullable<decimal> HolidayLeave
        {
            get
            {
                return this._HolidayLeave;
            }
            set
            {
                if ((this._HolidayLeave != value))
                {
                    this._HolidayLeave = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WithdrawnInSalary", DbType="Money")]
        public System.Nullable<decimal> WithdrawnInSalary
        {
            get
            {
                return this._WithdrawnInSalary;
            }
            set
            {
                if ((this._WithdrawnInSalary != value))
                {
                    this._WithdrawnInSalary = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Earned", DbType="Money")]
        public System.Nullable<decimal> Earned
        {
            get
            {
                return this._Earned;
            }
            set
            {
                if ((this._Earned != value))
                {
                    this._Earned = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(13,2) keeps two places after the point and allows up to 99,999,999,999.99. The
        /// setter neither rounds nor range-checks, so the limit applies only on the database side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalHoliUsed", DbType="Decimal(13,2)")]
        public System.Nullable<decimal> TotalHoliUsed
        {
            get
            {
                return this._TotalHoliUsed;
            }
            set
            {
                if ((this._TotalHoliUsed != value))
                {
                    this._TotalHoliUsed = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(12,2) allows one digit fewer than TotalHoliUsed, up to 9,999,999,999.99, again
        /// with two decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaysRemaining", DbType="Decimal(12,2)")]
        public System.Nullable<decimal> DaysRemaining
        {
            get
            {
                return this._DaysRemaining;
            }
            set
            {
                if ((this._DaysRemaining != value))
                {
                    this._DaysRemaining = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexAccountHours", DbType="Money")]
        public System.Nullable<decimal> FlexAccountHours
        {
            get
            {
                return this._FlexAccountHours;
            }
            set
            {
                if ((this._FlexAccountHours != value))
                {
                    this._FlexAccountHours = value;
                }
            }
        }

        /// <summary>
        /// Only the property names of this class matter for matching, which is why EmployeeId is
        /// typed object. The class adds no members to the result type.
        /// </summary>
        internal sealed class GetAbsenceListStatusResultMetaData
        {
            [Key]
            public object EmployeeId { get; set; }
        }
    }
}

namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// As with the other result type, the metadata class supplies the entity key. Here the key is
    /// the database-generated RecId rather than EmployeeId, which in this type is nullable.
    /// </summary>
    [MetadataType(typeof(GetAbsenceListFlexOverviewResultMetaData))]
    public class GetAbsenceListFlexOverviewResult
    {
        private int _RecId;

        /// <summary>
        /// Unlike EmployeeId in the other result type, this one is nullable and not part of the
        /// key.
        /// </summary>
        private System.Nullable<int> _EmployeeId;

        private System.Nullable<int> _CompId;

        private string _EmpName;

        private System.Nullable<System.DateTime> _DayDate;

        private System.Nullable<int> _DayTypeId;

        private string _DayTypeName;

        private System.Nullable<decimal> _HrsHoli;

        private System.Nullable<decimal> _HrsNorm;

        private System.Nullable<decimal> _HrsIdeal;

        private System.Nullable<decimal> _HrsBooked;

        private System.Nullable<decimal> _HrsReg;

        private System.Nullable<decimal> _FlexAdjust;

        private System.Nullable<decimal> _FlexToday;

        private System.Nullable<decimal> _Flex;

        private System.Nullable<int> _HoliPeriodId;

        /// <summary>
        /// IsDbGenerated marks RecId as an identity value the database assigns. AutoSync.Always
        /// makes LINQ to SQL read it back after each insert and update, so a value set in code
        /// before an insert is replaced.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return _RecId;
            }
            set
            {
                // LINQ to SQL fills _RecId directly through Storage, so this setter runs only when
                // other code assigns RecId.
                if ((_RecId != value))
                {
                        this._RecId = value;     
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int")]
        public System.Nullable<int> EmployeeId
        {
            get
            {
                return this._EmployeeId;
            }
            set
            {
                if ((this._EmployeeId != value))
                {
                    this._EmployeeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255) caps the name at 255 characters in the database, but the setter accepts
        /// longer strings. String != compares by value, so an equal copy is not reassigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255)")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this._EmpName = value;
                }
            }
        }
        
        /// <summary>
        /// SQL Server datetime has a narrower range than System.DateTime and rounds to about three
        /// milliseconds. Values outside that range would fail if written back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DayDate
        {
            get
            {
                return this._DayDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same tick
                // count with a different Kind is skipped, and the old Kind is kept.
                if ((this._DayDate != value))
                {
                    this._DayDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int")]
        public System.Nullable<int> DayTypeId
        {
            get
            {
                return this._DayTypeId;
            }
            set
            {
                if ((this._DayTypeId != value))
                {
                    this._DayTypeId = value;
                }
            }
        }
        
        /// <summary>
        /// The database limits this column to 200 characters; the setter does not check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeName", DbType="nvarchar(200)")]
        public string DayTypeName
        {
            get
            {
                return this._DayTypeName;
            }
            set
            {
                if ((this._DayTypeName != value))
                {
                    this._DayTypeName = value;
                }
            }
        }
        
        /// <summary>
        /// The hour and flex amounts from here through Flex all use Money, so each keeps up to four
        /// decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsHoli", DbType="Money")]
        public System.Nullable<decimal> HrsHoli
        {
            get
            {
                return this._HrsHoli;
            }
            set
            {
                if ((this._HrsHoli != value))
                {
                    this._HrsHoli = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNorm", DbType="Money")]
        public System.Nullable<decimal> HrsNorm
        {
            get
            {
                return this._HrsNorm;
            }
            set
            {
                if ((this._HrsNorm != value))
                {
                    this._HrsNorm = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsIdeal", DbType="Money")]
        public System.Nullable<decimal> HrsIdeal
        {
            get
            {
                return this._HrsIdeal;
            }
            set
            {
                if ((this._HrsIdeal != value))
                {
                    this._HrsIdeal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsBooked", DbType="Money")]
        public System.Nullable<decimal> HrsBooked
        {
            get
            {
                return this._HrsBooked;
            }
            set
            {
                if ((this._HrsBooked != value))
                {
                    this._HrsBooked = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsReg", DbType="Money")]
        public System.Nullable<decimal> HrsReg
        {
            get
            {
                return this._HrsReg;
            }
            set
            {
                if ((this._HrsReg != value))
                {
                    this._HrsReg = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexAdjust", DbType="Money")]
        public System.Nullable<decimal> FlexAdjust
        {
            get
            {
                return this._FlexAdjust;
            }
            set
            {
                if ((this._FlexAdjust != value))
                {
                    this._FlexAdjust = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexToday", DbType="Money")]
        public System.Nullable<decimal> FlexToday
        {
            get
            {
                return this._FlexToday;
            }
            set
            {
                if ((this._FlexToday != value))
                {
                    this._FlexToday = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flex", DbType="Money")]
        public System.Nullable<decimal> Flex
        {
            get
            {
                return this._Flex;
            }
            set
            {
                // Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Assigning 1.00
                // over 1.0 is skipped, and the stored value keeps one decimal place.
                if ((this._Flex != value))
                {
                    this._Flex = value;
                }
            }
        }
        
        /// <summary>
        /// HoliPeriodId is a plain nullable int column with no relationship mapping in this type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoliPeriodId", DbType="Int")]
        public System.Nullable<int> HoliPeriodId
        {
            get
            {
                return this._HoliPeriodId;
            }
            set
            {
                if ((this._HoliPeriodId != value))
                {
                    this._HoliPeriodId = value;
                }
            }
        }

        /// <summary>
        /// This metadata class is nested like the other one. Its object-typed RecId only carries
        /// the [Key] attribute across by name.
        /// </summary>
        internal sealed class GetAbsenceListFlexOverviewResultMetaData
        {
            [Key]
            public object RecId { get; set; }
        }
    }
}
