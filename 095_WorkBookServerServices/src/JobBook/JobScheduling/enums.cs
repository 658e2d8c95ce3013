/*
 * Defines three plain row-shape classes whose properties carry LINQ to SQL column mappings, so a
 * DataContext query can fill one instance per result row. EnumTableResult pairs a nullable integer
 * with a description, GetJobListWithActiveTaskResult pairs a required job id with text, and
 * GetActLangListResult holds a nullable id, text and a database-generated row number. The types
 * share no state and need no call order, and every setter writes only when the new value differs,
 * with nothing else happening on change.
 */
using System;
using ServiceStack.ServiceHost;
using System.Data.Linq;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    public class EnumTableResult
    {

        /// <summary>
        /// Nullable because the mapped column is plain Int without NOT NULL, so a database NULL
        /// loads as null instead of failing.
        /// </summary>
        private System.Nullable<int> _EnumVal;

        private string _EnumDescr;

        public EnumTableResult()
        {
        }

        /// <summary>
        /// Storage names the backing field, so the mapper can write loaded values into the field
        /// directly rather than through the setter.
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
                // For strings, != compares contents, so an equal string held in a different
                // instance is not reassigned.
                if ((this._EnumDescr != value))
                {
                    this._EnumDescr = value;
                }
            }
        }
    }

    public class GetJobListWithActiveTaskResult
    {
        /// <summary>
        /// Not nullable, matching the Int NOT NULL column; a NULL in that column would have no
        /// value to map to here.
        /// </summary>
        private int _JobID;

        private string _JobText;

        public GetJobListWithActiveTaskResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobText", DbType = "NVarChar(500)")]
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

    public class GetActLangListResult
    {
        private System.Nullable<int> _AID;

        private string _ActText;

        private int _RowId;

        public GetActLangListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
        public System.Nullable<int> AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    this._AID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActText", DbType="NVarChar(250)")]
        public string ActText
        {
            get
            {
                return this._ActText;
            }
            set
            {
                if ((this._ActText != value))
                {
                    this._ActText = value;
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated marks the value as produced by the database identity, and AutoSync.Always
        /// has LINQ to SQL read it back after each insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                if ((this._RowId != value))
                {
                    this._RowId = value;
                }
            }
        }
    }
}
