/*
 * LINQ to SQL context that exposes typed tables over the job, project, customer and dimension
 * entities, plus one stored-procedure call. All entity classes are mapped from their Table, Column
 * and Association attributes through one static mapping source. Table properties return query
 * roots only; SQL runs when a query over them is enumerated or when changes are submitted.
 * JobDimensionUpdateSingle sends its four nullable ints straight to the procedure and hands back
 * its integer return value.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using System;

namespace WorkBook.Server.Services.ConversationCenter
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class ActiveJobMissingDimensionDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every context instance shares one attribute mapping and the entity attributes
		/// are reflected only once per process.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the entry named "ConnectionString" from application configuration; if no such
		/// entry exists, the indexer yields null and the constructor throws before any connection
		/// is made.
		/// </summary>
		public ActiveJobMissingDimensionDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public ActiveJobMissingDimensionDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ActiveJobMissingDimensionDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// In these two overloads the parameter shadows the static field, so the caller's mapping
		/// source is used instead of the shared one.
		/// </summary>
		public ActiveJobMissingDimensionDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ActiveJobMissingDimensionDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable returns a query root bound to this context; nothing is read from the database
		/// until a query over it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<JobWithMissingDimension> JobWithMissingDimensions
		{
			get
			{
				return this.GetTable<JobWithMissingDimension>();
			}
		}
		
		public System.Data.Linq.Table<Job2> Job2s
		{
			get
			{
				return this.GetTable<Job2>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter2> RessProjekter2s
		{
			get
			{
				return this.GetTable<RessProjekter2>();
			}
		}
		
		public System.Data.Linq.Table<Cust2> Cust2s
		{
			get
			{
				return this.GetTable<Cust2>();
			}
		}
		
		public System.Data.Linq.Table<Dimension> Dimensions
		{
			get
			{
				return this.GetTable<Dimension>();
			}
		}
		
		public System.Data.Linq.Table<DimensionStructure> DimensionStructures
		{
			get
			{
				return this.GetTable<DimensionStructure>();
			}
		}
		
		public System.Data.Linq.Table<CollectedDataView2> CollectedDataView2s
		{
			get
			{
				return this.GetTable<CollectedDataView2>();
			}
		}
		
		public System.Data.Linq.Table<DimensionDetailNameListWithKey> DimensionDetailNameListWithKeys
		{
			get
			{
				return this.GetTable<DimensionDetailNameListWithKey>();
			}
		}
		
		/// <summary>
		/// Maps to the stored procedure dbo.JobDimensionUpdateSingle; each parameter attribute
		/// gives the SQL parameter name and type, and a null argument is sent as database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDimensionUpdateSingle")]
		public int JobDimensionUpdateSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimNum", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlId", DbType="Int")] System.Nullable<int> dimDtlId)
		{
			// ExecuteMethodCall reads this method's own Function and Parameter attributes through
			// reflection, so the argument order here must match the parameter list above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, dimNum, dimDtlId);
			// ReturnValue holds the procedure's integer return code, unboxed here to int.
			return ((int)(result.ReturnValue));
		}
	}
}
