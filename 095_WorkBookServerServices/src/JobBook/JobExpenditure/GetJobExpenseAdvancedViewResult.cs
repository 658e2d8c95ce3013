/*
 * Holds one row of the same job expense shape as GetJobExpenseAdvancedResult, with the same
 * columns, backing fields and nullable types. Each column is mapped through a LINQ to SQL
 * ColumnAttribute whose Storage string lets the mapper write the private field directly. The one
 * mapping difference is RowId, which is declared as a database-generated identity with
 * AutoSync.Always, so the mapper treats its value as produced by the database and not by callers.
 * The nested metadata class marks RowId as the DataAnnotations key, and the setters assign only on
 * a changed value without raising events.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// The metadata lookup matches by property name, so RowId in the nested class must keep the
    /// same name as the mapped RowId below, or the key attribute no longer applies.
    /// </summary>
    [MetadataTypeAttribute(typeof(GetJobExpenseAdvancedViewResult.GetJobExpenseAdvancedViewResultMetaData))]
    public class GetJobExpenseAdvancedViewResult
    {
        /// <summary>
        /// The type of its RowId is object because only the attributes are read. The int type of
        /// the real property is what the mapper uses.
        /// </summary>
        internal sealed class GetJobExpenseAdvancedViewResultMetaData
        {
            [System.ComponentModel.DataAnnotations.Key()]
            public object RowId { get; set; }
        }

        /// <summary>
        /// A new instance starts with 0 here. Because the column is marked IsDbGenerated, LINQ to
        /// SQL takes the value from the database, not from what a caller sets.
        /// </summary>
        private int _RowId;

        /// <summary>
        /// The nullable fields let NULL columns in the result arrive as null without a conversion
        /// error. RowId is the only column mapped as NOT NULL.
        /// </summary>
        private System.Nullable<int> _JobID;

        private System.Nullable<int> _RowType;

        private System.Nullable<int> _GroupNum;

        private string _GroupName;

        private System.Nullable<int> _SortOrder;

        private System.Nullable<int> _CurrencyID;

        private string _CurrencyCode;

        private System.Nullable<System.DateTime> _ConsMonth;

        private System.Nullable<int> _aid;

        private string _Atxt;

        /// <summary>
        /// Money columns map to decimal, and SQL Server money keeps four decimal places, so a value
        /// read here has at most that scale.
        /// </summary>
        private System.Nullable<decimal> _TimeSale;

        private System.Nullable<decimal> _MatSale;

        private System.Nullable<decimal> _vendsale;

        private System.Nullable<decimal> _ReqSale;

        private System.Nullable<decimal> _ConsSale;

        private System.Nullable<decimal> _OpenAmt;

        private System.Nullable<decimal> _PartInvRefAmt;

        private System.Nullable<decimal> _RealUpDown;

        private System.Nullable<decimal> _InvTotal;

        private System.Nullable<decimal> _price;

        private System.Nullable<decimal> _PriceConsDiff;

        private System.Nullable<decimal> _PlanSaleWithExtExp;

        private System.Nullable<decimal> _PlanConsDiffWithExtExp;

        /// <summary>
        /// The mapper creates rows through this parameterless constructor and then fills the
        /// Storage fields, so nothing is initialised here.
        /// </summary>
        public GetJobExpenseAdvancedViewResult()
        {
        }

        /// <summary>
        /// IDENTITY in DbType is the column definition the mapper would use if it created the
        /// table. IsDbGenerated marks the value as assigned by the database, and AutoSync.Always
        /// asks the mapper to read it back after every insert and update. No IsPrimaryKey is set,
        /// so the key exists only through the metadata class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                // Because the mapper writes _RowId through Storage, this setter runs only for
                // callers. Its guard only avoids rewriting an equal value.
                if ((this._RowId != value))
                {
                    this._RowId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int")]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                // This is a lifted comparison. For example, changing JobID from 5 to 7 tests 5 !=
                // 7, which is true, so the value is stored. Setting 5 again tests false and does
                // nothing.
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowType", DbType = "Int")]
        public System.Nullable<int> RowType
        {
            get
            {
                return this._RowType;
            }
            set
            {
                if ((this._RowType != value))
                {
                    this._RowType = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GroupNum", DbType = "Int")]
        public System.Nullable<int> GroupNum
        {
            get
            {
                return this._GroupNum;
            }
            set
            {
                if ((this._GroupNum != value))
                {
                    this._GroupNum = value;                    
                }
            }
        }

        /// <summary>
        /// NVarChar(200) describes the column only. The setter does not enforce the length, so a
        /// longer string stays in the field as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GroupName", DbType = "NVarChar(200)")]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                // String != compares by content, so assigning an equal string from another
                // instance leaves the existing reference in place.
                if ((this._GroupName != value))
                {
                    this._GroupName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortOrder", DbType = "Int")]
        public System.Nullable<int> SortOrder
        {
            get
            {
                return this._SortOrder;
            }
            set
            {
                if ((this._SortOrder != value))
                {
                    this._SortOrder = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", DbType = "Int")]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this._CurrencyID = value;
                }
            }
        }

        /// <summary>
        /// This is the short text companion of CurrencyID. The two are mapped separately, so the
        /// setters do not keep them in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode", DbType = "NVarChar(20)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this._CurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// The value is a full DateTime, and no code here cuts it to the first of a month, so any
        /// day or time part from the data is kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsMonth", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ConsMonth
        {
            get
            {
                return this._ConsMonth;
            }
            set
            {
                if ((this._ConsMonth != value))
                {
                    this._ConsMonth = value;                    
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_aid", DbType = "Int")]
        public System.Nullable<int> aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    this._aid = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) has no fixed limit in the mapping, and the setter applies none either.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Atxt", DbType = "NVarChar(MAX)")]
        public string Atxt
        {
            get
            {
                return this._Atxt;
            }
            set
            {
                if ((this._Atxt != value))
                {
                    this._Atxt = value;
                }
            }
        }

        /// <summary>
        /// As in every Money property here, the guard uses decimal equality. That equality treats
        /// 2.00 and 2 as the same value, so the stored scale can differ from the last value
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeSale", DbType = "Money")]
        public System.Nullable<decimal> TimeSale
        {
            get
            {
                return this._TimeSale;
            }
            set
            {
                if ((this._TimeSale != value))
                {
                    this._TimeSale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MatSale", DbType = "Money")]
        public System.Nullable<decimal> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                if ((this._MatSale != value))
                {
                    this._MatSale = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_vendsale", DbType = "Money")]
        public System.Nullable<decimal> vendsale
        {
            get
            {
                return this._vendsale;
            }
            set
            {
                if ((this._vendsale != value))
                {
                    this._vendsale = value;
                }
            }
        }

       
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReqSale", DbType = "Money")]
        public System.Nullable<decimal> ReqSale
        {
            get
            {
                return this._ReqSale;
            }
            set
            {
                if ((this._ReqSale != value))
                {
                    this._ReqSale = value;
                }
            }
        }

        /// <summary>
        /// Like the other sale amounts, this property is independent of its neighbours. No setter
        /// here derives one amount from another, so any totals must already be in the data.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ConsSale", DbType = "Money")]
        public System.Nullable<decimal> ConsSale
        {
            get
            {
                return this._ConsSale;
            }
            set
            {
                if ((this._ConsSale != value))
                {
                    this._ConsSale = value;
                    
                }
            }
        }

        /// <summary>
        /// A null amount and a zero amount stay distinct here. Setting 0 over null tests null != 0,
        /// which is true, so the zero is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OpenAmt", DbType = "Money")]
        public System.Nullable<decimal> OpenAmt
        {
            get
            {
                return this._OpenAmt;
            }
            set
            {
                if ((this._OpenAmt != value))
                {
                    this._OpenAmt = value;
                    
                }
            }
        }

        

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PartInvRefAmt", DbType = "Money")]
        public System.Nullable<decimal> PartInvRefAmt
        {
            get
            {
                return this._PartInvRefAmt;
            }
            set
            {
                if ((this._PartInvRefAmt != value))
                {
                    this._PartInvRefAmt = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RealUpDown", DbType = "Money")]
        public System.Nullable<decimal> RealUpDown
        {
            get
            {
                return this._RealUpDown;
            }
            set
            {
                if ((this._RealUpDown != value))
                {
                    this._RealUpDown = value;
                }
            }
        }

       
        
        /// <summary>
        /// The setter does not compute this value from the other amounts, so it holds whatever the
        /// mapper or a caller last wrote.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvTotal", DbType = "Money")]
        public System.Nullable<decimal> InvTotal
        {
            get
            {
                return this._InvTotal;
            }
            set
            {
                if ((this._InvTotal != value))
                {
                    this._InvTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_price", DbType = "Money")]
        public System.Nullable<decimal> price
        {
            get
            {
                return this._price;
            }
            set
            {
                if ((this._price != value))
                {
                    this._price = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceConsDiff", DbType = "Money")]
        public System.Nullable<decimal> PriceConsDiff
        {
            get
            {
                return this._PriceConsDiff;
            }
            set
            {
                // Going from 0 to null tests 0 != null, which is true, so clearing the amount to
                // null is stored even though it was zero before.
                if ((this._PriceConsDiff != value))
                {
                    this._PriceConsDiff = value;
                    
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanSaleWithExtExp", DbType = "Money")]
        public System.Nullable<decimal> PlanSaleWithExtExp
        {
            get
            {
                return this._PlanSaleWithExtExp;
            }
            set
            {
                if ((this._PlanSaleWithExtExp != value))
                {
                    this._PlanSaleWithExtExp = value;
                }
            }
        }

        /// <summary>
        /// This is the last mapped column. A new column needs a field, a property and a matching
        /// Storage string here, and the same in GetJobExpenseAdvancedResult if the two are to keep
        /// one shape.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanConsDiffWithExtExp", DbType = "Money")]
        public System.Nullable<decimal> PlanConsDiffWithExtExp
        {
            get
            {
                return this._PlanConsDiffWithExtExp;
            }
            set
            {
                if ((this._PlanConsDiffWithExtExp != value))
                {
                    this._PlanConsDiffWithExtExp = value;
                }
            }
        }

        
    }
}
