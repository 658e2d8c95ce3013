/*
 * Gives typed access to a LINQ to SQL database named wbMaster: five entity tables, one composable
 * table-valued function and one stored procedure with an output parameter. Every constructor
 * passes a connection and a mapping source to DataContext. Unless the caller supplies another
 * source, that is the shared static one, so attribute metadata is read once for the type rather
 * than per instance.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
    using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class FollowUpActiveJobDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static and shared, so the mapping model that AttributeMappingSource builds from this
		/// type's attributes is cached across all contexts.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads the "ConnectionString" entry from configuration; if that entry is absent, the indexer
    /// yields null and reading .ConnectionString throws before the base constructor runs.
    /// </summary>
    public FollowUpActiveJobDataClassesDataContext() : 
    				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
    }
    
    public FollowUpActiveJobDataClassesDataContext(string connection) : 
    				base(connection, mappingSource)
    {
    }
    
    public FollowUpActiveJobDataClassesDataContext(System.Data.IDbConnection connection) : 
    				base(connection, mappingSource)
    {
    }
    
    /// <summary>
    /// A caller-supplied mapping source replaces the shared static one for this instance only.
    /// </summary>
    public FollowUpActiveJobDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    				base(connection, mappingSource)
    {
    }
    
    public FollowUpActiveJobDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    				base(connection, mappingSource)
    {
    }
    /// <summary>
    /// GetTable returns a queryable table; no SQL runs until a query over it is enumerated.
    /// </summary>
    public System.Data.Linq.Table<RessProjekter> RessProjekters
    {
        get
        {
            return this.GetTable<RessProjekter>();
        }
    }
    
    public System.Data.Linq.Table<Cust> Custs
    {
        get
        {
            return this.GetTable<Cust>();
        }
    }
    
    public System.Data.Linq.Table<Emp> Emps
    {
        get
        {
            return this.GetTable<Emp>();
        }
    }
    
    public System.Data.Linq.Table<ActiveJobsList> ActiveJobsLists
    {
        get
        {
            return this.GetTable<ActiveJobsList>();
        }
    }
    
    public System.Data.Linq.Table<Job> Jobs
    {
        get
        {
            return this.GetTable<Job>();
        }
    }

        /// <summary>
        /// IsComposable lets a call to dbo.EnumTable be embedded in a larger query, so filters and
        /// joins on its rows run on the server.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.EnumTable", IsComposable = true)]
        public System.Linq.IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "EnumHdrId", DbType = "Int")] System.Nullable<int> enumHdrId)
        {
            // GetCurrentMethod supplies this method's MethodInfo, whose Function and Parameter
            // attributes give the SQL name and the parameter mapping.
            return this.CreateMethodCallQuery<EnumTableResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), enumHdrId);
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobManJobCloseDateChangeChk")]
        public int JobManJobCloseDateChangeChk([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NewJobCloseDate", DbType = "DateTime")] System.Nullable<System.DateTime> newJobCloseDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "AllowChange", DbType = "Bit")] ref System.Nullable<bool> allowChange)
        {
            // Runs the procedure immediately, sending allowChange's current value as the input
            // half of its in/out parameter.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, newJobCloseDate, allowChange);
            // Index 3 is zero-based over the argument list (uID, jobId, newJobCloseDate,
            // allowChange), so it reads allowChange's output; reordering the parameters requires
            // changing this index.
            allowChange = ((System.Nullable<bool>)(result.GetParameterValue(3)));
            // ReturnValue holds the procedure's integer return code.
            return ((int)(result.ReturnValue));
        }
	}
}
#pragma warning restore 1591
