/*
 * Exposes tables of the wbMaster database as LINQ to SQL queryable sets and runs one stored
 * procedure through the same context. Each instance gets its connection from a constructor
 * argument or from the config entry "ConnectionString", while every instance that doesn't pass its
 * own mapping shares one static attribute-based mapping. Callers query the table properties, which
 * build SQL only when enumerated, or call JobDimensionUpdateMulti, which sends its arguments to
 * the procedure and returns its integer result.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class JobDimensionUpdateMultiDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so the attribute metadata is read into one mapping model that all instances
		/// using the default mapping share, rather than being rebuilt for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the "ConnectionString" entry from the application config on every construction; if
		/// that entry is absent the indexer yields null, and reading its ConnectionString property
		/// throws before the base constructor runs.
		/// </summary>
		public JobDimensionUpdateMultiDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public JobDimensionUpdateMultiDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Uses the given connection object instead of opening a new one from a string.
		/// </summary>
		public JobDimensionUpdateMultiDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// These overloads replace the shared attribute mapping with the caller's mapping source,
		/// so the mapping attributes in this file are then not what decides table and column names.
		/// </summary>
		public JobDimensionUpdateMultiDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public JobDimensionUpdateMultiDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// DataContext keeps one Table&lt;T&gt; per entity type, so calling GetTable on each access
		/// is cheap and returns the same set for this context.
		/// </summary>
		public System.Data.Linq.Table<Dimension> Dimensions
		{
			get
			{
				return this.GetTable<Dimension>();
			}
		}
		
		public System.Data.Linq.Table<DimensionDetailNameList> DimensionDetailNameLists
		{
			get
			{
				return this.GetTable<DimensionDetailNameList>();
			}
		}
		
		public System.Data.Linq.Table<DimensionStructure> DimensionStructures
		{
			get
			{
				return this.GetTable<DimensionStructure>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<JobDimensionUpdateCust> JobDimensionUpdateCusts
		{
			get
			{
				return this.GetTable<JobDimensionUpdateCust>();
			}
		}
		
		public System.Data.Linq.Table<JobDimensionUpdateComp> JobDimensionUpdateComps
		{
			get
			{
				return this.GetTable<JobDimensionUpdateComp>();
			}
		}
		
		public System.Data.Linq.Table<JobListUpdate> JobListUpdates
		{
			get
			{
				return this.GetTable<JobListUpdate>();
			}
		}
		
		public System.Data.Linq.Table<JobDimensionUpdateJob> JobDimensionUpdateJobs
		{
			get
			{
				return this.GetTable<JobDimensionUpdateJob>();
			}
		}

		/// <summary>
		/// The Function and Parameter attributes map the method to dbo.JobDimensionUpdateMulti and
		/// tie each argument to a procedure parameter name and SQL type; a null argument is sent as
		/// a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDimensionUpdateMulti")]
		public int JobDimensionUpdateMulti([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStat0", DbType="Bit")] System.Nullable<bool> jobStat0, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStat1", DbType="Bit")] System.Nullable<bool> jobStat1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStat2", DbType="Bit")] System.Nullable<bool> jobStat2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStat3", DbType="Bit")] System.Nullable<bool> jobStat3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStat4", DbType="Bit")] System.Nullable<bool> jobStat4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStat5", DbType="Bit")] System.Nullable<bool> jobStat5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlId", DbType="Int")] System.Nullable<int> dimDtlId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OverwriteExistingDimValue", DbType="Bit")] System.Nullable<bool> overwriteExistingDimValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RemoveExistingDimValueIfNoDefault", DbType="Bit")] System.Nullable<bool> removeExistingDimValueIfNoDefault)
		{
			// GetCurrentMethod supplies this method's metadata so the parameter attributes can be
			// read, and the argument list must stay in the same order as the signature, since
			// values are matched to parameters by position.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, custId, jobId, fromDate, toDate, jobStat0, jobStat1, jobStat2, jobStat3, jobStat4, jobStat5, dimNum, dimDtlId, overwriteExistingDimValue, removeExistingDimValueIfNoDefault);
			// ReturnValue holds the procedure's integer return status, unboxed here to int.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
