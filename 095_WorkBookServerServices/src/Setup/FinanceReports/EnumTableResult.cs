/*
 * Holds one row of a two-column result, a nullable integer and a text value, which LINQ to SQL
 * fills by matching column names through the ColumnAttribute mappings.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;
    
    /// <summary>
    /// It has no TableAttribute and no change notification, so a DataContext neither tracks nor
    /// updates instances of it.
    /// </summary>
    public class EnumTableResult
    {
        
        private System.Nullable<int> _EnumVal;
        
        private string _EnumDescr;

        public EnumTableResult()
        {
        }
        
        /// <summary>
        /// Int is mapped as nullable, so a NULL in the result arrives as null rather than 0.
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
#pragma warning restore 1591
