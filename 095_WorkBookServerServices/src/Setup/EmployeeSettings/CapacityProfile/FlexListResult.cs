/*
 * Defines a read-only row shape for LINQ to SQL: each instance holds one row of
 * dbo.EmpCalcFlexList, with the date, the day type, company and resource identifiers, an employee
 * name, and nine nullable decimal amounts. Every property maps to a backing field through its
 * column attribute's Storage value. Because of that mapping, the data context fills the private
 * fields directly when it materializes a row and does not go through the setters. The class
 * carries no tracking, validation or events, so values set from code are plain assignments.
 */
#region Using Directives

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using ServiceStack.ServiceInterface;
using WorkBook.Utility;
using System.Data.SqlClient;

#endregion

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
    /// <summary>
    /// The Table attribute names the database object that results come from. The class has no
    /// IsPrimaryKey member, so LINQ to SQL cannot identify or update rows through it and can only
    /// read them.
    /// </summary>
    [Table(Name = "dbo.EmpCalcFlexList")]
    public class FlexListResult
    {
        /// <summary>
        /// Each field name must match the Storage string on its column attribute exactly. A renamed
        /// field without the matching attribute change makes mapping fail when the data context
        /// reads the type's metadata.
        /// </summary>
        private DateTime _DayDate;
        private string _DayTypeName;
        private System.Nullable<decimal> _HrsNorm;
        private System.Nullable<decimal> _HrsReg;
        private System.Nullable<decimal> _flexToday;
        private System.Nullable<decimal> _Flex;
        private System.Nullable<decimal> _FlexAjust;
        private int _CompId;
        private string _EmpName;
        private int _DayTypeId;
        private System.Nullable<decimal> _HrsHoli;
        private System.Nullable<decimal> _HrsIdeal;
        private System.Nullable<decimal> _HrsBooked;
        private int _ResId;

        /// <summary>
        /// LINQ to SQL requires a public parameterless constructor to create an instance for each
        /// row before it fills the fields.
        /// </summary>
        public FlexListResult()
        {
        }

        /// <summary>
        /// A NOT NULL DateTime column maps to a non-nullable DateTime, so a row cannot carry a
        /// missing date. An instance built in code keeps DateTime.MinValue until DayDate is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DayDate", DbType = "DateTime NOT NULL")]
        public DateTime DayDate
        {
            get
            {
                return this._DayDate;
            }
            set
            {
                if ((this._DayDate != value))
                {
                    this._DayDate = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false only informs LINQ to SQL about the column. The property itself accepts
        /// null, and the string inequality compares contents, so assigning an equal string is a
        /// no-op.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DayTypeName", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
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
        /// Money columns map to decimal?, so a database NULL stays null rather than becoming zero.
        /// The lifted != treats two nulls as equal and null against any number as different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsNorm", DbType = "Money")]
        public System.Nullable<decimal> HrsNorm
        {
            get
            {
                return this._HrsNorm;
            }
            set
            {
                // The guard skips assignment when the values compare equal. Decimal equality
                // ignores scale, so if the field holds 7.5 and 7.50 is assigned, 7.5 == 7.50 is
                // true, the field keeps 7.5, and the stored scale stays the same.
                if ((this._HrsNorm != value))
                {
                    this._HrsNorm = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsReg", DbType = "Money")]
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

        /// <summary>
        /// This property name starts with a lowercase letter, unlike the others. Its Storage still
        /// names _flexToday, so the mapping depends only on that string and not on the property's
        /// casing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_flexToday", DbType = "Money")]
        public System.Nullable<decimal> flexToday
        {
            get
            {
                return this._flexToday;
            }
            set
            {
                if ((this._flexToday != value))
                {
                    this._flexToday = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Flex", DbType = "Money")]
        public System.Nullable<decimal> Flex
        {
            get
            {
                return this._Flex;
            }
            set
            {
                if ((this._Flex != value))
                {
                    this._Flex = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FlexAjust", DbType = "Money")]
        public System.Nullable<decimal> FlexAjust
        {
            get
            {
                return this._FlexAjust;
            }
            set
            {
                if ((this._FlexAjust != value))
                {
                    this._FlexAjust = value;
                }
            }
        }

        /// <summary>
        /// CompId, DayTypeId and ResId are non-nullable ints mapped to NOT NULL columns. An object
        /// built in code holds 0 for each until it is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "INT NOT NULL")]
        public int CompId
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
        /// The nvarchar(50) length is not checked here. A longer EmpName is accepted in memory, and
        /// the declared length only matters if the type is used to create a schema.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DayTypeId", DbType = "INT NOT NULL")]
        public int DayTypeId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsHoli", DbType = "Money")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsIdeal", DbType = "Money")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsBooked", DbType = "Money")]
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


        /// <summary>
        /// ResId follows the same equality-guarded pattern as the other properties. A
        /// default-constructed instance reports 0 here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResId", DbType = "INT NOT NULL")]
        public int ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                    this._ResId = value;
                }
            }
        }
    }
}
