/*
 * Carries one row of a LINQ to SQL result holding a required job number and its text of up to 521
 * characters. Storage lets materialization write the fields directly, and the setters only skip
 * assigning an equal value.
 */
namespace WorkBook.Server.Services.Documents
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public partial class GetJobCustListActiveJobsResult
    {
        private int _JobID;
        
        private string _JobText;
        
        public GetJobCustListActiveJobsResult()
        {
        }
        
        /// <summary>
        /// Int NOT NULL maps to a plain int, so a database null in this column has no value this
        /// property can hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this._JobID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(521)")]
        public string JobText
        {
            get
            {
                return this._JobText;
            }
            set
            {
                if ((this._JobText != value))
                {
                    this._JobText = value;
                }
            }
        }
    }
}
