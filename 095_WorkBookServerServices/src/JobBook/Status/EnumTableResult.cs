/*
 * Holds one row of a query result, a nullable integer value and its description, bound by the
 * column attributes onto the backing fields. With no table mapping and no change notification, the
 * setters only store a differing value.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;



namespace WorkBook.Server.Services.JobBook.Status
{
    public class EnumTableResult
    {
        /// <summary>
        /// Null whenever the result column is NULL.
        /// </summary>
        private System.Nullable<int> _EnumVal;
        private string _EnumDescr;
        public EnumTableResult()
        {
        }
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
