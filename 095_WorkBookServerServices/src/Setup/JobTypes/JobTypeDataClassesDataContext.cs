/*
 * A LINQ to SQL data context for the wbMaster database that covers the job type setup tables and
 * one stored procedure. Each constructor opens the context on a connection string or connection
 * and uses the shared static attribute mapping unless the caller supplies another mapping source,
 * and each one calls the OnCreated hook. The table properties return the context's Table
 * instances, and JobTypeReplace runs dbo.JobTypeReplace and returns its integer return value.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Reflection;

namespace WorkBook.Server.Services.Setup.JobTypes
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class JobTypeDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A single static mapping source lets every instance share the mapping metadata read from
		/// the attributes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of the partial class implements this method, the compiler removes the
		/// calls to it.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Reads the connection string named "ConnectionString" from configuration; if that entry
		/// is missing, the indexer returns null and reading ConnectionString throws
		/// NullReferenceException.
		/// </summary>
		public JobTypeDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public JobTypeDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobTypeDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Lets the caller override the shared attribute mapping.
		/// </summary>
		public JobTypeDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobTypeDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		#region Tables

		public System.Data.Linq.Table<SetupChkList> SetupChkLists
		{
			get
			{
				// GetTable returns the context's Table for the type, so repeated reads of the
				// property refer to the same table.
				return this.GetTable<SetupChkList>();
			}
		}

		public System.Data.Linq.Table<SysJobTypeDetail> SysJobTypeDetails
		{
			get
			{
				return this.GetTable<SysJobTypeDetail>();
			}
		}

		public System.Data.Linq.Table<SysJobtype> SysJobtypes
		{
			get
			{
				return this.GetTable<SysJobtype>();
			}
		}

		public System.Data.Linq.Table<SysJobTypeDetailValue> SysJobTypeDetailValues
		{
			get
			{
				return this.GetTable<SysJobTypeDetailValue>();
			}
		}

		public System.Data.Linq.Table<PicListTemplate> PicListTemplates
		{
			get
			{
				return this.GetTable<PicListTemplate>();
			}
		}
		#endregion

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobTypeReplace")]
		public int JobTypeReplace([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id2", DbType="Int")] System.Nullable<int> id2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyOverOriginal", DbType="Bit")] System.Nullable<bool> copyOverOriginal)
		{
			// ExecuteMethodCall maps the arguments through the Parameter attributes of the method
			// found by GetCurrentMethod, so the argument order here must match the method's
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId, id, id2, copyOverOriginal);
			// The stored procedure's return value is cast to int and returned as the result.
			return ((int)(result.ReturnValue));
		}
	}
}
