/*
 * Holds the hand-written half of the JobLogView partial class, empty here, and EnumTableResult.
 * EnumTableResult is a plain row type whose two column-mapped properties carry a nullable integer
 * value and its text description.
 */
namespace WorkBook.Server.Services.JobBook.JobLog
{
    public partial class JobLogView {

    }

    public class EnumTableResult
    {
        private System.Nullable<int> _EnumVal;

        private string _EnumDescr;

        public EnumTableResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                // The setter stores only a differing value and raises no change notifications,
                // unlike the JobLogView properties.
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
