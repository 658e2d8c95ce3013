/*
 * Carries one row of an enumerated lookup: an optional integer value and its description, bound by
 * LINQ to SQL column attributes to an Int column and an NVarChar(1000) column.
 */
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    public partial class EnumTableResult
    {
        private System.Nullable<int> _EnumVal;

        private string _EnumDescr;

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL fills _EnumVal directly when it reads
        /// rows and does not go through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this._EnumDescr = value;
                }
            }
        }
    }
}
