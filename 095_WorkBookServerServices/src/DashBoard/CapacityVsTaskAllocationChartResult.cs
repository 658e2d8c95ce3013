/*
 * Holds one row of a capacity versus task allocation chart: a type id and label, a date, and
 * capacity and task hours. ColumnAttribute mappings let LINQ to SQL fill it from a result set.
 * MetadataType adds a key on TypeId from the nested class so the row can be sent as an entity.
 * Setters only assign and raise no change notifications.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;


namespace WorkBook.Server.Services.DashBoard
{
    /// <summary>
    /// DataAnnotations reads the nested class's attributes and applies them to the members of this
    /// class that have the same name.
    /// </summary>
    [MetadataType(typeof(CapacityVsTaskAllocationChartResult.CapacityVsTaskAllocationChartResultMetadata))]
    public class CapacityVsTaskAllocationChartResult 
    {
        private int _TypeId;

        private string _TypeLabel;

        private System.Nullable<System.DateTime> _CapDate;

        /// <summary>
        /// CapHrs and TaskHrs come from Money columns as nullable decimals; null means the column
        /// held no value.
        /// </summary>
        private System.Nullable<decimal> _CapHrs;

        private System.Nullable<decimal> _TaskHrs;

        public CapacityVsTaskAllocationChartResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeId", DbType = "Int NOT NULL")]
        public int TypeId
        {
            get
            {
                return this._TypeId;
            }
            set
            {
                // Assigns only when the value differs; nothing else happens on a change.
                if ((this._TypeId != value))
                {
                    this._TypeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeLabel", DbType = "NVarChar(200)")]
        public string TypeLabel
        {
            get
            {
                return this._TypeLabel;
            }
            set
            {
                if ((this._TypeLabel != value))
                {
                    this._TypeLabel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CapDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> CapDate
        {
            get
            {
                return this._CapDate;
            }
            set
            {
                if ((this._CapDate != value))
                {
                    this._CapDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CapHrs", DbType = "Money")]
        public System.Nullable<decimal> CapHrs
        {
            get
            {
                return this._CapHrs;
            }
            set
            {
                if ((this._CapHrs != value))
                {
                    this._CapHrs = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskHrs", DbType = "Money")]
        public System.Nullable<decimal> TaskHrs
        {
            get
            {
                return this._TaskHrs;
            }
            set
            {
                if ((this._TaskHrs != value))
                {
                    this._TaskHrs = value;
                }
            }
        }
        internal sealed class CapacityVsTaskAllocationChartResultMetadata
        {

            /// <summary>
            /// The private constructor means the class is never instantiated; only its attributes
            /// are read.
            /// </summary>
            private CapacityVsTaskAllocationChartResultMetadata()
            {
            }

            /// <summary>
            /// TypeId alone is the key; the property's object type is ignored, and only its name is
            /// matched.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.KeyAttribute()]

            public object TypeId
            {
                get;
                set;
            }
        }
    }
}
