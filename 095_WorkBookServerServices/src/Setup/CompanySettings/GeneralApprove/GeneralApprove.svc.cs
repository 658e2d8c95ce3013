/*
 * Holds one row of a nullable integer value and its text description, mapped by LINQ to SQL
 * attributes onto an Int and an NVarChar(1000) result column.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    using System;
    using WorkBook.Utility;
    using System.Linq.Expressions;
    using System.Data.Linq;

    public class EnumTableResult
    {
        private System.Nullable<int> _EnumVal;
        private string _EnumDescr;


        public EnumTableResult()
        {
        }

        /// <summary>
        /// Storage names the private field, so LINQ to SQL fills _EnumVal directly when reading
        /// rows rather than going through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                // The comparison only skips an assignment of an equal value, and no change
                // notification is raised either way.
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumDescr", DbType = "NVarChar(1000)")]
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
