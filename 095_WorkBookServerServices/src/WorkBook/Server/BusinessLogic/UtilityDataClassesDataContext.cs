/*
 * Maps two database functions onto methods of a LINQ to SQL context, so callers such as
 * Utilities.GetMessageByID open one with a connection string, make a call and dispose it. The
 * scalar function runs as soon as its method is called. The table-valued one only builds a query,
 * which runs when it is enumerated, so it must be enumerated while the context is still open.
 */
namespace WorkBook.Server.BusinessLogic
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;

	/// <summary>
	/// LINQ to SQL context of the utility functions the business logic uses: message texts
	/// (dbo.GetMsgTxt) and enum tables (dbo.EnumTable).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class UtilityDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A single static mapping source is shared by every instance, so the mapping built from
		/// the attributes is shared too.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the "ConnectionString" entry of the configuration file. If there is no such entry,
		/// the indexer returns null and this throws NullReferenceException.
		/// </summary>
		public UtilityDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public UtilityDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public UtilityDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public UtilityDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public UtilityDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MsgId", DbType="Int")] System.Nullable<int> msgId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			// GetCurrentMethod lets the context find this method's Function attribute. It then
			// runs dbo.GetMsgTxt once with both arguments and casts ReturnValue to string. A null
			// argument is sent as SQL NULL.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), msgId, lCID).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			// Returns a query that has not run yet. Because the function is composable, any Where
			// or Select added later becomes part of the same SQL statement.
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
	}
}
