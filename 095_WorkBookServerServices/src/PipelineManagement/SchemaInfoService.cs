/*
 * Maps a SQL Server database called "wbmaster" for LINQ to SQL and defines two record types used
 * with it. ActivityAttr is a plain data holder keyed by a Guid that each new instance creates for
 * itself. PipelineManagementFilterDataClassesDataContext opens a connection, hands out typed
 * tables for querying, and forwards calls to three database routines by reflecting on its own
 * method signatures. DimensionDetailNameList maps one table's columns through attributes that name
 * private backing fields. A caller builds a context first; table and function queries run against
 * the database only when their results are enumerated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Reflection;
using ServiceStack.ServiceHost;
// using WorkBook.Server.Utility; (namespace held by no part)
// using WorkBook.Tables; (namespace held by no part)

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Carries no LINQ to SQL Table mapping, and the context exposes no table for it, so it is
    /// filled by hand rather than loaded by this context.
    /// </summary>
    public class ActivityAttr
    {
        /// <summary>
        /// The data-annotations Key attribute marks Id as the identity, and the constructor sets
        /// it.
        /// </summary>
        [Key]
        public Guid Id { get; set; }

        public int RecordId { get; set; }
        public String Value { get; set; }
        public String ValueTxt { get; set; }
        public int AttributeId { get; set; }

        public string AttributeName { get; set; }
        public int DataType { get; set; }

        public int ResourceActivityId { get; set; }

        /// <summary>
        /// A new Guid is assigned on every construction, so two instances never share an Id even
        /// when all their other values match.
        /// </summary>
        public ActivityAttr()
        {
            this.Id = Guid.NewGuid();
        }
    }

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
    public class PipelineManagementFilterDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// A single static instance serves every context built through the first three
        /// constructors. AttributeMappingSource builds the mapping from the Table, Column, Function
        /// and Parameter attributes in this file.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named "ConnectionString" from the application configuration.
        /// If that entry is absent, the indexer yields null and reading ConnectionString throws
        /// before the base constructor runs.
        /// </summary>
        public PipelineManagementFilterDataClassesDataContext() :
            base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public PipelineManagementFilterDataClassesDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public PipelineManagementFilterDataClassesDataContext(System.Data.IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field, so the caller's mapping source is
        /// used instead of the shared one.
        /// </summary>
        public PipelineManagementFilterDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public PipelineManagementFilterDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property asks the context for its Table of that entity type. A query built
        /// from it reaches the database only when enumerated, and it uses this context's
        /// connection.
        /// </summary>
        public global::System.Data.Linq.Table<Resource> Resources
        {
            get
            {
                return this.GetTable<Resource>();
            }
        }
        
        public global::System.Data.Linq.Table<EmpListBasic> EmpListBasics
        {
            get
            {
                return this.GetTable<EmpListBasic>();
            }
        }
        
        public global::System.Data.Linq.Table<PipelineRating> PipelineRatings
        {
            get
            {
                return this.GetTable<PipelineRating>();
            }
        }
        
        public global::System.Data.Linq.Table<PipelineStatus> PipelineStatus
        {
            get
            {
                return this.GetTable<PipelineStatus>();
            }
        }
        
        public global::System.Data.Linq.Table<ActivityResponsible> ActivityResponsibles
        {
            get
            {
                return this.GetTable<ActivityResponsible>();
            }
        }
        
        public global::System.Data.Linq.Table<ResourceActivityCategory> ResourceActivityCategories
        {
            get
            {
                return this.GetTable<ResourceActivityCategory>();
            }
        }
        
        public global::System.Data.Linq.Table<ResourceSearch> ResourceSearches
        {
            get
            {
                return this.GetTable<ResourceSearch>();
            }
        }
        
        public global::System.Data.Linq.Table<ResourceActivityType> ResourceActivityTypes
        {
            get
            {
                return this.GetTable<ResourceActivityType>();
            }
        }
        
        public global::System.Data.Linq.Table<ActivityAttribute> ActivityAttributes
        {
            get
            {
                return this.GetTable<ActivityAttribute>();
            }
        }
        
        public global::System.Data.Linq.Table<ContactPerson> ContactPersons
        {
            get
            {
                return this.GetTable<ContactPerson>();
            }
        }
        
        public global::System.Data.Linq.Table<Dimension> Dimensions
        {
            get
            {
                return this.GetTable<Dimension>();
            }
        }
        
        public global::System.Data.Linq.Table<DimensionValue> DimensionValues
        {
            get
            {
                return this.GetTable<DimensionValue>();
            }
        }
        
        public global::System.Data.Linq.Table<DimensionDetailNameList> DimensionDetailNameLists
        {
            get
            {
                return this.GetTable<DimensionDetailNameList>();
            }
        }
        
        public global::System.Data.Linq.Table<CompList> CompLists
        {
            get
            {
                return this.GetTable<CompList>();
            }
        }
        
        public global::System.Data.Linq.Table<CountryProspect> CountryProspects
        {
            get
            {
                return this.GetTable<CountryProspect>();
            }
        }
        
        public global::System.Data.Linq.Table<BusinessProspectAccount> BusinessProspectAccounts
        {
            get
            {
                return this.GetTable<BusinessProspectAccount>();
            }
        }
        
        public global::System.Data.Linq.Table<PipelineDimensionType> PipelineDimensionTypes
        {
            get
            {
                return this.GetTable<PipelineDimensionType>();
            }
        }
        
        public global::System.Data.Linq.Table<ResourceFavorite> ResourceFavorites
        {
            get
            {
                return this.GetTable<ResourceFavorite>();
            }
        }
        
        /// <summary>
        /// ExecuteMethodCall reflects on this method to find the stored procedure name and the
        /// Parameter attributes. It sends the arguments in their declared order, so that order must
        /// match the argument list passed on the next line.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCreateNewContact")]
        public int ResCreateNewContact([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentResId", DbType="Int")] System.Nullable<int> parentResId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContactName", DbType="NVarChar(255)")] string contactName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewResourceId", DbType="Int")] ref System.Nullable<int> newResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(255)")] string email)
        {
            // newResourceId is passed by value here and is only an input at this point; the
            // procedure's output for it comes back on the result object.
            global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, parentResId, contactName, newResourceId, email);
            // Index 3 is the zero-based position of NewResourceId among the parameters (uID 0,
            // parentResId 1, contactName 2, newResourceId 3). Inserting or reordering a parameter
            // ahead of it means changing this index.
            newResourceId = ((System.Nullable<int>)(result.GetParameterValue(3)));
            // The procedure's return code, not the new resource id, which comes back through the
            // ref parameter.
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// The time a new activity of the resource on the date starts at (the scalar function the filter service's
        /// GetResourceStartTime reads; the name is the operation's own).
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetResourceStartTime", IsComposable=true)]
        public System.Nullable<System.DateTime> GetResourceStartTime([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date)
        {
            // Called directly, the function runs as its own database round trip. Because it is
            // marked composable, a call to it inside a query expression is translated into that
            // query's SQL instead. A SQL NULL result comes back as a null DateTime?.
            return ((System.Nullable<System.DateTime>)(this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), resId, date).ReturnValue));
        }
        
        /// <summary>
        /// A composable table-valued function: the result is an IQueryable, so Where, OrderBy or
        /// Select applied by the caller are folded into the same SQL statement.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetProspectFilterResourceList", IsComposable=true)]
        public IQueryable<GetProspectFilterResourceListResult> GetProspectFilterResourceList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResponsibleResourceId", DbType="Int")] System.Nullable<int> responsibleResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BusinessId", DbType="Int")] System.Nullable<int> businessId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowDeactivated", DbType="Bit")] System.Nullable<bool> showDeactivated, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceTypeScope", DbType="Int")] System.Nullable<int> resourceTypeScope, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TextSearchResource", DbType="NVarChar(100)")] string textSearchResource, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TextSearchContact", DbType="NVarChar(100)")] string textSearchContact)
        {
            // CreateMethodCallQuery only builds the query, so nothing runs until enumeration. Null
            // arguments for the nullable parameters are sent to the function as SQL NULL.
            return this.CreateMethodCallQuery<GetProspectFilterResourceListResult>(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, responsibleResourceId, businessId, showDeactivated, resourceTypeScope, countryId, textSearchResource, textSearchContact);
        }
    }

    /// <summary>
    /// No column is marked IsPrimaryKey, so LINQ to SQL can read these rows but cannot track them
    /// for update or delete through SubmitChanges.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailNameList")]
    public class DimensionDetailNameList
    {
        
        /// <summary>
        /// The Storage names on the column attributes point at these fields, so LINQ to SQL can
        /// fill them directly when it reads rows, without going through the setters.
        /// </summary>
        private int _DimNum;
        
        private int _DimDtlId;
        
        private string _DimDtlName;
        
        private System.Nullable<int> _CompId;
        
        private int _IsActive;
        
        private System.Nullable<int> _ResponsibleResourceId;
        
        public DimensionDetailNameList()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                // The value is assigned only when it differs. No change notification is raised, so
                // the check only skips a redundant write.
                if ((this._DimNum != value))
                {
                    this._DimNum = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int NOT NULL")]
        public int DimDtlId
        {
            get
            {
                return this._DimDtlId;
            }
            set
            {
                if ((this._DimDtlId != value))
                {
                    this._DimDtlId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(255)")]
        public string DimDtlName
        {
            get
            {
                return this._DimDtlName;
            }
            set
            {
                if ((this._DimDtlName != value))
                {
                    this._DimDtlName = value;
                }
            }
        }
        
        /// <summary>
        /// The nullable comparison below is lifted: null against 5 counts as different and is
        /// assigned, while null against null counts as equal and is skipped.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }
        
        /// <summary>
        /// Stored as a NOT NULL Int rather than a bit, so any integer value can come back from the
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Int NOT NULL")]
        public int IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this._IsActive = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable, so rows with no value in this column load as null rather than zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                if ((this._ResponsibleResourceId != value))
                {
                    this._ResponsibleResourceId = value;
                }
            }
        }
    }
}
