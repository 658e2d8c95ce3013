/*
 * A LINQ to SQL data context over the wbmaster database that gives the department service two
 * tables, departments and employees, plus three stored procedure wrappers. Every constructor
 * passes the same static attribute mapping source, so the mapping comes from the attributes on the
 * entity classes. Every constructor then calls the OnCreated partial hook. Each wrapper calls
 * ExecuteMethodCall with MethodInfo.GetCurrentMethod. That call reads the procedure name and
 * parameter names from the attributes of the calling method. So the arguments must be passed in
 * the order of that method's parameters.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings.Department
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The department setup's data context (its DepartmentDomainService's, written from the client's DepartmentDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class DepartmentDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so it is created once and shared by every instance of this context.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Has no body unless another part of this partial class supplies one, in which case it
		/// runs at the end of each constructor.
		/// </summary>
		partial void OnCreated();

		/// <summary>
		/// Reads the "ConnectionString" entry from the configuration file. If the entry is missing,
		/// the indexer returns null and reading its ConnectionString throws NullReferenceException.
		/// </summary>
		public DepartmentDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public DepartmentDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DepartmentDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}

		public global::System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}

		// Parameter names: the department procedures' as 061 passes them (UserID, CompanyID); the name and the new id's are the client's.
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompDepCreate")]
		public int CompDepCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> compID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DepName", DbType="NVarChar(255)")] string depName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompDepId", DbType="Int")] ref System.Nullable<int> compDepId)
		{
			// The ref value goes in as the input of CompDepId. ReturnValue is the procedure's
			// return code, which the service treats as an error id.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compID, depName, compDepId);
			// Parameter indexes count from zero over this method's parameters, so 3 is CompDepId,
			// the new department's id written back by the procedure.
			compDepId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		// As 061's activity department cost update runs it (IsDeleted an output).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompDepDelete")]
		public int CompDepDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> compID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DepartmentID", DbType="Int")] System.Nullable<int> departmentID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDeleted", DbType="Bit")] ref System.Nullable<bool> isDeleted)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compID, departmentID, isDeleted);
			// Index 3 is IsDeleted here; the procedure's output replaces whatever the caller
			// passed in.
			isDeleted = ((System.Nullable<bool>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		// As 061's department merge runs it.
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompDepMerge")]
		public int CompDepMerge([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OldId", DbType="Int")] System.Nullable<int> oldId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="Int")] System.Nullable<int> newId)
		{
			// The merge has no output parameters; only the return code comes back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, companyId, oldId, newId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
