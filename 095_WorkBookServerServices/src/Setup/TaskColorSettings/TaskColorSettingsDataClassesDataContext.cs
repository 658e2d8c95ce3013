/*
 * Maps the SysTaskColors table and three stored procedures in the wbmaster database for LINQ to
 * SQL. Each procedure method passes its arguments through ExecuteMethodCall, which builds the call
 * from that method's Function and Parameter attributes. Each method then returns the procedure's
 * integer return code. SysTaskColorAdd also copies the procedure's output ColorId back through its
 * ref argument.
 */
using System.Data.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Setup.TaskColorSettings
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class TaskColorSettingsDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// The field is static, so every instance shares one attribute mapping instead of building
		/// it again.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		/// <summary>
		/// The connection string named ConnectionString comes from configuration; if that entry is
		/// absent the lookup yields null and construction throws.
		/// </summary>
		public TaskColorSettingsDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public TaskColorSettingsDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public TaskColorSettingsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public TaskColorSettingsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public TaskColorSettingsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<SysTaskColor> SysTaskColors
		{
			get
			{
				return this.GetTable<SysTaskColor>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SysTaskColorAdd")]
		public int SysTaskColorAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColorId", DbType="Int")] ref System.Nullable<int> colorId)
		{
			// colorId is in/out: the value the caller passes is sent to the procedure and then
			// replaced by its output.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, colorId);
			// Index 1 is colorId's zero-based position after uID in the argument list.
			colorId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SysTaskColorDelete")]
		public int SysTaskColorDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColorId", DbType="Int")] System.Nullable<int> colorId)
		{
			// Here colorId is passed by value, so only the return code comes back to the caller.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, colorId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SysTaskColorReIndex")]
		public int SysTaskColorReIndex([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			// Only UID is sent; any SysTaskColor rows the procedure changes are not refreshed in
			// entities this context has already loaded.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
	}
}
