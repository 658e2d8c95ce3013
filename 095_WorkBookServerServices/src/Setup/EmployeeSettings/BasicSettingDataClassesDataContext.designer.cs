#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class BasicSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion

		public BasicSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public BasicSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasicSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasicSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BasicSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<EmpAccessProfile> EmpAccessProfiles
		{
			get
			{
				return this.GetTable<EmpAccessProfile>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<EmpPost> EmpPosts
		{
			get
			{
				return this.GetTable<EmpPost>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<RepProfile> RepProfiles
		{
			get
			{
				return this.GetTable<RepProfile>();
			}
		}
		
		public System.Data.Linq.Table<FlexProfile> FlexProfiles
		{
			get
			{
				return this.GetTable<FlexProfile>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<NearestSupervisor> NearestSupervisors
		{
			get
			{
				return this.GetTable<NearestSupervisor>();
			}
		}
		
		public System.Data.Linq.Table<Substitute> Substitutes
		{
			get
			{
				return this.GetTable<Substitute>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PasswordPolicyCheck")]
		public int PasswordPolicyCheck([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string pw)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pw);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmployeeNameChange")]
		public int EmployeeNameChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewEmpName", DbType="NVarChar(255)")] string newEmpName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, newEmpName);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
