/*
 * Maps a database through LINQ to SQL attributes so the server code can query two tables and call
 * the stored procedure dbo.GeneralSearch. The data context lets callers query GeneralSearchTable
 * and JobInvoice rows and run the procedure. Each row the procedure returns is materialized into a
 * GeneralSearchResult. Callers read the procedure's integer return code from the result's
 * ReturnValue before or alongside enumerating the rows.
 */
using System;
using System.Reflection;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Configuration;

namespace WorkBook.Server.Services.Topbar
{
    /// <summary>
    /// The Name here only labels the database in the mapping; the actual server and database come
    /// from the connection string passed to a constructor.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public class SearchSidebarDataClassesDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Static, so every instance built without an explicit MappingSource shares one
        /// attribute-based mapping. The model is then read from the attributes in this file once,
        /// not per instance.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Looks up the connection string entry named "ConnectionString" in the application
        /// configuration. If that entry is absent, the indexer returns null and construction fails
        /// with a NullReferenceException.
        /// </summary>
        public SearchSidebarDataClassesDataContext() :
                base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public SearchSidebarDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public SearchSidebarDataClassesDataContext(System.Data.IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public SearchSidebarDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public SearchSidebarDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each access calls GetTable, which hands back the context's table object for the type;
        /// queries composed on it run only when enumerated.
        /// </summary>
        public System.Data.Linq.Table<GeneralSearchTable> GeneralSearchTables
        {
            get
            {
                return this.GetTable<GeneralSearchTable>();
            }
        }

        public System.Data.Linq.Table<JobInvoice> JobInvoices
        {
            get
            {
                return this.GetTable<JobInvoice>();
            }
        }

        /// <summary>
        /// The FunctionAttribute name and the ParameterAttribute names and types below are what
        /// LINQ to SQL uses to build the procedure call, so renaming the C# parameters does not
        /// change the call.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GeneralSearch")]
        public ISingleResult<GeneralSearchResult> GeneralSearch([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "FieldId", DbType = "Int")] System.Nullable<int> fieldId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "FindString", DbType = "NVarChar(128)")] string findString)
        {
            // GetCurrentMethod lets ExecuteMethodCall read this method's mapping attributes. The
            // three arguments are bound to UID, FieldId and FindString in the order given.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, fieldId, findString);
            // The ISingleResult carries the rows plus the procedure's return code in its own
            // ReturnValue. Like other LINQ to SQL query results, its rows can be enumerated only
            // once.
            return ((ISingleResult<GeneralSearchResult>)(result.ReturnValue));
        }
    }

    /// <summary>
    /// Row shape for dbo.GeneralSearch output; each ColumnAttribute binds a result column to a
    /// property by name.
    /// </summary>
    public class GeneralSearchResult
    {

        private int _RowId;

        private System.Nullable<int> _ParentId;

        private string _ParentDescription;

        private string _ChildId;

        private string _ChildDescription;

        private string _Icon;

        public GeneralSearchResult()
        {
        }

        /// <summary>
        /// Storage tells LINQ to SQL to write the private field directly when materializing, so the
        /// setter runs only for assignments made in code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowId", DbType = "Int NOT NULL")]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                // There is no change notification, so the equality check only skips redundant
                // writes.
                if ((this._RowId != value))
                {
                    this._RowId = value;
                }
            }
        }

        /// <summary>
        /// Nullable because the column allows NULL, unlike RowId, which is declared NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentId", DbType = "Int")]
        public System.Nullable<int> ParentId
        {
            get
            {
                return this._ParentId;
            }
            set
            {
                if ((this._ParentId != value))
                {
                    this._ParentId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentDescription", DbType = "NVarChar(500)")]
        public string ParentDescription
        {
            get
            {
                return this._ParentDescription;
            }
            set
            {
                if ((this._ParentDescription != value))
                {
                    this._ParentDescription = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChildId", DbType = "NVarChar(500)")]
        public string ChildId
        {
            get
            {
                return this._ChildId;
            }
            set
            {
                if ((this._ChildId != value))
                {
                    this._ChildId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChildDescription", DbType = "NVarChar(500)")]
        public string ChildDescription
        {
            get
            {
                return this._ChildDescription;
            }
            set
            {
                if ((this._ChildDescription != value))
                {
                    this._ChildDescription = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Icon", DbType = "NVarChar(50)")]
        public string Icon
        {
            get
            {
                return this._Icon;
            }
            set
            {
                if ((this._Icon != value))
                {
                    this._Icon = value;
                }
            }
        }
    }
}
