/*
 * Carries one row of a LINQ to SQL result: a nullable integer paired with a description of up to
 * 1000 characters. Storage names each backing field, so LINQ to SQL fills the fields directly
 * rather than through the setters.
 */
namespace WorkBook.Server.Services.Documents
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public partial class EnumTableResult
    {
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
                // The comparison is lifted, so null against null counts as equal and the
                // assignment is skipped; no change event is raised either way.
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
