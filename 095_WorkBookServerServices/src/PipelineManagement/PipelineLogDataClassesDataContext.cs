namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Configuration;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    // dbo.Emp: this part holds it under ListManager (no file of this namespace does).
    using Emp = WorkBook.Server.Services.ListManager.Emp;
    
    /// <summary>
    /// Query roots over the pipeline tables and views, plus the EnumTable function. Each instance
    /// tracks the entities it loads.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
    public class PipelineLogDataClassesDataContext : System.Data.Linq.DataContext
    {
        
        /// <summary>
        /// Built once from the mapping attributes and shared by every instance, so the reflection
        /// over those attributes is not repeated per context.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the config file. If that entry is missing, the
        /// indexer returns null and this throws a NullReferenceException.
        /// </summary>
        public PipelineLogDataClassesDataContext() : 
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }
        
        public PipelineLogDataClassesDataContext(string connection) : 
                base(connection, mappingSource)
        {
        }
        
        public PipelineLogDataClassesDataContext(global::System.Data.IDbConnection connection) : 
                base(connection, mappingSource)
        {
        }
        
        /// <summary>
        /// The parameter shadows the static field, so a caller-supplied mapping replaces the
        /// attribute mapping for this instance only.
        /// </summary>
        public PipelineLogDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }
        
        public PipelineLogDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each getter returns a query root bound to this context. Nothing runs until the query is
        /// enumerated.
        /// </summary>
        public Table<PipelineLogLastChangeDate> PipelineLogLastChangeDates
        {
            get
            {
                return this.GetTable<PipelineLogLastChangeDate>();
            }
        }
        
        public Table<PipelineOverviewData> PipelineOverviewDatas
        {
            get
            {
                return this.GetTable<PipelineOverviewData>();
            }
        }
        
        public Table<PipelineLog> PipelineLogs
        {
            get
            {
                return this.GetTable<PipelineLog>();
            }
        }
        
        public Table<PipelineMissing> PipelineMissings
        {
            get
            {
                return this.GetTable<PipelineMissing>();
            }
        }
        
        public Table<Responsible> Responsibles
        {
            get
            {
                return this.GetTable<Responsible>();
            }
        }
        
        public Table<EnumResult> EnumResults
        {
            get
            {
                return this.GetTable<EnumResult>();
            }
        }
        
        public Table<Emp> Emps
        {
            get
            {
                return this.GetTable<Emp>();
            }
        }
        
        public Table<PipelineLogDetail> PipelineLogDetails
        {
            get
            {
                return this.GetTable<PipelineLogDetail>();
            }
        }
        
        public Table<PipelineLogLastChangeDateData> PipelineLogLastChangeDateDatas
        {
            get
            {
                return this.GetTable<PipelineLogLastChangeDateData>();
            }
        }
        
        public Table<PipelineLogOverviewData> PipelineLogOverviewDatas
        {
            get
            {
                return this.GetTable<PipelineLogOverviewData>();
            }
        }
        
        public Table<BusinessResource> BusinessResources
        {
            get
            {
                return this.GetTable<BusinessResource>();
            }
        }
        
        public Table<PipelineLogOverview> PipelineLogOverviews
        {
            get
            {
                return this.GetTable<PipelineLogOverview>();
            }
        }
        
        /// <summary>
        /// Because it is composable, the function can be joined or filtered inside a larger query,
        /// and the whole query runs as one SQL statement.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
        public IQueryable<EnumResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
        {
            // GetCurrentMethod lets the context read this method's function and parameter
            // attributes. A null enumHdrId is sent as SQL NULL.
            return this.CreateMethodCallQuery<EnumResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
        }
    }
}
#pragma warning restore 1591
